namespace GALSAZA.DigiControl.Resources.Properties {
    public partial class Resources {
        
        public static string FAVORITES_RemoveAllFavAck {
            get {
                return ResourceManager.GetString("FAVORITES_RemoveAllFavAck", resourceCulture);
            }
        }
        
        public static string FAVORITES_RemoveFavorites {
            get {
                return ResourceManager.GetString("FAVORITES_RemoveFavorites", resourceCulture);
            }
        }
        
        public static string FAVORITES_SelectedFavorites {
            get {
                return ResourceManager.GetString("FAVORITES_SelectedFavorites", resourceCulture);
            }
        }
        
        public static string FAVORITES_Settings {
            get {
                return ResourceManager.GetString("FAVORITES_Settings", resourceCulture);
            }
        }
        
        public static string FieldbusupdateSucceedMessage {
            get {
                return ResourceManager.GetString("FieldbusupdateSucceedMessage", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileChecksum {
            get {
                return ResourceManager.GetString("FileChecksum", resourceCulture);
            }
        }
        
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        public static string FilePath {
            get {
                return ResourceManager.GetString("FilePath", resourceCulture);
            }
        }
        
        public static string FileSearchCompleted {
            get {
                return ResourceManager.GetString("FileSearchCompleted", resourceCulture);
            }
        }
        
        public static string FileSearchWasCancelled {
            get {
                return ResourceManager.GetString("FileSearchWasCancelled", resourceCulture);
            }
        }
        
        public static string FileXWasImported {
            get {
                return ResourceManager.GetString("FileXWasImported", resourceCulture);
            }
        }
        
        public static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }
        
        public static string Filling {
            get {
                return ResourceManager.GetString("Filling", resourceCulture);
            }
        }
        
        public static string FillingIfActive {
            get {
                return ResourceManager.GetString("FillingIfActive", resourceCulture);
            }
        }
        
        public static string ForegroundColor {
            get {
                return ResourceManager.GetString("ForegroundColor", resourceCulture);
            }
        }
        
        public static string FoundAnotherDevice {
            get {
                return ResourceManager.GetString("FoundAnotherDevice", resourceCulture);
            }
        }
        
        public static string FoundDeviceWithDifferentCommunicationParameters {
            get {
                return ResourceManager.GetString("FoundDeviceWithDifferentCommunicationParameters", resourceCulture);
            }
        }
        
        public static string FoundGroupProtocols {
            get {
                return ResourceManager.GetString("FoundGroupProtocols", resourceCulture);
            }
        }
        
        public static string FreeRun {
            get {
                return ResourceManager.GetString("FreeRun", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string Functions {
            get {
                return ResourceManager.GetString("Functions", resourceCulture);
            }
        }
        
        public static string German {
            get {
                return ResourceManager.GetString("German", resourceCulture);
            }
        }
        
        public static string GoToStandardDirectory {
            get {
                return ResourceManager.GetString("GoToStandardDirectory", resourceCulture);
            }
        }
        
        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }
        
        public static string GraphSettings {
            get {
                return ResourceManager.GetString("GraphSettings", resourceCulture);
            }
        }
        
        public static string GraphZoomSettingsDigiforceInformationText {
            get {
                return ResourceManager.GetString("GraphZoomSettingsDigiforceInformationText", resourceCulture);
            }
        }
        
        public static string GridLine {
            get {
                return ResourceManager.GetString("GridLine", resourceCulture);
            }
        }
        
        public static string Groupe {
            get {
                return ResourceManager.GetString("Groupe", resourceCulture);
            }
        }
        
        public static string GroupeA {
            get {
                return ResourceManager.GetString("GroupeA", resourceCulture);
            }
        }
        
        public static string GroupeAutonom {
            get {
                return ResourceManager.GetString("GroupeAutonom", resourceCulture);
            }
        }
        
        public static string GroupeB {
            get {
                return ResourceManager.GetString("GroupeB", resourceCulture);
            }
        }
        
        public static string GroupeName {
            get {
                return ResourceManager.GetString("GroupeName", resourceCulture);
            }
        }
        
        public static string GroupeProtocol {
            get {
                return ResourceManager.GetString("GroupeProtocol", resourceCulture);
            }
        }
        
        public static string GroupeProtocols {
            get {
                return ResourceManager.GetString("GroupeProtocols", resourceCulture);
            }
        }
        
        public static string GroupeState {
            get {
                return ResourceManager.GetString("GroupeState", resourceCulture);
            }
        }
        
        public static string GroupeStationSingleResults {
            get {
                return ResourceManager.GetString("GroupeStationSingleResults", resourceCulture);
            }
        }
        
        public static string h {
            get {
                return ResourceManager.GetString("h", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Backupeditor {
            get {
                return ResourceManager.GetString("HELP_Dialog_Backupeditor", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Change_Password {
            get {
                return ResourceManager.GetString("HELP_Dialog_Change_Password", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Check_Device_List {
            get {
                return ResourceManager.GetString("HELP_Dialog_Check_Device_List", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Clock_Sync {
            get {
                return ResourceManager.GetString("HELP_Dialog_Clock_Sync", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_List {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_List", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Properties_Common {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Properties_Common", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Properties_Communication {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Properties_Communication", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Properties_Measmode_Dataaquisation {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Properties_Measmode_Dataaquisation", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Properties_Measmode_Doku {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Properties_Measmode_Doku", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Properties_Measmode_Doku_Sep {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Properties_Measmode_Doku_Sep", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Search_Advanced {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Search_Advanced", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Device_Search_Simple {
            get {
                return ResourceManager.GetString("HELP_Dialog_Device_Search_Simple", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Edit_Remote_Id {
            get {
                return ResourceManager.GetString("HELP_Dialog_Edit_Remote_Id", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Error_Log {
            get {
                return ResourceManager.GetString("HELP_Dialog_Error_Log", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Favoriten {
            get {
                return ResourceManager.GetString("HELP_Dialog_Favoriten", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Flash_Firmware {
            get {
                return ResourceManager.GetString("HELP_Dialog_Flash_Firmware", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Interface_Configuration {
            get {
                return ResourceManager.GetString("HELP_Dialog_Interface_Configuration", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Laborbetrieb {
            get {
                return ResourceManager.GetString("HELP_Dialog_Laborbetrieb", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Lizenz {
            get {
                return ResourceManager.GetString("HELP_Dialog_Lizenz", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_MeasCheck {
            get {
                return ResourceManager.GetString("HELP_Dialog_MeasCheck", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Measdata_Export {
            get {
                return ResourceManager.GetString("HELP_Dialog_Measdata_Export", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Measdata_Print {
            get {
                return ResourceManager.GetString("HELP_Dialog_Measdata_Print", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messbetrieb_Config_Devicelist_Add_Device {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messbetrieb_Config_Devicelist_Add_Device", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Device {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Device", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Protocol {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Protocol", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messbetrieb_Curve {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messbetrieb_Curve", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messdatenlogger {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messdatenlogger", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Access {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Access", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Ordersheet {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Ordersheet", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Plc {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Plc", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Profibus {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Profibus", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Program {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Program", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Basic_Setup {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Basic_Setup", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_New_Device_Type_Select {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_New_Device_Type_Select", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_ChannelSettings {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_ChannelSettings", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_Evaluation {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_Evaluation", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_MeasurementMode {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_MeasurementMode", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_Sensortest {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_Sensortest", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_Switchpoints {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_Switchpoints", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Program_UserDefinedValues {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Program_UserDefinedValues", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter_Save_Transmit {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter_Save_Transmit", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Parameter9306_Import {
            get {
                return ResourceManager.GetString("HELP_Dialog_Parameter9306_Import", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Port_Selection {
            get {
                return ResourceManager.GetString("HELP_Dialog_Port_Selection", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Edit_Copy_Programs {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Edit_Copy_Programs", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Edit_Copy_Sesordata {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Edit_Copy_Sesordata", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Edit_Init_Programs {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Edit_Init_Programs", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Reset_Shift_Counter {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Reset_Shift_Counter", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Reset_Statistic {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Reset_Statistic", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Program_Data_Reset_Tool_Counter {
            get {
                return ResourceManager.GetString("HELP_Dialog_Program_Data_Reset_Tool_Counter", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Progress {
            get {
                return ResourceManager.GetString("HELP_Dialog_Progress", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Protokollsuche_Gruppe {
            get {
                return ResourceManager.GetString("HELP_Dialog_Protokollsuche_Gruppe", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Protokollsuche_Manuell {
            get {
                return ResourceManager.GetString("HELP_Dialog_Protokollsuche_Manuell", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Protokollsuche_Messprotokoll {
            get {
                return ResourceManager.GetString("HELP_Dialog_Protokollsuche_Messprotokoll", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Proxy {
            get {
                return ResourceManager.GetString("HELP_Dialog_Proxy", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Report_Parameter_Preselection {
            get {
                return ResourceManager.GetString("HELP_Dialog_Report_Parameter_Preselection", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Select_Device {
            get {
                return ResourceManager.GetString("HELP_Dialog_Select_Device", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Ablage {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Ablage", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Drucker {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Drucker", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_International {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_International", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Messbetrieb {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Messbetrieb", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Parameter {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Parameter", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Presentation {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Presentation", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Sicherheit {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Sicherheit", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Steuerung {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Steuerung", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Software_Update {
            get {
                return ResourceManager.GetString("HELP_Dialog_Software_Update", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Sps_Io {
            get {
                return ResourceManager.GetString("HELP_Dialog_Sps_Io", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Terminal {
            get {
                return ResourceManager.GetString("HELP_Dialog_Terminal", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_UsbStickProtokolle {
            get {
                return ResourceManager.GetString("HELP_Dialog_UsbStickProtokolle", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Validate_Problem {
            get {
                return ResourceManager.GetString("HELP_Dialog_Validate_Problem", resourceCulture);
            }
        }
        
        public static string HELP_File_Main {
            get {
                return ResourceManager.GetString("HELP_File_Main", resourceCulture);
            }
        }
        
        public static string HELP_File_Missing_Text {
            get {
                return ResourceManager.GetString("HELP_File_Missing_Text", resourceCulture);
            }
        }
        
        public static string HELP_File_Missing_Title {
            get {
                return ResourceManager.GetString("HELP_File_Missing_Title", resourceCulture);
            }
        }
        
        public static string HELP_Graph_Edit {
            get {
                return ResourceManager.GetString("HELP_Graph_Edit", resourceCulture);
            }
        }
        
        public static string HELP_Protocol_Viewer {
            get {
                return ResourceManager.GetString("HELP_Protocol_Viewer", resourceCulture);
            }
        }
        
        public static string HelpFile {
            get {
                return ResourceManager.GetString("HelpFile", resourceCulture);
            }
        }
        
        public static string Icon {
            get {
                return ResourceManager.GetString("Icon", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Icon_Accept {
            get {
                object obj = ResourceManager.GetObject("Icon_Accept", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Datalogger {
            get {
                object obj = ResourceManager.GetObject("Icon_Datalogger", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_DeviceError {
            get {
                object obj = ResourceManager.GetObject("Icon_DeviceError", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_DeviceProperties {
            get {
                object obj = ResourceManager.GetObject("Icon_DeviceProperties", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Explorer {
            get {
                object obj = ResourceManager.GetObject("Icon_Explorer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Help {
            get {
                object obj = ResourceManager.GetObject("Icon_Help", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_HourglassAdd {
            get {
                object obj = ResourceManager.GetObject("Icon_HourglassAdd", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Ignore {
            get {
                object obj = ResourceManager.GetObject("Icon_Ignore", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Invalid {
            get {
                object obj = ResourceManager.GetObject("Icon_Invalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_leftsmall {
            get {
                object obj = ResourceManager.GetObject("Icon_leftsmall", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Licence {
            get {
                object obj = ResourceManager.GetObject("Icon_Licence", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_MeasLaboratory {
            get {
                object obj = ResourceManager.GetObject("Icon_MeasLaboratory", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_MeasNumeric {
            get {
                object obj = ResourceManager.GetObject("Icon_MeasNumeric", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_MeasprotocolPrint {
            get {
                object obj = ResourceManager.GetObject("Icon_MeasprotocolPrint", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterDevice {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterDevice", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterDownload {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterDownload", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterFile {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterFile", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterNew {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterNew", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterPrint {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterPrint", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Parameterprintdevice {
            get {
                object obj = ResourceManager.GetObject("Icon_Parameterprintdevice", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Parameterprintfile {
            get {
                object obj = ResourceManager.GetObject("Icon_Parameterprintfile", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_ParameterUpload {
            get {
                object obj = ResourceManager.GetObject("Icon_ParameterUpload", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Programfile {
            get {
                object obj = ResourceManager.GetObject("Icon_Programfile", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Programnew {
            get {
                object obj = ResourceManager.GetObject("Icon_Programnew", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Programstart {
            get {
                object obj = ResourceManager.GetObject("Icon_Programstart", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_rightsmall {
            get {
                object obj = ResourceManager.GetObject("Icon_rightsmall", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Search {
            get {
                object obj = ResourceManager.GetObject("Icon_Search", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Settings {
            get {
                object obj = ResourceManager.GetObject("Icon_Settings", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_SmileyGray {
            get {
                object obj = ResourceManager.GetObject("Icon_SmileyGray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_SmileyGreen {
            get {
                object obj = ResourceManager.GetObject("Icon_SmileyGreen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_SmileyRed {
            get {
                object obj = ResourceManager.GetObject("Icon_SmileyRed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Softwareupdate {
            get {
                object obj = ResourceManager.GetObject("Icon_Softwareupdate", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Start {
            get {
                object obj = ResourceManager.GetObject("Icon_Start", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagdevice {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagdevice", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagdownload {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagdownload", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagfile {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagfile", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagnew {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagnew", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagprintdevice {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagprintdevice", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagprintfile {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagprintfile", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Tagupload {
            get {
                object obj = ResourceManager.GetObject("Icon_Tagupload", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Usb {
            get {
                object obj = ResourceManager.GetObject("Icon_Usb", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Icon_Valid1 {
            get {
                object obj = ResourceManager.GetObject("Icon_Valid1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string ImportAssistent {
            get {
                return ResourceManager.GetString("ImportAssistent", resourceCulture);
            }
        }
        
        public static string ImportAssistent9306_9307 {
            get {
                return ResourceManager.GetString("ImportAssistent9306_9307", resourceCulture);
            }
        }
        
        public static string ImportAssistent9310_9311 {
            get {
                return ResourceManager.GetString("ImportAssistent9310_9311", resourceCulture);
            }
        }
        
        public static string ImportAssistent9310old_9311 {
            get {
                return ResourceManager.GetString("ImportAssistent9310old_9311", resourceCulture);
            }
        }
        
        public static string ImportSelectedProtocols {
            get {
                return ResourceManager.GetString("ImportSelectedProtocols", resourceCulture);
            }
        }
        
        public static string InactiveDevices {
            get {
                return ResourceManager.GetString("InactiveDevices", resourceCulture);
            }
        }
        
        public static string IndividualProgramAllPrograms {
            get {
                return ResourceManager.GetString("IndividualProgramAllPrograms", resourceCulture);
            }
        }
        
        public static string IndividualProgramIndividual {
            get {
                return ResourceManager.GetString("IndividualProgramIndividual", resourceCulture);
            }
        }
        
        public static string IndividualProgramValidationErrorTextNoActivePrograms {
            get {
                return ResourceManager.GetString("IndividualProgramValidationErrorTextNoActivePrograms", resourceCulture);
            }
        }
        
        public static string IndividualProgramValidationErrorTextSegmentGreatherThanMaxProgram {
            get {
                return ResourceManager.GetString("IndividualProgramValidationErrorTextSegmentGreatherThanMaxProgram", resourceCulture);
            }
        }
        
        public static string IndividualProgramValidationErrorTextSegmentMultipleStar {
            get {
                return ResourceManager.GetString("IndividualProgramValidationErrorTextSegmentMultipleStar", resourceCulture);
            }
        }
        
        public static string IndividualProgramValidationErrorTextSegmentStartvalueGreather {
            get {
                return ResourceManager.GetString("IndividualProgramValidationErrorTextSegmentStartvalueGreather", resourceCulture);
            }
        }
        
        public static string IndividualProgramValidationErrorTextSegmentWrongMinusParameter {
            get {
                return ResourceManager.GetString("IndividualProgramValidationErrorTextSegmentWrongMinusParameter", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string Informations {
            get {
                return ResourceManager.GetString("Informations", resourceCulture);
            }
        }
        
        public static string InformationSavingFailedProtocolXMessage {
            get {
                return ResourceManager.GetString("InformationSavingFailedProtocolXMessage", resourceCulture);
            }
        }
        
        public static string InformationsWarningsAndErrors {
            get {
                return ResourceManager.GetString("InformationsWarningsAndErrors", resourceCulture);
            }
        }
        
        public static string InitializeTargetPrograms {
            get {
                return ResourceManager.GetString("InitializeTargetPrograms", resourceCulture);
            }
        }
        
        public static string InputDocumentationParameterInMeasuringMode {
            get {
                return ResourceManager.GetString("InputDocumentationParameterInMeasuringMode", resourceCulture);
            }
        }
        
        public static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        public static string InterfaceClosed {
            get {
                return ResourceManager.GetString("InterfaceClosed", resourceCulture);
            }
        }
        
        public static string InterfaceError {
            get {
                return ResourceManager.GetString("InterfaceError", resourceCulture);
            }
        }
        
        public static string InterfaceErrorMultibleCom {
            get {
                return ResourceManager.GetString("InterfaceErrorMultibleCom", resourceCulture);
            }
        }
        
        public static string InterfaceOpened {
            get {
                return ResourceManager.GetString("InterfaceOpened", resourceCulture);
            }
        }
        
        public static string InterfaceSetting {
            get {
                return ResourceManager.GetString("InterfaceSetting", resourceCulture);
            }
        }
        
        public static string InterfaceType {
            get {
                return ResourceManager.GetString("InterfaceType", resourceCulture);
            }
        }
        
        public static string Invalid {
            get {
                return ResourceManager.GetString("Invalid", resourceCulture);
            }
        }
        
        public static string INVALID_NAN_MEASVALUES {
            get {
                return ResourceManager.GetString("INVALID_NAN_MEASVALUES", resourceCulture);
            }
        }
    }
}
