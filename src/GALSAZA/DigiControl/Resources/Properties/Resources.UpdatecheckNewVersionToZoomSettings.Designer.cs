namespace GALSAZA.DigiControl.Resources.Properties {
    public partial class Resources {
        
        public static string Updatecheck_NewVersionFoud {
            get {
                return ResourceManager.GetString("Updatecheck_NewVersionFoud", resourceCulture);
            }
        }
        
        public static string Updatecheck_NoCheck {
            get {
                return ResourceManager.GetString("Updatecheck_NoCheck", resourceCulture);
            }
        }
        
        public static string Updatecheck_NoInfo {
            get {
                return ResourceManager.GetString("Updatecheck_NoInfo", resourceCulture);
            }
        }
        
        public static string Updatecheck_NoInfoLong {
            get {
                return ResourceManager.GetString("Updatecheck_NoInfoLong", resourceCulture);
            }
        }
        
        public static string Updatecheck_Pruefen {
            get {
                return ResourceManager.GetString("Updatecheck_Pruefen", resourceCulture);
            }
        }
        
        public static string Updatecheck_Security {
            get {
                return ResourceManager.GetString("Updatecheck_Security", resourceCulture);
            }
        }
        
        public static string Updatecheck_Version {
            get {
                return ResourceManager.GetString("Updatecheck_Version", resourceCulture);
            }
        }
        
        public static string UpdateDeviceTimeWhileStartingMeasurementMode {
            get {
                return ResourceManager.GetString("UpdateDeviceTimeWhileStartingMeasurementMode", resourceCulture);
            }
        }
        
        public static string UpdateDeviceWithNewFoundComSettings {
            get {
                return ResourceManager.GetString("UpdateDeviceWithNewFoundComSettings", resourceCulture);
            }
        }
        
        public static string Usb {
            get {
                return ResourceManager.GetString("Usb", resourceCulture);
            }
        }
        
        public static string USB_STICK_ERROR {
            get {
                return ResourceManager.GetString("USB_STICK_ERROR", resourceCulture);
            }
        }
        
        public static string UsbSearch {
            get {
                return ResourceManager.GetString("UsbSearch", resourceCulture);
            }
        }
        
        public static string UsbStickProtocolSearch {
            get {
                return ResourceManager.GetString("UsbStickProtocolSearch", resourceCulture);
            }
        }
        
        public static string UseOrderSheetDataFromDevice {
            get {
                return ResourceManager.GetString("UseOrderSheetDataFromDevice", resourceCulture);
            }
        }
        
        public static string UserAccess {
            get {
                return ResourceManager.GetString("UserAccess", resourceCulture);
            }
        }
        
        public static string UserDefinedColors {
            get {
                return ResourceManager.GetString("UserDefinedColors", resourceCulture);
            }
        }
        
        public static string UseSimpleMeasurementModeWithoutGroup {
            get {
                return ResourceManager.GetString("UseSimpleMeasurementModeWithoutGroup", resourceCulture);
            }
        }
        
        public static string UseSuffix {
            get {
                return ResourceManager.GetString("UseSuffix", resourceCulture);
            }
        }
        
        public static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        public static string ValueAxis {
            get {
                return ResourceManager.GetString("ValueAxis", resourceCulture);
            }
        }
        
        public static string VerificationRuns {
            get {
                return ResourceManager.GetString("VerificationRuns", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string Warnings {
            get {
                return ResourceManager.GetString("Warnings", resourceCulture);
            }
        }
        
        public static string WhereCanIFindTheLicenseKeyForThePlusLicense {
            get {
                return ResourceManager.GetString("WhereCanIFindTheLicenseKeyForThePlusLicense", resourceCulture);
            }
        }
        
        public static string WriteAttempts {
            get {
                return ResourceManager.GetString("WriteAttempts", resourceCulture);
            }
        }
        
        public static string XChannel {
            get {
                return ResourceManager.GetString("XChannel", resourceCulture);
            }
        }
        
        public static string XFilesImported {
            get {
                return ResourceManager.GetString("XFilesImported", resourceCulture);
            }
        }
        
        public static string XIsStarting {
            get {
                return ResourceManager.GetString("XIsStarting", resourceCulture);
            }
        }
        
        public static string XNewMeasurementDetected {
            get {
                return ResourceManager.GetString("XNewMeasurementDetected", resourceCulture);
            }
        }
        
        public static string XOfY {
            get {
                return ResourceManager.GetString("XOfY", resourceCulture);
            }
        }
        
        public static string XProtocolsFound {
            get {
                return ResourceManager.GetString("XProtocolsFound", resourceCulture);
            }
        }
        
        public static string XWasCancelled {
            get {
                return ResourceManager.GetString("XWasCancelled", resourceCulture);
            }
        }
        
        public static string XWasStopped {
            get {
                return ResourceManager.GetString("XWasStopped", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
        
        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
        
        public static string ZoomControl_Auto {
            get {
                return ResourceManager.GetString("ZoomControl_Auto", resourceCulture);
            }
        }
        
        public static string ZoomControl_FromDigiforce {
            get {
                return ResourceManager.GetString("ZoomControl_FromDigiforce", resourceCulture);
            }
        }
        
        public static string ZoomControl_Manual {
            get {
                return ResourceManager.GetString("ZoomControl_Manual", resourceCulture);
            }
        }
        
        public static string ZoomSettings {
            get {
                return ResourceManager.GetString("ZoomSettings", resourceCulture);
            }
        }
    }
}
