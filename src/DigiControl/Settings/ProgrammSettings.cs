/*
 * Groups the program's settings objects (global and local application settings, user settings,
 * user management, the device list and licence management) into one data object. Each property
 * reads or replaces its held reference directly, with no checks, copies or defaults, so each one
 * stays null until a caller assigns it.
 */
using System.Windows.Forms;
using DigiControl.Settings.UserMng;
using MeldaTra.Parameters.Data;

namespace DigiControl.Settings
{
    internal class ProgrammSettings : CBCPDataObject
    {
        /// <summary>
        /// Global and local settings are two independent ApplicationSettings references, so
        /// assigning one leaves the other unchanged.
        /// </summary>
        private ApplicationSettings m_appSettingsGlobal;
        private ApplicationSettings m_appSettingsLocal;
        private UserSettings m_userSettings;
        private UserManagement m_userMng;
        private DeviceListController m_deviceListController;
        private LicenceManagement m_licMng;

        #region Properties

        public ApplicationSettings AppSettingsGlobal
        {
            get { return m_appSettingsGlobal; }
            // Swaps only the reference, so code still holding the previous object keeps using it.
            set { m_appSettingsGlobal = value; }
        }

        public ApplicationSettings AppSettingsLocal
        {
            get { return m_appSettingsLocal; }
            set { m_appSettingsLocal = value; }
        }

        public UserSettings UserSettings
        {
            get { return m_userSettings; }
            set { m_userSettings = value; }
        }

        public UserManagement UserManagement
        {
            get { return m_userMng; }
            set { m_userMng = value; }
        }

        public DeviceListController DeviceListController
        {
            get { return m_deviceListController; }
            set { m_deviceListController = value; }
        }

        public LicenceManagement LicenceManagement
        {
            get { return m_licMng; }
            set { m_licMng = value; }
        }
        #endregion
    }
}
