/*
 * Reads and writes this device's settings file through the application's persistence provider
 * service; each tagged property maps to a section, key and default text. Loading stores the chosen
 * path in a static property shared by all instances, so the parameterless save writes to the most
 * recently loaded path.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using System.IO;

namespace GALSAZA.Device.DC9311.Settings
{
    public class SettingsDevice : CBCPDataObject, IBCPSoftwareParameters
    {
        private const string FILE_NAME = "9311Settings.ini";
        private IBCFAppContext _appContext = GlobalFactory.CurrentAppContext;

        public static string CurrentFile { get; protected set; }

        public SettingsDevice LoadSettings()
        {
            // The default file sits in the same directory as the application settings file.
            return LoadSettings(Path.GetDirectoryName(_appContext.ApplicationSettings.SettingsFile) + @"\" + FILE_NAME);
        }

        public SettingsDevice LoadSettings(string fileNameWithPath)
        {
            // Recorded even when the file is absent, so a later parameterless save creates it at
            // this path.
            CurrentFile = fileNameWithPath;
            SettingsDevice output = null;

            var persistenceProvider = _appContext.GetService<IBCPPersistenceProvider>();
            if (File.Exists(fileNameWithPath))
            {
                output = persistenceProvider.Load<SettingsDevice>(fileNameWithPath);
            }
            else
            {
                // With no file, a new instance gets the provider's default initialization instead
                // of only its property initializers.
                output = new SettingsDevice();
                persistenceProvider.InitializeWithDefaultValues(output);
            }
            // Callers must use the returned object, because loading does not change this instance.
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

        #region Option
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "DeviceOption", "0")]
        public int NewDeviceParameterOption { get; set; } = 0;

        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Sonderbyte1", "0")]
        public int NewDeviceParameterSonderbyte { get; set; } = 0;

        /// <summary>
        /// Without an initializer this starts at 0 and takes the "1" default only through loading
        /// or default initialization.
        /// </summary>
        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Kagl", "1")]
        public int NewDeviceParameterKagl { get; set; }

        #endregion

        [ABCRPropertyAttributeSerialize("NEW_PARAM", "Fieldbus", "0")]
        public int NewDeviceParameterFieldbus { get; set; } = 0;

        #endregion
    }
}
