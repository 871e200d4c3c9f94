using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Contracts;
using GALSAZA.Device.DC2311.Meas.Parameter;
using System.Data;
using System.Globalization;
using System.Text;

namespace GALSAZA.Device.DC2311.Meas.Sql
{
    /// <summary>
    /// Builds the two data tables of a RESISTOMAT 2311 measurement (evaluation results and the
    /// first curve) and passes them to the reporting SQL export service.
    /// </summary>
    public class DC2311MeasSqlExport : CBCFServiceBase
    {
        private IBCFAppContext _appContext;

        public DC2311MeasSqlExport()
        {
            _appContext = GlobalFactory.CurrentAppContext;
        }

        /// <summary>
        /// Returns false without calling the export service when the protocol is no
        /// DC2311MeasParameter or has no curve.
        /// </summary>
        public bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            DataTable evaluationResults = CreateEvaluationResultsObject(sourceProtocol);
            DataTable measData = CreateMeasDataObject(sourceProtocol);
            if (evaluationResults == null || measData == null)
            {
                return false;
            }
            return _appContext.GetService<IBCRSqlExport>().ExportDataToDatabase(evaluationResults, measData, this);
        }

        /// <summary>
        /// X and Y1 of the first curve, one row per point.
        /// </summary>
        private DataTable CreateMeasDataObject(IBCPMeasParameters sourceProtocol)
        {
            DC2311MeasParameter params2311 = sourceProtocol as DC2311MeasParameter;
            if (params2311 == null || params2311.Curves == null || params2311.Curves.Count == 0)
            {
                return null;
            }

            DataTable measDataTable = new DataTable();
            measDataTable.Columns.Add("X", typeof(float));
            measDataTable.Columns.Add("Y", typeof(float));

            var curve = (CBCPCurveBaseDataXY1Y2)params2311.Curves[0];
            for (int i = 0; i < params2311.Curves[0].Count; i++)
            {
                DataRow row = measDataTable.NewRow();
                row["X"] = curve.X[i];
                row["Y"] = curve.Y1[i];
                measDataTable.Rows.Add(row);
            }
            return measDataTable;
        }

        /// <summary>
        /// One row: the protocol head (date, device, program, result, units, documentation) and
        /// every numeric value of the measurement as the explorer lists it. Column names are the
        /// English resource texts without blanks and special characters.
        /// </summary>
        private DataTable CreateEvaluationResultsObject(IBCPMeasParameters sourceProtocol)
        {
            DC2311MeasParameter params2311 = sourceProtocol as DC2311MeasParameter;
            if (params2311 == null)
            {
                return null;
            }

            CultureInfo ci = CultureInfo.CreateSpecificCulture("en");
            DataTable table = new DataTable();
            DataRow row = table.NewRow();

            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("REP_CreationDate", ci), params2311.Info_Date);
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("CreatedWithDevice", ci), params2311.Info_Ident ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("DeviceSerial", ci), params2311.DeviceSerialNo ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("StationName", ci), params2311.DeviceStationName ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("MeasurementProgNo", ci), params2311.MeasProgNo ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("MeasurementProgName", ci), params2311.MeasProgName ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("REP_TotalResult", ci), params2311.MeasResult ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Unit", ci) + "X", params2311.EinheitX ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Unit", ci) + "Y", params2311.EinheitY ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("REP_Creator", ci), params2311.Info_Creator ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Documentation", ci) + Properties.Resources.ResourceManager.GetString("Component", ci), params2311.DocuComponent ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Documentation", ci) + Properties.Resources.ResourceManager.GetString("Batch", ci), params2311.DocuBatch ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Documentation", ci) + Properties.Resources.ResourceManager.GetString("PartNo", ci), params2311.DocuIndex ?? "");
            AddColumn(table, row, Properties.Resources.ResourceManager.GetString("Documentation", ci) + Properties.Resources.ResourceManager.GetString("Remark", ci), params2311.DocuRemark ?? "");

            foreach (DC2311MeasValuesObject value in params2311.GetMeasValuesObjects())
            {
                var floatValue = value as DC2311MeasValuesObjectFloat;
                if (floatValue == null)
                    continue;
                AddColumn(table, row, string.Format("{0} {1}", value.Groupe, value.Titel), floatValue.Value);
            }

            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// A name that is already a column (two values with the same caption) keeps the first
        /// value.
        /// </summary>
        private void AddColumn(DataTable table, DataRow row, string name, object value)
        {
            string column = Replace(name ?? "");
            if (column.Length == 0 || table.Columns.Contains(column))
                return;
            table.Columns.Add(column, value.GetType());
            row[column] = value;
        }

        /// <summary>
        /// Keeps letters, digits and '@'; everything else is dropped.
        /// </summary>
        private string Replace(string strToReplace)
        {
            byte[] temp = Encoding.ASCII.GetBytes(strToReplace);
            for (int i = 0; i < temp.Length; i++)
            {
                if (!((temp[i] >= 48 && temp[i] <= 57)
                    || (temp[i] >= 64 && temp[i] <= 90)
                    || (temp[i] >= 97 && temp[i] <= 122)))
                {
                    temp[i] = 32;
                }
            }
            return Encoding.ASCII.GetString(temp).Replace(" ", "");
        }
    }
}
