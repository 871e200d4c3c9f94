/*
 * Loads and saves three integer device options in an ini file through the app's persistence
 * provider. LoadSettings loads the file or, when it is missing, builds a default instance. It then
 * records the path in the static CurrentFile, which the parameterless SaveSettings writes back to.
 */
using MeldaTra.Reflection;
using MeldaTra.Persistence;
using MeldaTra.Persistence.Contracts;
using System.IO;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using ABCRPropertyAttributeSerializeAttribute = MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize;
using MeldaTra.Utilities;



namespace GALSAZA.Device.DC9310.Settings
{
    public class SettingsDevice : CBCPDataObject, IBCPSoftwareParameters
    {
        const string FILE_NAME = "9310Settings.ini";

        static public string CurrentFile { get; protected set; }

        private IBCFAppContext _appContext = GlobalFactory.CurrentAppContext;

        #region public methods
        public SettingsDevice LoadSettings()
        {
            // The path is the folder of the application settings file plus a backslash and
            // FILE_NAME; for example, folder\main.cfg gives folder\9310Settings.ini.
            return LoadSettings(Path.GetDirectoryName(_appContext.ApplicationSettings.SettingsFile) + @"\" + FILE_NAME);
        }

        public SettingsDevice LoadSettings(string fileNameWithPath)
        {
            // Set before loading, so a later SaveSettings() targets this path. The field is
            // static, so the last load by any instance wins.
            CurrentFile = fileNameWithPath;
            SettingsDevice tSettingsDevice = null;
            var pp = _appContext.GetService<IBCPPersistenceProvider>();

            if (File.Exists(fileNameWithPath))
                tSettingsDevice = pp.Load<SettingsDevice>(fileNameWithPath);
            else
            {
                tSettingsDevice = new SettingsDevice();
                pp.InitializeWithDefaultValues<SettingsDevice>(tSettingsDevice);
            }

            // Returns a new instance instead of filling this one, so callers must use the returned
            // object.
            tSettingsDevice.Initialize();

            return tSettingsDevice;
        }

        public bool SaveSettings()
        {
            // Uses the path from the last LoadSettings. Before any load, it is null.
            return SaveSettings(CurrentFile);
        }

        public bool SaveSettings(string fileNameWithPath)
        {
            var pp = _appContext.GetService<IBCPPersistenceProvider>();
            return pp.Save(fileNameWithPath, this);
        }

        public void Initialize()
        {
            
        }

        #endregion public methods
        [ABCRPropertyAttributeSerializeAttribute("NEW_PARAM", "SensorOption", "0")]
        public int NewDeviceParameterSensorOption { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("NEW_PARAM", "HousingOption", "0")]
        public int NewDeviceParameterHousingOption { get; set; }

        [ABCRPropertyAttributeSerializeAttribute("NEW_PARAM", "Fieldbus", "0")]
        public int NewDeviceParameterFieldbus { get; set; }
    }
}
