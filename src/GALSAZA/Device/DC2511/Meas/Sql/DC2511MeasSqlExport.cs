/*
 * Exports a DC2511 measurement to a database by building a table of X and Y floats from the first
 * curve of a DC2511MeasParameter and handing it, with an evaluation results table, to the
 * IBCRSqlExport service resolved from the application context. If either table is null the service
 * is not called and false is returned; otherwise the service's result is returned.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Objects;
using GALSAZA.Device.DC2511.Meas.Parameter;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace GALSAZA.Device.DC2511.Meas.Sql
{
    #region Class Definition

    public class DC2511MeasSqlExport : CBCFServiceBase
    {
        #region Fields

        /// <summary>
        /// Captured once at construction, so the export uses the context current at that moment,
        /// not the one current when ExportDataToDatabase runs.
        /// </summary>
        private IBCFAppContext _appContext;


        private CBCRReportMainCategory currentMainCategorie;

        private CBCRReportSubCategory currentSubCategorie;

        private CBCRModelReflectionTool rt;
        private List<DC2511MeasValuesObject> values;

        #endregion Fields

        public DC2511MeasSqlExport()
        {
            this._appContext = GlobalFactory.CurrentAppContext;
        }

        #region Methods

        public bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            var evaluationResults = this.CreateEvaluationResultsObject(sourceProtocol);
            var measurementData = this.CreateMeasDataObject(sourceProtocol);
            if (evaluationResults is null || measurementData is null)
                return false;
            return this._appContext.GetService<IBCRSqlExport>().ExportDataToDatabase(evaluationResults, measurementData, this);
        }

        private DataTable CreateMeasDataObject(IBCPMeasParameters sourceProtocol)
        {
            DC2511MeasParameter mParameter = sourceProtocol as DC2511MeasParameter;
            // Any other protocol type, or a parameter with no curves, yields null, which makes
            // ExportDataToDatabase return false.
            if(mParameter is null || mParameter.Curves is null || mParameter.Curves.Count == 0)
                return null;

            DataTable table = new DataTable();
            table.Columns.Add("X", typeof(float));
            table.Columns.Add("Y", typeof(float));

            // The first curve's Count bounds both the X and Y1 reads.
            // An empty curve gives a table with columns but no rows,
            // and a curve of 3 points gives 3 rows.
            for(int i = 0; i < mParameter.Curves[0].Count; i++)
            {
                DataRow row = table.NewRow();                
                row["X"] = mParameter.Curves[0].X[i];
                row["Y"] = mParameter.Curves[0].Y1[i];
                table.Rows.Add(row);
            }

            return table;
        }

        private DataTable CreateEvaluationResultsObject(IBCPMeasParameters sourceProtocol)
        {
            return null;
        }

        private string Replace(string strToReplace)
        {
            byte[] ASCIIValues = Encoding.ASCII.GetBytes(strToReplace);

            for (int i = 0; i < ASCIIValues.Length; i++)
            {
                // Bytes outside 48–57, 64–90 and 97–122 become spaces, so only digits, '@' and
                // ASCII letters survive; characters outside ASCII arrive here as '?' (63) and are
                // dropped too.
                if (ASCIIValues[i] < 48 || (ASCIIValues[i] > 57 && ASCIIValues[i] < 64) || (ASCIIValues[i] > 90 && ASCIIValues[i] < 97) || ASCIIValues[i] > 122)
                {
                    if(!ASCIIValues[i].Equals(' '))
                        ASCIIValues[i] = 32;
                    
                }
            }
            // All spaces, including the original ones, are then removed; e.g. "Ab-1.c" becomes "Ab
            // 1 c" and then "Ab1c".
            return Encoding.ASCII.GetString(ASCIIValues).Replace(" ","");
        }

        #endregion Methods
    }

    #endregion Class Definition
}
