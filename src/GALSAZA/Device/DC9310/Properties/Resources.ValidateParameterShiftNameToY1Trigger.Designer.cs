namespace GALSAZA.Device.DC9310.Properties {
    public partial class Resources {
        
        public static string ValidateParameterShiftName {
            get {
                return ResourceManager.GetString("ValidateParameterShiftName", resourceCulture);
            }
        }
        
        public static string ValidateParameterSn1 {
            get {
                return ResourceManager.GetString("ValidateParameterSn1", resourceCulture);
            }
        }
        
        public static string ValidateParameterSn2 {
            get {
                return ResourceManager.GetString("ValidateParameterSn2", resourceCulture);
            }
        }
        
        public static string ValidateParameterUserpassword {
            get {
                return ResourceManager.GetString("ValidateParameterUserpassword", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormDescription {
            get {
                return ResourceManager.GetString("ValidateProblemFormDescription", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormParameter {
            get {
                return ResourceManager.GetString("ValidateProblemFormParameter", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormSection {
            get {
                return ResourceManager.GetString("ValidateProblemFormSection", resourceCulture);
            }
        }
        
        public static string ValidateProblemFormTitle {
            get {
                return ResourceManager.GetString("ValidateProblemFormTitle", resourceCulture);
            }
        }
        
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        public static string ValueForToolCounterAlarm {
            get {
                return ResourceManager.GetString("ValueForToolCounterAlarm", resourceCulture);
            }
        }
        
        public static string ValueMustnotBeGreatherThanMessage {
            get {
                return ResourceManager.GetString("ValueMustnotBeGreatherThanMessage", resourceCulture);
            }
        }
        
        public static string ValueTable {
            get {
                return ResourceManager.GetString("ValueTable", resourceCulture);
            }
        }
        
        public static string Warning128_32ProgramsTitle {
            get {
                return ResourceManager.GetString("Warning128_32ProgramsTitle", resourceCulture);
            }
        }
        
        public static string WarningThisIs128ProgramDeviceUpload32 {
            get {
                return ResourceManager.GetString("WarningThisIs128ProgramDeviceUpload32", resourceCulture);
            }
        }
        
        public static string WarningThisIs32ProgramDeviceUpload128 {
            get {
                return ResourceManager.GetString("WarningThisIs32ProgramDeviceUpload128", resourceCulture);
            }
        }
        
        public static string Weighting {
            get {
                return ResourceManager.GetString("Weighting", resourceCulture);
            }
        }
        
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        public static string Worker {
            get {
                return ResourceManager.GetString("Worker", resourceCulture);
            }
        }
        
        public static string WritingMainParameter {
            get {
                return ResourceManager.GetString("WritingMainParameter", resourceCulture);
            }
        }
        
        public static string WritingProgramParameterX {
            get {
                return ResourceManager.GetString("WritingProgramParameterX", resourceCulture);
            }
        }
        
        public static string XOfY {
            get {
                return ResourceManager.GetString("XOfY", resourceCulture);
            }
        }
        
        public static string XSampling {
            get {
                return ResourceManager.GetString("XSampling", resourceCulture);
            }
        }
        
        public static string XStartValue {
            get {
                return ResourceManager.GetString("XStartValue", resourceCulture);
            }
        }
        
        public static string XStoppValue {
            get {
                return ResourceManager.GetString("XStoppValue", resourceCulture);
            }
        }
        
        public static string Y1ReferencePoint {
            get {
                return ResourceManager.GetString("Y1ReferencePoint", resourceCulture);
            }
        }
        
        public static string Y1Sampling {
            get {
                return ResourceManager.GetString("Y1Sampling", resourceCulture);
            }
        }
        
        public static string Y1StartValue {
            get {
                return ResourceManager.GetString("Y1StartValue", resourceCulture);
            }
        }
        
        public static string Y1StoppValue {
            get {
                return ResourceManager.GetString("Y1StoppValue", resourceCulture);
            }
        }
        
        public static string Y1Trigger {
            get {
                return ResourceManager.GetString("Y1Trigger", resourceCulture);
            }
        }
    }
}
