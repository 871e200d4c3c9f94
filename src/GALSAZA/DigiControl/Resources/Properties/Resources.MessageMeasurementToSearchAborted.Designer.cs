namespace GALSAZA.DigiControl.Resources.Properties {
    public partial class Resources {
        
        public static string MessageMeasurementIsAcitveText {
            get {
                return ResourceManager.GetString("MessageMeasurementIsAcitveText", resourceCulture);
            }
        }
        
        public static string MessageMeasurementIsAcitveTitle {
            get {
                return ResourceManager.GetString("MessageMeasurementIsAcitveTitle", resourceCulture);
            }
        }
        
        public static string MessageNoCurveArrayToPrint {
            get {
                return ResourceManager.GetString("MessageNoCurveArrayToPrint", resourceCulture);
            }
        }
        
        public static string MessageNoDeviceInDeviceList {
            get {
                return ResourceManager.GetString("MessageNoDeviceInDeviceList", resourceCulture);
            }
        }
        
        public static string MessageNoDevicesDefinedForMeasmode {
            get {
                return ResourceManager.GetString("MessageNoDevicesDefinedForMeasmode", resourceCulture);
            }
        }
        
        public static string MessageNoSuchDigiforceAvailable {
            get {
                return ResourceManager.GetString("MessageNoSuchDigiforceAvailable", resourceCulture);
            }
        }
        
        public static string MessageNotSupportedBackupFile {
            get {
                return ResourceManager.GetString("MessageNotSupportedBackupFile", resourceCulture);
            }
        }
        
        public static string MessageNoValidP100LicenceAvailable {
            get {
                return ResourceManager.GetString("MessageNoValidP100LicenceAvailable", resourceCulture);
            }
        }
        
        public static string MessageParameterConvertingNotesA {
            get {
                return ResourceManager.GetString("MessageParameterConvertingNotesA", resourceCulture);
            }
        }
        
        public static string MessageReplaceFileX {
            get {
                return ResourceManager.GetString("MessageReplaceFileX", resourceCulture);
            }
        }
        
        public static string MessageSeveralRemoteIdNo {
            get {
                return ResourceManager.GetString("MessageSeveralRemoteIdNo", resourceCulture);
            }
        }
        
        public static string MessageUnsavedProtocolsText {
            get {
                return ResourceManager.GetString("MessageUnsavedProtocolsText", resourceCulture);
            }
        }
        
        public static string MessageUnsavedProtocolsTitle {
            get {
                return ResourceManager.GetString("MessageUnsavedProtocolsTitle", resourceCulture);
            }
        }
        
        public static string MessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld {
            get {
                return ResourceManager.GetString("MessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld", resourceCulture);
            }
        }
        
        public static string MessbetriebDokumentationsparameterAllesMarkierenNachEingabe {
            get {
                return ResourceManager.GetString("MessbetriebDokumentationsparameterAllesMarkierenNachEingabe", resourceCulture);
            }
        }
        
        public static string MessbetriebDokumentationsparameterEditOperatorName {
            get {
                return ResourceManager.GetString("MessbetriebDokumentationsparameterEditOperatorName", resourceCulture);
            }
        }
        
        public static string min {
            get {
                return ResourceManager.GetString("min", resourceCulture);
            }
        }
        
        public static string MinorLine {
            get {
                return ResourceManager.GetString("MinorLine", resourceCulture);
            }
        }
        
        public static string Missing {
            get {
                return ResourceManager.GetString("Missing", resourceCulture);
            }
        }
        
        public static string mOhm {
            get {
                return ResourceManager.GetString("mOhm", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        public static string MpName {
            get {
                return ResourceManager.GetString("MpName", resourceCulture);
            }
        }
        
        public static string MpNo {
            get {
                return ResourceManager.GetString("MpNo", resourceCulture);
            }
        }
        
        public static string ms {
            get {
                return ResourceManager.GetString("ms", resourceCulture);
            }
        }
        
        public static string MsgExcelExportOnlyMeasloggerFilesMessage {
            get {
                return ResourceManager.GetString("MsgExcelExportOnlyMeasloggerFilesMessage", resourceCulture);
            }
        }
        
        public static string MsgExcelExportOnlySelectedMeasloggerFilesMessage {
            get {
                return ResourceManager.GetString("MsgExcelExportOnlySelectedMeasloggerFilesMessage", resourceCulture);
            }
        }
        
        public static string MsgExcelExportSelectedPartiallyMeasloggerFilesMessage {
            get {
                return ResourceManager.GetString("MsgExcelExportSelectedPartiallyMeasloggerFilesMessage", resourceCulture);
            }
        }
        
        public static string Multicolor {
            get {
                return ResourceManager.GetString("Multicolor", resourceCulture);
            }
        }
        
        public static string MultiGraph {
            get {
                return ResourceManager.GetString("MultiGraph", resourceCulture);
            }
        }
        
        public static string MultipleProgramExecution {
            get {
                return ResourceManager.GetString("MultipleProgramExecution", resourceCulture);
            }
        }
        
        public static string MultitaskStationAssignmentNote {
            get {
                return ResourceManager.GetString("MultitaskStationAssignmentNote", resourceCulture);
            }
        }
        
        public static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        public static string Networks {
            get {
                return ResourceManager.GetString("Networks", resourceCulture);
            }
        }
        
        public static string NewMeasurementDeviceGroupXCompleted {
            get {
                return ResourceManager.GetString("NewMeasurementDeviceGroupXCompleted", resourceCulture);
            }
        }
        
        public static string NewProtocolF6 {
            get {
                return ResourceManager.GetString("NewProtocolF6", resourceCulture);
            }
        }
        
        public static string NewResultInFirstStation {
            get {
                return ResourceManager.GetString("NewResultInFirstStation", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string Nics {
            get {
                return ResourceManager.GetString("Nics", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string No_ {
            get {
                return ResourceManager.GetString("No_", resourceCulture);
            }
        }
        
        public static string NoActionNecessary {
            get {
                return ResourceManager.GetString("NoActionNecessary", resourceCulture);
            }
        }
        
        public static string NoActionRequired {
            get {
                return ResourceManager.GetString("NoActionRequired", resourceCulture);
            }
        }
        
        public static string NoDataAvailable {
            get {
                return ResourceManager.GetString("NoDataAvailable", resourceCulture);
            }
        }
        
        public static string NoDatabaseTableRowsAffected {
            get {
                return ResourceManager.GetString("NoDatabaseTableRowsAffected", resourceCulture);
            }
        }
        
        public static string NoDevicesDefinedForMeasmode {
            get {
                return ResourceManager.GetString("NoDevicesDefinedForMeasmode", resourceCulture);
            }
        }
        
        public static string NoHelpFileAvailableMessage {
            get {
                return ResourceManager.GetString("NoHelpFileAvailableMessage", resourceCulture);
            }
        }
        
        public static string nOhm {
            get {
                return ResourceManager.GetString("nOhm", resourceCulture);
            }
        }
        
        public static string NokLine {
            get {
                return ResourceManager.GetString("NokLine", resourceCulture);
            }
        }
        
        public static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }
        
        public static string NoneText {
            get {
                return ResourceManager.GetString("NoneText", resourceCulture);
            }
        }

        public static string NoRightsToExecuteFunctionMessage {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionMessage", resourceCulture);
            }
        }

        public static string NoRightsToExecuteFunctionTitle {
            get {
                return ResourceManager.GetString("NoRightsToExecuteFunctionTitle", resourceCulture);
            }
        }

        public static string NoSerialInterfaces {
            get {
                return ResourceManager.GetString("NoSerialInterfaces", resourceCulture);
            }
        }

        public static string NoSerialInterfacesMessage {
            get {
                return ResourceManager.GetString("NoSerialInterfacesMessage", resourceCulture);
            }
        }

        public static string NoSerialInterfacesTitle {
            get {
                return ResourceManager.GetString("NoSerialInterfacesTitle", resourceCulture);
            }
        }

        public static string NotAssignedToAnyDeviceTask {
            get {
                return ResourceManager.GetString("NotAssignedToAnyDeviceTask", resourceCulture);
            }
        }
        
        public static string NoteAlreadyInUse {
            get {
                return ResourceManager.GetString("NoteAlreadyInUse", resourceCulture);
            }
        }
        
        public static string NoteSimpleMeasurementModeNotActivatableIfGroupsActive {
            get {
                return ResourceManager.GetString("NoteSimpleMeasurementModeNotActivatableIfGroupsActive", resourceCulture);
            }
        }
        
        public static string NotSupportedDigiforce {
            get {
                return ResourceManager.GetString("NotSupportedDigiforce", resourceCulture);
            }
        }
        
        public static string NotSupportedDigiforceMessageMeas {
            get {
                return ResourceManager.GetString("NotSupportedDigiforceMessageMeas", resourceCulture);
            }
        }
        
        public static string NoValidBroadcastNetworkSelected {
            get {
                return ResourceManager.GetString("NoValidBroadcastNetworkSelected", resourceCulture);
            }
        }
        
        public static string NoValidLicenceKeyAvailable {
            get {
                return ResourceManager.GetString("NoValidLicenceKeyAvailable", resourceCulture);
            }
        }
        
        public static string NumberMeasurementsXNioQuotaY {
            get {
                return ResourceManager.GetString("NumberMeasurementsXNioQuotaY", resourceCulture);
            }
        }
        
        public static string NumberOfCurvesWhileMeasurementMode {
            get {
                return ResourceManager.GetString("NumberOfCurvesWhileMeasurementMode", resourceCulture);
            }
        }
        
        public static string NumericEditing {
            get {
                return ResourceManager.GetString("NumericEditing", resourceCulture);
            }
        }
        
        public static string OClock {
            get {
                return ResourceManager.GetString("OClock", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        public static string Ohm {
            get {
                return ResourceManager.GetString("Ohm", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string OkAndNok {
            get {
                return ResourceManager.GetString("OkAndNok", resourceCulture);
            }
        }
        
        public static string OkLine {
            get {
                return ResourceManager.GetString("OkLine", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string OneStationNok {
            get {
                return ResourceManager.GetString("OneStationNok", resourceCulture);
            }
        }
        
        public static string Online {
            get {
                return ResourceManager.GetString("Online", resourceCulture);
            }
        }
        
        public static string OnlyNok {
            get {
                return ResourceManager.GetString("OnlyNok", resourceCulture);
            }
        }
        
        public static string OnlyOk {
            get {
                return ResourceManager.GetString("OnlyOk", resourceCulture);
            }
        }
        
        public static string OnlyWithOptionP100 {
            get {
                return ResourceManager.GetString("OnlyWithOptionP100", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string OpenAll {
            get {
                return ResourceManager.GetString("OpenAll", resourceCulture);
            }
        }

        public static string OpenExportedExcelFiles {
            get {
                return ResourceManager.GetString("OpenExportedExcelFiles", resourceCulture);
            }
        }
        
        public static string OpenSelected {
            get {
                return ResourceManager.GetString("OpenSelected", resourceCulture);
            }
        }
        
        public static string OpenWithExcel {
            get {
                return ResourceManager.GetString("OpenWithExcel", resourceCulture);
            }
        }
        
        public static string OrderNumber {
            get {
                return ResourceManager.GetString("OrderNumber", resourceCulture);
            }
        }
        
        public static string OtherDeviceOption {
            get {
                return ResourceManager.GetString("OtherDeviceOption", resourceCulture);
            }
        }
        
        public static string Outline {
            get {
                return ResourceManager.GetString("Outline", resourceCulture);
            }
        }
        
        public static string Parameter {
            get {
                return ResourceManager.GetString("Parameter", resourceCulture);
            }
        }
        
        public static string PartNo {
            get {
                return ResourceManager.GetString("PartNo", resourceCulture);
            }
        }
        
        public static string PathNotFound {
            get {
                return ResourceManager.GetString("PathNotFound", resourceCulture);
            }
        }
        
        public static string PathNotFoundTitle {
            get {
                return ResourceManager.GetString("PathNotFoundTitle", resourceCulture);
            }
        }
        
        public static string PcInterface {
            get {
                return ResourceManager.GetString("PcInterface", resourceCulture);
            }
        }
        
        public static string PerformDeviceSearch {
            get {
                return ResourceManager.GetString("PerformDeviceSearch", resourceCulture);
            }
        }
        
        public static string Piezo {
            get {
                return ResourceManager.GetString("Piezo", resourceCulture);
            }
        }
        
        public static string PING_REQUEST_FAILED {
            get {
                return ResourceManager.GetString("PING_REQUEST_FAILED", resourceCulture);
            }
        }
        
        public static string PleasePerformDevicesearchAndTryAgainMessage {
            get {
                return ResourceManager.GetString("PleasePerformDevicesearchAndTryAgainMessage", resourceCulture);
            }
        }
        
        public static string PleaseSelectDevice {
            get {
                return ResourceManager.GetString("PleaseSelectDevice", resourceCulture);
            }
        }
        
        public static string PleaseSelectDeviceFromDeviceListMessage {
            get {
                return ResourceManager.GetString("PleaseSelectDeviceFromDeviceListMessage", resourceCulture);
            }
        }
        
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        public static string PORT_ACCESS_UNAUTHORIZED {
            get {
                return ResourceManager.GetString("PORT_ACCESS_UNAUTHORIZED", resourceCulture);
            }
        }
        
        public static string PORT_ALREADY_OPEN {
            get {
                return ResourceManager.GetString("PORT_ALREADY_OPEN", resourceCulture);
            }
        }
        
        public static string PORT_ARGUMENT_EXCEPTION {
            get {
                return ResourceManager.GetString("PORT_ARGUMENT_EXCEPTION", resourceCulture);
            }
        }
        
        public static string PORT_GET_COM_STATE_ERROR {
            get {
                return ResourceManager.GetString("PORT_GET_COM_STATE_ERROR", resourceCulture);
            }
        }
        
        public static string PORT_ISNOT_OPEN {
            get {
                return ResourceManager.GetString("PORT_ISNOT_OPEN", resourceCulture);
            }
        }
        
        public static string PORT_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("PORT_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string PORT_SET_COM_STATE_ERROR {
            get {
                return ResourceManager.GetString("PORT_SET_COM_STATE_ERROR", resourceCulture);
            }
        }
        
        public static string PORT_SETTINGS_INCORRECT {
            get {
                return ResourceManager.GetString("PORT_SETTINGS_INCORRECT", resourceCulture);
            }
        }
        
        public static string Ports {
            get {
                return ResourceManager.GetString("Ports", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string PretriggerCurve {
            get {
                return ResourceManager.GetString("PretriggerCurve", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string Print_Err_NoPrinter {
            get {
                return ResourceManager.GetString("Print_Err_NoPrinter", resourceCulture);
            }
        }
        
        public static string Print_Err_NoPrinterInSystem {
            get {
                return ResourceManager.GetString("Print_Err_NoPrinterInSystem", resourceCulture);
            }
        }
        
        public static string Print_Err_Titel {
            get {
                return ResourceManager.GetString("Print_Err_Titel", resourceCulture);
            }
        }
        
        public static string Print_Err_Unknow {
            get {
                return ResourceManager.GetString("Print_Err_Unknow", resourceCulture);
            }
        }
        
        public static string PrintGroupProtocols {
            get {
                return ResourceManager.GetString("PrintGroupProtocols", resourceCulture);
            }
        }
        
        public static string PrintOptions {
            get {
                return ResourceManager.GetString("PrintOptions", resourceCulture);
            }
        }
        
        public static string PrintoutMeasurementProtocols {
            get {
                return ResourceManager.GetString("PrintoutMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string PrintProtocols {
            get {
                return ResourceManager.GetString("PrintProtocols", resourceCulture);
            }
        }
        
        public static string Problem {
            get {
                return ResourceManager.GetString("Problem", resourceCulture);
            }
        }
        
        public static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }
        
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        public static string Program {
            get {
                return ResourceManager.GetString("Program", resourceCulture);
            }
        }
        
        public static string ProgramName {
            get {
                return ResourceManager.GetString("ProgramName", resourceCulture);
            }
        }
        
        public static string ProgramNo {
            get {
                return ResourceManager.GetString("ProgramNo", resourceCulture);
            }
        }
        
        public static string ProgressXy {
            get {
                return ResourceManager.GetString("ProgressXy", resourceCulture);
            }
        }
        
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        public static string ProtocolDetails {
            get {
                return ResourceManager.GetString("ProtocolDetails", resourceCulture);
            }
        }
        
        public static string ProtocolExport {
            get {
                return ResourceManager.GetString("ProtocolExport", resourceCulture);
            }
        }
        
        public static string ProtocolImport {
            get {
                return ResourceManager.GetString("ProtocolImport", resourceCulture);
            }
        }
        
        public static string ProtocolSearch {
            get {
                return ResourceManager.GetString("ProtocolSearch", resourceCulture);
            }
        }
        
        public static string ProtocolViewer {
            get {
                return ResourceManager.GetString("ProtocolViewer", resourceCulture);
            }
        }

        public static string PROXY_DLG_Info {
            get {
                return ResourceManager.GetString("PROXY_DLG_Info", resourceCulture);
            }
        }
        
        public static string PROXY_DLG_Passwort {
            get {
                return ResourceManager.GetString("PROXY_DLG_Passwort", resourceCulture);
            }
        }
        
        public static string PROXY_DLG_Titel {
            get {
                return ResourceManager.GetString("PROXY_DLG_Titel", resourceCulture);
            }
        }
        
        public static string PROXY_DLG_UserName {
            get {
                return ResourceManager.GetString("PROXY_DLG_UserName", resourceCulture);
            }
        }
        
        public static string PWD_lblPassword2 {
            get {
                return ResourceManager.GetString("PWD_lblPassword2", resourceCulture);
            }
        }
        
        public static string PWD_lblPasswordNew {
            get {
                return ResourceManager.GetString("PWD_lblPasswordNew", resourceCulture);
            }
        }
        
        public static string PWD_lblPasswordOld {
            get {
                return ResourceManager.GetString("PWD_lblPasswordOld", resourceCulture);
            }
        }
        
        public static string PWD_lblUserName {
            get {
                return ResourceManager.GetString("PWD_lblUserName", resourceCulture);
            }
        }
        
        public static string PWD_Titel {
            get {
                return ResourceManager.GetString("PWD_Titel", resourceCulture);
            }
        }
        
        public static string QuestionBreakMeasurementModeForStation {
            get {
                return ResourceManager.GetString("QuestionBreakMeasurementModeForStation", resourceCulture);
            }
        }
        
        public static string QuestionChangeRemoteIdNoConflict {
            get {
                return ResourceManager.GetString("QuestionChangeRemoteIdNoConflict", resourceCulture);
            }
        }
        
        public static string QuestionDeleteEntryPermanently {
            get {
                return ResourceManager.GetString("QuestionDeleteEntryPermanently", resourceCulture);
            }
        }
        
        public static string QuestionReactivateMeasurementMode {
            get {
                return ResourceManager.GetString("QuestionReactivateMeasurementMode", resourceCulture);
            }
        }
        
        public static string QuestionReallyDeleteDataloggerText {
            get {
                return ResourceManager.GetString("QuestionReallyDeleteDataloggerText", resourceCulture);
            }
        }
        
        public static string QuestionReallyDeleteDataloggerTitle {
            get {
                return ResourceManager.GetString("QuestionReallyDeleteDataloggerTitle", resourceCulture);
            }
        }
        
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        public static string QuitMeasmodeAndRetryMessage {
            get {
                return ResourceManager.GetString("QuitMeasmodeAndRetryMessage", resourceCulture);
            }
        }
        
        public static string QuitMeasmodeAndRetryTitle {
            get {
                return ResourceManager.GetString("QuitMeasmodeAndRetryTitle", resourceCulture);
            }
        }
        
        public static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
        
        public static string ReadF5 {
            get {
                return ResourceManager.GetString("ReadF5", resourceCulture);
            }
        }
        
        public static string ReadGroup {
            get {
                return ResourceManager.GetString("ReadGroup", resourceCulture);
            }
        }
        
        public static string ReadingDatalogger {
            get {
                return ResourceManager.GetString("ReadingDatalogger", resourceCulture);
            }
        }
        
        public static string ReadMe {
            get {
                return ResourceManager.GetString("ReadMe", resourceCulture);
            }
        }
        
        public static string ReadNewMeasurementFromDevice {
            get {
                return ResourceManager.GetString("ReadNewMeasurementFromDevice", resourceCulture);
            }
        }
        
        public static string readout {
            get {
                return ResourceManager.GetString("readout", resourceCulture);
            }
        }

        public static string ReallyDeleteUserQuestion {
            get {
                return ResourceManager.GetString("ReallyDeleteUserQuestion", resourceCulture);
            }
        }
        
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        public static string ReferenceAverageLine {
            get {
                return ResourceManager.GetString("ReferenceAverageLine", resourceCulture);
            }
        }
        
        public static string ReferenceDeltaMaxLine {
            get {
                return ResourceManager.GetString("ReferenceDeltaMaxLine", resourceCulture);
            }
        }
        
        public static string ReferenceDeltaMinLine {
            get {
                return ResourceManager.GetString("ReferenceDeltaMinLine", resourceCulture);
            }
        }
        
        public static string ReferenceLine {
            get {
                return ResourceManager.GetString("ReferenceLine", resourceCulture);
            }
        }
        
        public static string RegardingAutozoom {
            get {
                return ResourceManager.GetString("RegardingAutozoom", resourceCulture);
            }
        }
        
        public static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        public static string RemoteControlOn {
            get {
                return ResourceManager.GetString("RemoteControlOn", resourceCulture);
            }
        }
        
        public static string RemoteDevice {
            get {
                return ResourceManager.GetString("RemoteDevice", resourceCulture);
            }
        }
        
        public static string RemoteIdent {
            get {
                return ResourceManager.GetString("RemoteIdent", resourceCulture);
            }
        }
        
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        public static string RemoveDeviceFromList {
            get {
                return ResourceManager.GetString("RemoveDeviceFromList", resourceCulture);
            }
        }
        
        public static string RemoveDeviceQuestion {
            get {
                return ResourceManager.GetString("RemoveDeviceQuestion", resourceCulture);
            }
        }
        
        public static string RemoveDeviceTitle {
            get {
                return ResourceManager.GetString("RemoveDeviceTitle", resourceCulture);
            }
        }
        
        public static string RemoveInterfaceFromList {
            get {
                return ResourceManager.GetString("RemoveInterfaceFromList", resourceCulture);
            }
        }
        
        public static string RemoveStation {
            get {
                return ResourceManager.GetString("RemoveStation", resourceCulture);
            }
        }
        
        public static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        public static string REP_NokCounter {
            get {
                return ResourceManager.GetString("REP_NokCounter", resourceCulture);
            }
        }
        
        public static string RepeatCheck {
            get {
                return ResourceManager.GetString("RepeatCheck", resourceCulture);
            }
        }
        
        public static string Repetitions {
            get {
                return ResourceManager.GetString("Repetitions", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ReportBitmap {
            get {
                object obj = ResourceManager.GetObject("ReportBitmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ReportBitmapDlgErrTextKill {
            get {
                return ResourceManager.GetString("ReportBitmapDlgErrTextKill", resourceCulture);
            }
        }
        
        public static string ReportBitmapDlgErrTextSave {
            get {
                return ResourceManager.GetString("ReportBitmapDlgErrTextSave", resourceCulture);
            }
        }
        
        public static string ReportBitmapDlgErrTitelKill {
            get {
                return ResourceManager.GetString("ReportBitmapDlgErrTitelKill", resourceCulture);
            }
        }
        
        public static string ReportBitmapDlgErrTitelSave {
            get {
                return ResourceManager.GetString("ReportBitmapDlgErrTitelSave", resourceCulture);
            }
        }
        
        public static string ReportBitmapDlgTitle {
            get {
                return ResourceManager.GetString("ReportBitmapDlgTitle", resourceCulture);
            }
        }
        
        public static string ReportBitmapDlgTyp {
            get {
                return ResourceManager.GetString("ReportBitmapDlgTyp", resourceCulture);
            }
        }

        public static string ReportDatum {
            get {
                return ResourceManager.GetString("ReportDatum", resourceCulture);
            }
        }

        public static string ReportDemoWaterMark {
            get {
                return ResourceManager.GetString("ReportDemoWaterMark", resourceCulture);
            }
        }

        public static string ReportPage {
            get {
                return ResourceManager.GetString("ReportPage", resourceCulture);
            }
        }
        
        public static string ReportVersion {
            get {
                return ResourceManager.GetString("ReportVersion", resourceCulture);
            }
        }
        
        public static string ResetShiftCounter {
            get {
                return ResourceManager.GetString("ResetShiftCounter", resourceCulture);
            }
        }
        
        public static string ResetStatistic {
            get {
                return ResourceManager.GetString("ResetStatistic", resourceCulture);
            }
        }
        
        public static string ResetToolCounter {
            get {
                return ResourceManager.GetString("ResetToolCounter", resourceCulture);
            }
        }
        
        public static string Resistomat {
            get {
                return ResourceManager.GetString("Resistomat", resourceCulture);
            }
        }
        
        public static string RestoreDefaultOrder {
            get {
                return ResourceManager.GetString("RestoreDefaultOrder", resourceCulture);
            }
        }
        
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        public static string Retries {
            get {
                return ResourceManager.GetString("Retries", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsChangeDeviceTime {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsChangeDeviceTime", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsDeviceList {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsDeviceList", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsFirmwareUpdate {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsMeasurement {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMeasurement", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsNumericTestMode {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsNumericTestMode", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsSendParam {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsSendParam", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsSettings {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsSettings", resourceCulture);
            }
        }
        
        public static string RIGHTS_chkRightsTerminal {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsTerminal", resourceCulture);
            }
        }
        
        public static string Rs232 {
            get {
                return ResourceManager.GetString("Rs232", resourceCulture);
            }
        }
        
        public static string Rs232UsbInterfaceConfiguration {
            get {
                return ResourceManager.GetString("Rs232UsbInterfaceConfiguration", resourceCulture);
            }
        }
        
        public static string RunningCounter {
            get {
                return ResourceManager.GetString("RunningCounter", resourceCulture);
            }
        }
        
        public static string RunningCounterPerBatch {
            get {
                return ResourceManager.GetString("RunningCounterPerBatch", resourceCulture);
            }
        }
        
        public static string RunningCounterPerComponent {
            get {
                return ResourceManager.GetString("RunningCounterPerComponent", resourceCulture);
            }
        }
        
        public static string s {
            get {
                return ResourceManager.GetString("s", resourceCulture);
            }
        }
        
        public static string SaarchIsActiveXFilesFound {
            get {
                return ResourceManager.GetString("SaarchIsActiveXFilesFound", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveDestinationParameter {
            get {
                return ResourceManager.GetString("SaveDestinationParameter", resourceCulture);
            }
        }
        
        public static string SaveDeviceListFileErrorOccuredMessage {
            get {
                return ResourceManager.GetString("SaveDeviceListFileErrorOccuredMessage", resourceCulture);
            }
        }
        
        public static string SaveDeviceListFileTitle {
            get {
                return ResourceManager.GetString("SaveDeviceListFileTitle", resourceCulture);
            }
        }
        
        public static string SaveDeviceListTitle {
            get {
                return ResourceManager.GetString("SaveDeviceListTitle", resourceCulture);
            }
        }
        
        public static string SaveGroupProtocol {
            get {
                return ResourceManager.GetString("SaveGroupProtocol", resourceCulture);
            }
        }
        
        public static string SaveProtocols {
            get {
                return ResourceManager.GetString("SaveProtocols", resourceCulture);
            }
        }
        
        public static string SaveUnsavedMeasurementProtocols {
            get {
                return ResourceManager.GetString("SaveUnsavedMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string SavingMeasurementProtocols {
            get {
                return ResourceManager.GetString("SavingMeasurementProtocols", resourceCulture);
            }
        }
        
        public static string ScopeOfTheBasicAndPlusVersion {
            get {
                return ResourceManager.GetString("ScopeOfTheBasicAndPlusVersion", resourceCulture);
            }
        }
        
        public static string ScriptSequence {
            get {
                return ResourceManager.GetString("ScriptSequence", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string SearchAbortedXFilesFound {
            get {
                return ResourceManager.GetString("SearchAbortedXFilesFound", resourceCulture);
            }
        }
    }
}
