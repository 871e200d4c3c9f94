using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Contracts;
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace GALSAZA.Device.DC9311.Meas.Sql
{
    /// <summary>
    /// Builds the result table (one row) and the curve table (X, Y) of a 9311 measurement and
    /// passes them to the reporting SQL export service.
    /// </summary>
    public class DC9311MeasSqlExport : CBCFServiceBase
    {
        private IBCFAppContext _appContext;

        public DC9311MeasSqlExport()
        {
            _appContext = GlobalFactory.CurrentAppContext;
        }

        /// <summary>
        /// Returns false without calling the export service when the data is no 9311 measurement
        /// or has no curve.
        /// </summary>
        public bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            DataTable evaluationResults = CreateEvaluationResultsObject(sourceProtocol);
            DataTable measData = CreateMeasDataObject(sourceProtocol);
            if (evaluationResults == null || measData == null)
            {
                return false;
            }
            IBCRSqlExport sqlExport = _appContext.GetService<IBCRSqlExport>();
            return sqlExport.ExportDataToDatabase(evaluationResults, measData, this);
        }

        /// <summary>
        /// One row per point of the first curve; the 9311 has one Y channel.
        /// </summary>
        private DataTable CreateMeasDataObject(IBCPMeasParameters sourceProtocol)
        {
            DC9311MeasParameter params9311 = sourceProtocol as DC9311MeasParameter;
            if (params9311 == null || params9311.Curves == null || params9311.Curves.Count == 0)
            {
                return null;
            }

            var curve = (CBCPCurveBaseDataXY1Y2)params9311.Curves[0];
            DataTable measDataTable = new DataTable();
            measDataTable.Columns.Add("X", typeof(float));
            measDataTable.Columns.Add("Y", typeof(float));

            for (int i = 0; i < curve.X.Count; i++)
            {
                DataRow row = measDataTable.NewRow();
                row["X"] = curve.X[i];
                row["Y"] = curve.Y1[i];
                measDataTable.Rows.Add(row);
            }
            return measDataTable;
        }

        private DataTable CreateEvaluationResultsObject(IBCPMeasParameters sourceProtocol)
        {
            DC9311MeasParameter p = sourceProtocol as DC9311MeasParameter;
            if (p == null)
            {
                return null;
            }

            DataTable table = new DataTable();
            DataRow row = table.NewRow();

            // Column names come from the English texts, so the table looks the same whatever
            // language the program runs in.
            CultureInfo ci = CultureInfo.CreateSpecificCulture("en");
            var rm = Properties.Resources.ResourceManager;
            Func<string, string> t = key => rm.GetString(key, ci) ?? key;

            AddColumn(table, row, t("REP_CreationDate"), p.Info_Date);
            AddColumn(table, row, t("CreatedWithDevice"), p.Info_Ident ?? "");
            AddColumn(table, row, t("DeviceSerial"), p.DeviceSerialNo);
            AddColumn(table, row, t("StationName"), p.DeviceStationName);
            AddColumn(table, row, t("MeasurementProgNo"), p.MeasProgNo);
            AddColumn(table, row, t("MeasurementProgName"), p.MeasProgName ?? "");
            AddColumn(table, row, t("REP_TotalResult"), p.KRVA_Result ? t("UI_IO") : t("UI_NIO"));
            AddColumn(table, row, t("REP_MeasCount"), p.MeasValues.ToString());
            AddColumn(table, row, t("PieceCounter"), p.PieceCounter);
            AddColumn(table, row, t("Unit") + "X", p.EinheitX ?? "");
            AddColumn(table, row, t("Unit") + "Y", p.EinheitY ?? "");
            AddColumn(table, row, t("REP_Creator"), p.Info_Creator ?? "");
            AddColumn(table, row, t("Documentation") + t("Component"), p.DocuComponent ?? "");
            AddColumn(table, row, t("Documentation") + t("Batch"), p.DocuBatch ?? "");
            AddColumn(table, row, t("Documentation") + t("PartNo"), p.DocuIndex ?? "");
            AddColumn(table, row, t("Documentation") + t("Remark"), p.DocuRemark ?? "");
            AddColumn(table, row, t("Documentation") + t("NameInTheGroup"), p.DocuGroupCaption ?? "");

            // General curve data (ALKU) in its order: Xmin, Xmax, Ymin, Ymax, Start, End.
            string[] points = { "REP_Xmin", "REP_Xmax", "REP_Ymin", "REP_Ymax", "REP_Start", "REP_End" };
            float[] alku = p.ALKU;
            for (int i = 0; i < points.Length; i++)
            {
                string caption = string.Format("{0} ", t("REP_GeneralCurveData")) + t(points[i]);
                AddColumn(table, row, caption + "X", alku[2 * i]);
                AddColumn(table, row, caption + "Y", alku[2 * i + 1]);
            }

            table.Rows.Add(row);
            return table;
        }

        private void AddColumn(DataTable table, DataRow row, string caption, object value)
        {
            string name = Replace(caption);
            table.Columns.Add(name, value.GetType());
            row[name] = value;
        }

        /// <summary>
        /// Keeps letters, digits and '@' of a caption and drops everything else, so the text can
        /// serve as a column name.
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
