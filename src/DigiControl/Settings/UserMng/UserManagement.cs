/*
 * Keeps the user list and loads or saves it through the IBCPPersistenceProvider service of the
 * application context. LoadSettings records its path in the static CurrentFile, which the
 * parameterless SaveSettings reuses, so a load has to come before that save. A missing file yields
 * a new list. Any list without users is handed to InitializeWithDefaultValues before Initialize is
 * called, and Initialize does nothing here.
 */
using MeldaTra.Parameters.Contracts; using MeldaTra.Persistence.Contracts;
using System;
using System.Collections.Generic;
using System.IO;

namespace DigiControl.Settings.UserMng
{
    [Serializable]
    class UserManagement : List<IBCPUser>, IBCPUserManagement
    {
        public bool IsUserListManipulatet { get; set; }

        /// <summary>
        /// Rights arrive as an int mask and are cast to UserRights. The new User also refreshes
        /// RightsDict through its Rights setter, and IsUserListManipulatet is left unchanged.
        /// </summary>
        public IBCPUser Add(string name, string pwd, int rights) {
            var user = new User(name, pwd, (UserRights)rights);
            base.Add(user);
            return user;
        }

        #region Singleton
        public static string CurrentFile {
            get; protected set;
        }
        public static UserManagement LoadSettings() {
            return LoadSettings(AppConsts.CommonApplicationPath + "\\ApplicationSettings.ini");
        }

        public static UserManagement LoadSettings(string fileNameWithPath) {
            // CurrentFile is set before the existence check, so a later SaveSettings() writes to
            // this path even when nothing was loaded from it.
            CurrentFile = fileNameWithPath;
            UserManagement userManagement = null;
            var persistenceProvider = Program.AppContext.GetService<IBCPPersistenceProvider>();

            if (File.Exists(fileNameWithPath)) {
                userManagement = persistenceProvider.Load<UserManagement>(fileNameWithPath);
            }
            else {
                userManagement = new UserManagement();
            }
            if (userManagement.Count <= 0) {
                persistenceProvider.InitializeWithDefaultValues<UserManagement>(userManagement);
            }

            userManagement.Initialize();

            return userManagement;
        }

        private static IBCPUser DefaultDeletedUser() {
            return new User("ManipulatedUser", "<PASSWORD>", UserRights.NoRights);
        }

        private static IBCPUser DefaultStandardUser() {
            return new User("DefaultStandardUser", "_NONE_PWD_", UserRights.AllRights);
        }

        public bool SaveSettings() {
            return SaveSettings(CurrentFile);
        }

        public bool SaveSettings(string fileNameWithPath) {
            bool saved = false;
            var persistenceProvider = Program.AppContext.GetService<IBCPPersistenceProvider>();

            // The result is whatever Save reports; no exception is caught here.
            saved = persistenceProvider.Save<UserManagement>(fileNameWithPath, this);
            return saved;
        }

        #endregion
        
        #region IBCUserManagement Member

        public void Initialize() {
        }

        #endregion
    }
}
