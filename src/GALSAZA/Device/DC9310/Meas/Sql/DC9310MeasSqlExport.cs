/*
 * Exports one DC9310 measurement protocol to a database through the application's IBCRSqlExport
 * service. ExportDataToDatabase builds two DataTables from the protocol. The first is a single-row
 * table of evaluation results, whose column names come from English resource strings passed
 * through Replace. The second holds the X/Y points of the first curve. If either table cannot be
 * built, the export stops with false; otherwise both tables and this instance go to the export
 * service, whose result is returned.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Objects;
using GALSAZA.Device.DC9310.Meas.Parameter;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Text;
using MeldaTra.Resources;
using System.Globalization;

namespace GALSAZA.Device.DC9310.Meas.Sql {
    public class DC9310MeasSqlExport : CBCFServiceBase {
        /// <summary>
        /// Captured once in the constructor and used on every export to resolve the SQL export
        /// service.
        /// </summary>
        private IBCFAppContext _appContext;
        private CBCRReportMainCategory currentMainCategorie;
        private CBCRReportSubCategory currentSubCategorie;
        private CBCRModelReflectionTool rt;
        /// <summary>
        /// Overwritten with a fresh list from GetMeasValuesObjects each time the evaluation table
        /// is built.
        /// </summary>
        private List<DC9310MeasValuesObject> values;

        /// <summary>
        /// Initializes a new instance of the <see cref="DC9310MeasSqlExport" /> class.
        /// </summary>
        public DC9310MeasSqlExport() {
            // The context is read at construction time, so a later change to
            // GlobalFactory.CurrentAppContext is not seen by an existing instance.
            _appContext = GlobalFactory.CurrentAppContext;            
        }

        /// <summary>
        /// Both tables are built before either is checked, so the evaluation table is still built
        /// when the curve table fails. False therefore means the protocol is not a
        /// DC9310MeasParameter or has no curves; otherwise the service's own return value is passed
        /// through.
        /// </summary>
        public bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol) {
            DataTable evaluationResults = CreateEvaluationResultsObject(sourceProtocol);
            DataTable measData = CreateMeasDataObject(sourceProtocol);
            if (evaluationResults == null || measData == null) {
                return false;
            }
            // The service is resolved on every call rather than cached, and this instance is
            // passed along as the third argument.
            IBCRSqlExport sqlExport = _appContext.GetService<IBCRSqlExport>();
            return sqlExport.ExportDataToDatabase(evaluationResults, measData, this);
        }        
        
        /// <summary>
        /// Builds one row per point of the first curve only. It returns null when the protocol is
        /// not a DC9310MeasParameter or has no curves.
        /// </summary>
        private DataTable CreateMeasDataObject(IBCPMeasParameters sourceProtocol) {
            DC9310MeasParameter params9310 = sourceProtocol as DC9310MeasParameter;
            if (params9310 == null || params9310.Curves == null || params9310.Curves.Count == 0) {
                return null;
            }

            // Fill datatable:
            DataTable measDataTable = new DataTable();            
            // Both columns are typed float, so every value written into them is stored as a float.
            measDataTable.Columns.Add("X", typeof(float));
            measDataTable.Columns.Add("Y", typeof(float));
            
            // The loop runs to the first curve's Count and reads X and Y1 at the same index, so
            // both arrays must hold at least Count entries. Only the Y1 series is exported; a
            // Count of zero yields a table with columns but no rows.
            for (int i = 0; i < params9310.Curves[0].Count; i++) {
                DataRow row = measDataTable.NewRow();                

                row["X"] = params9310.Curves[0].X[i];
                row["Y"] = params9310.Curves[0].Y1[i];                

                measDataTable.Rows.Add(row);
            }
            return measDataTable;
        }

        /// <summary>
        /// Returns null only when the protocol is not a DC9310MeasParameter. Otherwise it returns a
        /// table with exactly one row and a fixed set of columns, each added in the same order on
        /// every call, even when the optional documentation fields are empty.
        /// </summary>
        private DataTable CreateEvaluationResultsObject(IBCPMeasParameters sourceProtocol) {
            DC9310MeasParameter params9310 = sourceProtocol as DC9310MeasParameter;
            if (params9310 == null) {
                return null;
            }

            // Define Datatable:
            DataTable evaluationResultsTable = new DataTable();

            // Add columns:
            DataRow evaluationRow = evaluationResultsTable.NewRow();

            values = params9310.GetMeasValuesObjects();

            #region Anlegen von Spalten und Füllen mit Werten in EvaluationResultsObject

            // Every resource lookup uses the "en" culture, so the column names do not depend on
            // the current UI culture of the process.
            CultureInfo ci = CultureInfo.CreateSpecificCulture("en");
            var rm = new ResourceManager("GALSAZA.Device.DC9310.Properties.Resources", Assembly.GetExecutingAssembly());

            // Each column's type is taken from the runtime type of its value through GetType(), so
            // these properties must be non-null when the table is built. Adding a column whose
            // sanitized name repeats an existing one makes DataColumnCollection.Add throw.
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("REP_CreationDate", ci)), params9310.Info_Date.GetType());
            evaluationRow[Replace(rm.GetString("REP_CreationDate", ci))] = params9310.Info_Date;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("CreatedWithDevice", ci)), params9310.Info_Ident.GetType());
            evaluationRow[Replace(rm.GetString("CreatedWithDevice", ci))] = params9310.Info_Ident;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("DeviceSerial", ci)), params9310.DeviceSerialNo.GetType());
            evaluationRow[Replace(rm.GetString("DeviceSerial", ci))] = params9310.DeviceSerialNo;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("StationName", ci)), params9310.DeviceStationName.GetType());
            evaluationRow[Replace(rm.GetString("StationName", ci))] = params9310.DeviceStationName;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("MeasurementProgNo", ci)), params9310.MeasProgNo.GetType());
            evaluationRow[Replace(rm.GetString("MeasurementProgNo", ci))] = params9310.MeasProgNo;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("MeasurementProgName", ci)), params9310.MeasProgName.GetType());
            evaluationRow[Replace(rm.GetString("MeasurementProgName", ci))] = params9310.MeasProgName;

            // The column type is always string. The cell holds the localized UI_IO text only when
            // MALL_Result is exactly "IO"; any other value, including a differently cased one,
            // stores the UI_NIO text.
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("REP_TotalResult", ci)), params9310.MALL_Result.ToString().GetType());
            evaluationRow[Replace(rm.GetString("REP_TotalResult", ci))] = params9310.MALL_Result == "IO" ? rm.GetString("UI_IO", ci) : rm.GetString("UI_NIO", ci);

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("REP_MeasCount", ci)), typeof(string));
            // MeasValues is stored as its ToString text in a string column rather than under its
            // own type.
            evaluationRow[Replace(rm.GetString("REP_MeasCount", ci))] = params9310.MeasValues.ToString();
            
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("PieceCounter", ci)), params9310.PieceCounter.GetType());
            evaluationRow[Replace(rm.GetString("PieceCounter", ci))] = params9310.PieceCounter;
            
            // Appending the axis letter to the same "Unit" label gives two distinct columns, one
            // each for the X and Y units.
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("Unit", ci) + "X"), typeof(string));
            evaluationRow[Replace(rm.GetString("Unit", ci) + "X")] = params9310.EinheitX;
            
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("Unit", ci) + "Y"), typeof(string));
            evaluationRow[Replace(rm.GetString("Unit", ci) + "Y")] = params9310.EinheitY;

            //Documentation
            if (!string.IsNullOrEmpty(params9310.Info_Creator)) {
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("REP_Creator", ci)), params9310.Info_Creator.GetType());
                evaluationRow[Replace(rm.GetString("REP_Creator", ci))] = params9310.Info_Creator;
            } else {
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("REP_Creator", ci)), typeof(string));
                evaluationRow[Replace(rm.GetString("REP_Creator", ci))] = "";
            }

            // Documentation column names join two resource strings directly; Replace then strips
            // any separators between the words.
            evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("Component", ci)), params9310.DocuComponent.GetType());
            evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("Component", ci))] = params9310.DocuComponent;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("Batch", ci)), params9310.DocuBatch.GetType());
            evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("Batch", ci))] = params9310.DocuBatch;

            evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("PartNo", ci)), params9310.DocuIndex.GetType());
            evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("PartNo", ci))] = params9310.DocuIndex;

            // Same pattern as the creator column: a missing remark still produces the column,
            // holding "".
            if (!string.IsNullOrEmpty(params9310.DocuRemark)) { 
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("Remark", ci)), params9310.DocuRemark.GetType());
                evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("Remark", ci))] = params9310.DocuRemark;
            } else {
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("Remark", ci)), typeof(string));
                evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("Remark", ci))] = "";
            }

            // Both branches declare a string column, and the else branch stores "" when the
            // caption is null or empty.
            if (!string.IsNullOrEmpty(params9310.DocuGroupCaption)) {
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("NameInTheGroup", ci)), typeof(string));
                evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("NameInTheGroup", ci))] = params9310.DocuGroupCaption;
            } else {
                evaluationResultsTable.Columns.Add(Replace(rm.GetString("Documentation", ci) + rm.GetString("NameInTheGroup", ci)), typeof(string));
                evaluationRow[Replace(rm.GetString("Documentation", ci) + rm.GetString("NameInTheGroup", ci))] = "";
            }
            
            // The name is built from the curve-data label, a space, the point label and an axis
            // letter, and Replace removes the space. For example, if the resources read "Curve"
            // and "Xmin", the name becomes "CurveXminX". Each of the six points (Xmin, Xmax, Ymin,
            // Ymax, Start, End) produces an X column and a Y column, twelve in total.
            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmin", ci) + "X"), params9310.MALL_Xmin_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmin", ci) + "X")] = params9310.MALL_Xmin_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmin", ci) + "Y"), params9310.MALL_Xmin_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmin", ci) + "Y")] = params9310.MALL_Xmin_Y;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmax", ci) + "X"), params9310.MALL_Xmax_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmax", ci) + "X")] = params9310.MALL_Xmax_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmax", ci) + "Y"), params9310.MALL_Xmax_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Xmax", ci) + "Y")] = params9310.MALL_Xmax_Y;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymin", ci) + "X"), params9310.MALL_Ymin_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymin", ci) + "X")] = params9310.MALL_Ymin_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymin", ci) + "Y"), params9310.MALL_Ymin_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymin", ci) + "Y")] = params9310.MALL_Ymin_Y;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymax", ci) + "X"), params9310.MALL_Ymax_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymax", ci) + "X")] = params9310.MALL_Ymax_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymax", ci) + "Y"), params9310.MALL_Ymax_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Ymax", ci) + "Y")] = params9310.MALL_Ymax_Y;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Start", ci) + "X"), params9310.MALL_Start_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Start", ci) + "X")] = params9310.MALL_Start_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Start", ci) + "Y"), params9310.MALL_Start_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_Start", ci) + "Y")] = params9310.MALL_Start_Y;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_End", ci) + "X"), params9310.MALL_End_X.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_End", ci) + "X")] = params9310.MALL_End_X;

            evaluationResultsTable.Columns.Add(Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_End", ci) + "Y"), params9310.MALL_End_Y.GetType());
            evaluationRow[Replace(string.Format("{0} ", rm.GetString("REP_GeneralCurveData", ci)) + rm.GetString("REP_End", ci) + "Y")] = params9310.MALL_End_Y;

            // The row is added only once, after every column has been created and filled.
            evaluationResultsTable.Rows.Add(evaluationRow);
            #endregion
            return evaluationResultsTable;
        }

        /// <summary>
        /// Turns a resource string into a column name. It keeps only the ASCII digits 0–9, '@' and
        /// A–Z (bytes 64–90), and a–z, then removes every other byte. ASCII encoding first turns
        /// each non-ASCII character into '?', which is then dropped as well. Example: "Doc. Remark"
        /// becomes "DocRemark", and "Größe" becomes "Gr??e" and then "Gre". A null input makes
        /// Encoding.ASCII.GetBytes throw.
        /// </summary>
        private string Replace(string strToReplace)
        {
            byte[] temp = Encoding.ASCII.GetBytes(strToReplace);
            for (int i = 0; i < temp.Length; i++)
            {
                // Any byte outside the three kept ranges is marked as a space so that the final
                // Replace call can remove it.
                if(!((temp[i] >= 48 && temp[i] <= 57)
                    || (temp[i] >= 64 && temp[i] <= 90)
                    || (temp[i] >= 97 && temp[i] <= 122))){
                    if (!temp[i].Equals(32))
                        temp[i] = 32;
                }
            }
            // Removing the spaces here deletes both the original blanks and every byte marked in
            // the loop, so the result contains only the kept characters.
            return Encoding.ASCII.GetString(temp).Replace(" ","");
        }
        
    }
}
