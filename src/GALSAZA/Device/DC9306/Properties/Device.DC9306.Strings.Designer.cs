namespace GALSAZA.Device.DC9306.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALSAZA.Device.DC9306.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        internal static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }
        
        internal static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }
        
        internal static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        internal static string CreatedWithDevice {
            get {
                return ResourceManager.GetString("CreatedWithDevice", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string DeviceSerial {
            get {
                return ResourceManager.GetString("DeviceSerial", resourceCulture);
            }
        }
        
        internal static string DigiControlExcelStatistic {
            get {
                return ResourceManager.GetString("DigiControlExcelStatistic", resourceCulture);
            }
        }
        
        internal static string Digiforce {
            get {
                return ResourceManager.GetString("Digiforce", resourceCulture);
            }
        }
        
        internal static string DigiforceSn {
            get {
                return ResourceManager.GetString("DigiforceSn", resourceCulture);
            }
        }
        
        internal static string DigiforceStation {
            get {
                return ResourceManager.GetString("DigiforceStation", resourceCulture);
            }
        }
        
        internal static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }
        
        internal static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        internal static string ExcelFiles {
            get {
                return ResourceManager.GetString("ExcelFiles", resourceCulture);
            }
        }
        
        internal static string ExportMeasprotocol {
            get {
                return ResourceManager.GetString("ExportMeasprotocol", resourceCulture);
            }
        }
        
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        internal static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        internal static string FileSaveError {
            get {
                return ResourceManager.GetString("FileSaveError", resourceCulture);
            }
        }
        
        internal static string FileTypeNameMeas {
            get {
                return ResourceManager.GetString("FileTypeNameMeas", resourceCulture);
            }
        }
        
        internal static string FileTypeNameParameter {
            get {
                return ResourceManager.GetString("FileTypeNameParameter", resourceCulture);
            }
        }
        
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon Invalid {
            get {
                object obj = ResourceManager.GetObject("Invalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string MeasurementProgName {
            get {
                return ResourceManager.GetString("MeasurementProgName", resourceCulture);
            }
        }
        
        internal static string MeasurementProgNo {
            get {
                return ResourceManager.GetString("MeasurementProgNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This function is not available in the program version used.
        ///Please contact your GARVIZA sales team..
        /// </summary>
        internal static string MessageProgramFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("MessageProgramFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        internal static string NotDefined {
            get {
                return ResourceManager.GetString("NotDefined", resourceCulture);
            }
        }
        
        internal static string NumericSetting_0 {
            get {
                return ResourceManager.GetString("NumericSetting_0", resourceCulture);
            }
        }
        
        internal static string NumericSetting_1 {
            get {
                return ResourceManager.GetString("NumericSetting_1", resourceCulture);
            }
        }
        
        internal static string NumericSetting_2 {
            get {
                return ResourceManager.GetString("NumericSetting_2", resourceCulture);
            }
        }
        
        internal static string NumericSetting_3 {
            get {
                return ResourceManager.GetString("NumericSetting_3", resourceCulture);
            }
        }
        
        internal static string NumericSetting_4 {
            get {
                return ResourceManager.GetString("NumericSetting_4", resourceCulture);
            }
        }
        
        internal static string NumericSetting_5 {
            get {
                return ResourceManager.GetString("NumericSetting_5", resourceCulture);
            }
        }
        
        internal static string NumericSetting_6 {
            get {
                return ResourceManager.GetString("NumericSetting_6", resourceCulture);
            }
        }
        
        internal static string NumericSetting_7 {
            get {
                return ResourceManager.GetString("NumericSetting_7", resourceCulture);
            }
        }
        
        internal static string NumericSetting_8 {
            get {
                return ResourceManager.GetString("NumericSetting_8", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP1 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP1", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP2 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP2", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP3 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP3", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP4 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP4", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP5 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP5", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP6 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP6", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP7 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP7", resourceCulture);
            }
        }
        
        internal static string NumericSetting_WindowP8 {
            get {
                return ResourceManager.GetString("NumericSetting_WindowP8", resourceCulture);
            }
        }
        
        internal static string NumericValues {
            get {
                return ResourceManager.GetString("NumericValues", resourceCulture);
            }
        }
        
        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string PartNo {
            get {
                return ResourceManager.GetString("PartNo", resourceCulture);
            }
        }
        
        internal static string PieceCounter {
            get {
                return ResourceManager.GetString("PieceCounter", resourceCulture);
            }
        }
        
        internal static string RE_EntExitX {
            get {
                return ResourceManager.GetString("RE_EntExitX", resourceCulture);
            }
        }
        
        internal static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        internal static string REP_BlockValue {
            get {
                return ResourceManager.GetString("REP_BlockValue", resourceCulture);
            }
        }
        
        internal static string REP_BlockValueXY {
            get {
                return ResourceManager.GetString("REP_BlockValueXY", resourceCulture);
            }
        }
        
        internal static string REP_Bottom {
            get {
                return ResourceManager.GetString("REP_Bottom", resourceCulture);
            }
        }
        
        internal static string REP_CreationDate {
            get {
                return ResourceManager.GetString("REP_CreationDate", resourceCulture);
            }
        }
        
        internal static string REP_Creator {
            get {
                return ResourceManager.GetString("REP_Creator", resourceCulture);
            }
        }
        
        internal static string REP_Description {
            get {
                return ResourceManager.GetString("REP_Description", resourceCulture);
            }
        }
        
        internal static string REP_Difference {
            get {
                return ResourceManager.GetString("REP_Difference", resourceCulture);
            }
        }
        
        internal static string REP_Direction {
            get {
                return ResourceManager.GetString("REP_Direction", resourceCulture);
            }
        }
        
        internal static string REP_DontCare {
            get {
                return ResourceManager.GetString("REP_DontCare", resourceCulture);
            }
        }
        
        internal static string REP_Editor {
            get {
                return ResourceManager.GetString("REP_Editor", resourceCulture);
            }
        }
        
        internal static string REP_Entry {
            get {
                return ResourceManager.GetString("REP_Entry", resourceCulture);
            }
        }
        
        internal static string REP_EntryXY {
            get {
                return ResourceManager.GetString("REP_EntryXY", resourceCulture);
            }
        }
        
        internal static string REP_EvalResult {
            get {
                return ResourceManager.GetString("REP_EvalResult", resourceCulture);
            }
        }
        
        internal static string REP_Evaluation {
            get {
                return ResourceManager.GetString("REP_Evaluation", resourceCulture);
            }
        }
        
        internal static string REP_Exit {
            get {
                return ResourceManager.GetString("REP_Exit", resourceCulture);
            }
        }
        
        internal static string REP_ExitXY {
            get {
                return ResourceManager.GetString("REP_ExitXY", resourceCulture);
            }
        }
        
        internal static string REP_FileCrc {
            get {
                return ResourceManager.GetString("REP_FileCrc", resourceCulture);
            }
        }
        
        internal static string REP_GeneralCurveData {
            get {
                return ResourceManager.GetString("REP_GeneralCurveData", resourceCulture);
            }
        }
        
        internal static string REP_Gradient {
            get {
                return ResourceManager.GetString("REP_Gradient", resourceCulture);
            }
        }
        
        internal static string REP_GradientMinMax {
            get {
                return ResourceManager.GetString("REP_GradientMinMax", resourceCulture);
            }
        }
        
        internal static string REP_GradMax {
            get {
                return ResourceManager.GetString("REP_GradMax", resourceCulture);
            }
        }
        
        internal static string REP_GradMin {
            get {
                return ResourceManager.GetString("REP_GradMin", resourceCulture);
            }
        }
        
        internal static string REP_Hyst {
            get {
                return ResourceManager.GetString("REP_Hyst", resourceCulture);
            }
        }
        
        internal static string REP_HysteresisMax {
            get {
                return ResourceManager.GetString("REP_HysteresisMax", resourceCulture);
            }
        }
        
        internal static string REP_HysteresisMin {
            get {
                return ResourceManager.GetString("REP_HysteresisMin", resourceCulture);
            }
        }
        
        internal static string REP_HysteresisMinMax {
            get {
                return ResourceManager.GetString("REP_HysteresisMinMax", resourceCulture);
            }
        }
        
        internal static string REP_HysteresisPoint {
            get {
                return ResourceManager.GetString("REP_HysteresisPoint", resourceCulture);
            }
        }
        
        internal static string REP_HystMax {
            get {
                return ResourceManager.GetString("REP_HystMax", resourceCulture);
            }
        }
        
        internal static string REP_HystMin {
            get {
                return ResourceManager.GetString("REP_HystMin", resourceCulture);
            }
        }
        
        internal static string REP_Last {
            get {
                return ResourceManager.GetString("REP_Last", resourceCulture);
            }
        }
        
        internal static string REP_Left {
            get {
                return ResourceManager.GetString("REP_Left", resourceCulture);
            }
        }
        
        internal static string REP_Maximum {
            get {
                return ResourceManager.GetString("REP_Maximum", resourceCulture);
            }
        }
        
        internal static string REP_MaximumXY {
            get {
                return ResourceManager.GetString("REP_MaximumXY", resourceCulture);
            }
        }
        
        internal static string REP_MeasCount {
            get {
                return ResourceManager.GetString("REP_MeasCount", resourceCulture);
            }
        }
        
        internal static string REP_MeasCurve {
            get {
                return ResourceManager.GetString("REP_MeasCurve", resourceCulture);
            }
        }
        
        internal static string REP_MeasCurveChannel {
            get {
                return ResourceManager.GetString("REP_MeasCurveChannel", resourceCulture);
            }
        }
        
        internal static string REP_MeasurementDetails {
            get {
                return ResourceManager.GetString("REP_MeasurementDetails", resourceCulture);
            }
        }
        
        internal static string REP_MeasurementProtocol {
            get {
                return ResourceManager.GetString("REP_MeasurementProtocol", resourceCulture);
            }
        }
        
        internal static string REP_Minimum {
            get {
                return ResourceManager.GetString("REP_Minimum", resourceCulture);
            }
        }
        
        internal static string REP_MinimumXY {
            get {
                return ResourceManager.GetString("REP_MinimumXY", resourceCulture);
            }
        }
        
        internal static string REP_Negative {
            get {
                return ResourceManager.GetString("REP_Negative", resourceCulture);
            }
        }
        
        internal static string REP_Nok {
            get {
                return ResourceManager.GetString("REP_Nok", resourceCulture);
            }
        }
        
        internal static string REP_Nr {
            get {
                return ResourceManager.GetString("REP_Nr", resourceCulture);
            }
        }
        
        internal static string REP_Ok {
            get {
                return ResourceManager.GetString("REP_Ok", resourceCulture);
            }
        }
        
        internal static string REP_OnlyLeft {
            get {
                return ResourceManager.GetString("REP_OnlyLeft", resourceCulture);
            }
        }
        
        internal static string REP_OnlyPositive {
            get {
                return ResourceManager.GetString("REP_OnlyPositive", resourceCulture);
            }
        }
        
        internal static string REP_OnlyRight {
            get {
                return ResourceManager.GetString("REP_OnlyRight", resourceCulture);
            }
        }
        
        internal static string REP_Overview {
            get {
                return ResourceManager.GetString("REP_Overview", resourceCulture);
            }
        }
        
        internal static string REP_Positive {
            get {
                return ResourceManager.GetString("REP_Positive", resourceCulture);
            }
        }
        
        internal static string REP_Programname {
            get {
                return ResourceManager.GetString("REP_Programname", resourceCulture);
            }
        }
        
        internal static string REP_ProgramNo {
            get {
                return ResourceManager.GetString("REP_ProgramNo", resourceCulture);
            }
        }
        
        internal static string REP_Right {
            get {
                return ResourceManager.GetString("REP_Right", resourceCulture);
            }
        }
        
        internal static string REP_Top {
            get {
                return ResourceManager.GetString("REP_Top", resourceCulture);
            }
        }
        
        internal static string REP_TotalResult {
            get {
                return ResourceManager.GetString("REP_TotalResult", resourceCulture);
            }
        }
        
        internal static string REP_WindowConfiguration {
            get {
                return ResourceManager.GetString("REP_WindowConfiguration", resourceCulture);
            }
        }
        
        internal static string REP_Windows {
            get {
                return ResourceManager.GetString("REP_Windows", resourceCulture);
            }
        }
        
        internal static string REP_WindowType {
            get {
                return ResourceManager.GetString("REP_WindowType", resourceCulture);
            }
        }
        
        internal static string REP_X1_2 {
            get {
                return ResourceManager.GetString("REP_X1_2", resourceCulture);
            }
        }
        
        internal static string REP_XEntry {
            get {
                return ResourceManager.GetString("REP_XEntry", resourceCulture);
            }
        }
        
        internal static string REP_XExit {
            get {
                return ResourceManager.GetString("REP_XExit", resourceCulture);
            }
        }
        
        internal static string REP_XMax {
            get {
                return ResourceManager.GetString("REP_XMax", resourceCulture);
            }
        }
        
        internal static string REP_XMaximum {
            get {
                return ResourceManager.GetString("REP_XMaximum", resourceCulture);
            }
        }
        
        internal static string REP_XMin {
            get {
                return ResourceManager.GetString("REP_XMin", resourceCulture);
            }
        }
        
        internal static string REP_XMinimum {
            get {
                return ResourceManager.GetString("REP_XMinimum", resourceCulture);
            }
        }
        
        internal static string REP_YDifference {
            get {
                return ResourceManager.GetString("REP_YDifference", resourceCulture);
            }
        }
        
        internal static string REP_YEntry {
            get {
                return ResourceManager.GetString("REP_YEntry", resourceCulture);
            }
        }
        
        internal static string REP_YExit {
            get {
                return ResourceManager.GetString("REP_YExit", resourceCulture);
            }
        }
        
        internal static string REP_YMax {
            get {
                return ResourceManager.GetString("REP_YMax", resourceCulture);
            }
        }
        
        internal static string REP_YMaximum {
            get {
                return ResourceManager.GetString("REP_YMaximum", resourceCulture);
            }
        }
        
        internal static string REP_YMin {
            get {
                return ResourceManager.GetString("REP_YMin", resourceCulture);
            }
        }
        
        internal static string REP_YMinimum {
            get {
                return ResourceManager.GetString("REP_YMinimum", resourceCulture);
            }
        }
        
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon SmileyGray {
            get {
                object obj = ResourceManager.GetObject("SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SmileyGray16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGray16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SmileyGreen16 {
            get {
                object obj = ResourceManager.GetObject("SmileyGreen16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SmileyRed {
            get {
                object obj = ResourceManager.GetObject("SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SmileyRed16 {
            get {
                object obj = ResourceManager.GetObject("SmileyRed16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Functionality not available.
        /// </summary>
        internal static string TitleFunctionalityNotAvailable {
            get {
                return ResourceManager.GetString("TitleFunctionalityNotAvailable", resourceCulture);
            }
        }
        
        internal static string UI_IO {
            get {
                return ResourceManager.GetString("UI_IO", resourceCulture);
            }
        }
        
        internal static string UI_NA {
            get {
                return ResourceManager.GetString("UI_NA", resourceCulture);
            }
        }
        
        internal static string UI_NIO {
            get {
                return ResourceManager.GetString("UI_NIO", resourceCulture);
            }
        }
        
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon Valid {
            get {
                object obj = ResourceManager.GetObject("Valid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        internal static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        internal static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        internal static string WindowBlock {
            get {
                return ResourceManager.GetString("WindowBlock", resourceCulture);
            }
        }
        
        internal static string WindowGradient {
            get {
                return ResourceManager.GetString("WindowGradient", resourceCulture);
            }
        }
        
        internal static string WindowHysteresis {
            get {
                return ResourceManager.GetString("WindowHysteresis", resourceCulture);
            }
        }
        
        internal static string WindowLastPoint {
            get {
                return ResourceManager.GetString("WindowLastPoint", resourceCulture);
            }
        }
        
        internal static string WindowLetterBlock {
            get {
                return ResourceManager.GetString("WindowLetterBlock", resourceCulture);
            }
        }
        
        internal static string WindowLetterGradient {
            get {
                return ResourceManager.GetString("WindowLetterGradient", resourceCulture);
            }
        }
        
        internal static string WindowLetterHysteresis {
            get {
                return ResourceManager.GetString("WindowLetterHysteresis", resourceCulture);
            }
        }
        
        internal static string WindowLetterLastpoint {
            get {
                return ResourceManager.GetString("WindowLetterLastpoint", resourceCulture);
            }
        }
        
        internal static string WindowLetterNever {
            get {
                return ResourceManager.GetString("WindowLetterNever", resourceCulture);
            }
        }
        
        internal static string WindowLetterNotDefined {
            get {
                return ResourceManager.GetString("WindowLetterNotDefined", resourceCulture);
            }
        }
        
        internal static string WindowLetterOnline {
            get {
                return ResourceManager.GetString("WindowLetterOnline", resourceCulture);
            }
        }
        
        internal static string WindowLetterPass {
            get {
                return ResourceManager.GetString("WindowLetterPass", resourceCulture);
            }
        }
        
        internal static string WindowNever {
            get {
                return ResourceManager.GetString("WindowNever", resourceCulture);
            }
        }
        
        internal static string WindowOnline {
            get {
                return ResourceManager.GetString("WindowOnline", resourceCulture);
            }
        }
        
        internal static string WindowPass {
            get {
                return ResourceManager.GetString("WindowPass", resourceCulture);
            }
        }
        
        internal static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
    }
}
