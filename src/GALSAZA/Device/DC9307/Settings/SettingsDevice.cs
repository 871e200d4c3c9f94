using System.IO;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Settings
{
    /// <summary>
    /// Settings of the 9307 part, kept in 9307Settings.ini beside the application settings file
    /// (as the sibling parts keep theirs): the choices of the new-parameter dialog.
    /// </summary>
    public class SettingsDevice : CBCPDataObject, IBCPSoftwareParameters
    {
        private const string FILE_NAME = "9307Settings.ini";
        private IBCFAppContext _appContext = GlobalFactory.CurrentAppContext;

        public static string CurrentFile { get; protected set; }

        public SettingsDevice LoadSettings()
        {
            return LoadSettings(Path.GetDirectoryName(_appContext.ApplicationSettings.SettingsFile) + @"\" + FILE_NAME);
        }

        public SettingsDevice LoadSettings(string fileNameWithPath)
        {
            // Set before loading, so a later SaveSettings() writes to the same path even when
            // the file does not exist yet.
            CurrentFile = fileNameWithPath;
            SettingsDevice output;

            var persistenceProvider = _appContext.GetService<IBCPPersistenceProvider>();
            if (File.Exists(fileNameWithPath))
            {
                output = persistenceProvider.Load<SettingsDevice>(fileNameWithPath);
            }
            else
            {
                output = new SettingsDevice();
                persistenceProvider.InitializeWithDefaultValues(output);
            }
            output.Initialize();
            return output;
        }

        public bool SaveSettings()
        {
            return SaveSettings(CurrentFile);
        }

        public bool SaveSettings(string fileNameWithPath)
        {
            var persistenceProvider = _appContext.GetService<IBCPPersistenceProvider>();
            return persistenceProvider.Save(fileNameWithPath, this);
        }

        public void Initialize()
        {

        }

        #region Parameter

        /// <summary>
        /// Index of the fieldbus selection of the new-parameter dialog.
        /// </summary>
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Fieldbus", "0")]
        public int NewDeviceParameterFieldbus { get; set; }

        /// <summary>
        /// 0 = device with 32 programs, 1 = device with 128 programs.
        /// </summary>
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Programs32", "0")]
        public int NewDeviceParameter32Programs { get; set; }

        #endregion
    }
}
