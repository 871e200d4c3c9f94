using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Factory.Contracts;


namespace GALSAZA.Reporting.Sql
{
    /// <summary>Export data to an sql database.</summary>
    /// <seealso cref="MeldaTra.Reporting.Contracts.CBCRExportSqlBase" />
    public class CBRExportSql : CBCRExportSqlBase
    {
        /// <summary>Database connection object.</summary>
        private SqlConnection sqlCon;

        /// <summary>Exports the data to database.</summary>
        /// <param name="evaluationResultsObject">The evaluation results object.</param>
        /// <param name="measDataObject">The meas data object.</param>
        /// <returns></returns>
        public override bool ExportDataToDatabase(DataTable evaluationResultsObject
                                         , DataTable measDataObject
                                         , IBCFService device)
        {

            // convert NaN values to null
            ConvertNaNToNull(evaluationResultsObject);
            // Both tables are changed in place, so the caller's DataTables keep DBNull where NaN
            // was after this call returns.
            ConvertNaNToNull(measDataObject);

            int NumberOfRowsAffected = -1;

            // check if connection is open
            if (sqlCon == null || !(sqlCon.State == ConnectionState.Open))
            {
                // The connection is kept in the field and reused by later calls while it stays
                // open; it is reopened only when null or not in the Open state.
                sqlCon = new SqlConnection(AppContext.ApplicationSettings.DatabaseConnectionString);
                sqlCon.Open();
            }

            // create stored procedure command named after the service
            SqlCommand cmd = new SqlCommand(device.ServiceContext.Name.Substring(device.ServiceContext.Name.LastIndexOf('.') + 1)
                                          , sqlCon
                                           );
            cmd.CommandType = CommandType.StoredProcedure;

            // set parameters
            cmd.Parameters.AddWithValue("@evaluation_results", evaluationResultsObject);
            cmd.Parameters.AddWithValue("@xy_coordinates", measDataObject);

            // call store procedure
            System.DateTime dtStart = DateTime.Now;
            // For a stored procedure the count covers all rows changed inside it, and is -1 when
            // it runs with SET NOCOUNT ON.
            NumberOfRowsAffected = cmd.ExecuteNonQuery();
            System.Diagnostics.Debug.WriteLine(String.Format("Zeit: {0} ms., Zeilen: {1}", DateTime.Now.Subtract(dtStart).ToString(), NumberOfRowsAffected));

            // A run that changes no rows, or reports -1, returns false even though no exception
            // was thrown.
            return NumberOfRowsAffected > 0 ? true : false;

        }


        /// <summary>
        /// Converts NaN values to null in a <see cref="DataTable"/></summary>
        /// <param name="dt">The <see cref="DataTable"/></param>
        private void ConvertNaNToNull(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Only Single columns are touched; a Double column holding NaN is passed on
                // unchanged.
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(System.Single))
                    {
                        // Single.Equals treats NaN as equal to NaN, while == would always be false
                        // here, so this check is what finds the NaN cells.
                        if (row[col.ColumnName] is Single && ((Single)row[col.ColumnName]).Equals(Single.NaN))

                            row.SetField(col, DBNull.Value);
                    }
                }
            }
        }
        

        /// <summary>
        /// Opens and closes a connection with the given connection string to check that the database can be reached.
        /// </summary>
        /// <param name="strConnectionString">The database connection string</param>
        /// <returns>The version of the server reached.</returns>
        public static string CheckDatabaseConnection(string strConnectionString)
        {
            // Open throws when the server cannot be reached, so reaching the next line means the
            // check passed.
            SqlConnection connection = new SqlConnection(strConnectionString);
            connection.Open();
            string serverVersion = connection.ServerVersion;
            if (connection != null && connection.State == ConnectionState.Open)
                connection.Close();
            return serverVersion;
        }

    }



}
