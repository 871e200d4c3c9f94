/*
 * Keeps a user's rights as one bit field and exposes each right as a boolean view of it. Rights
 * and RightsData read or write the whole field as the enum or an integer. Assigning Rights
 * replaces the field. If the new value equals the global CurrentUserRights, the eight named flags
 * are then written into the application's rights dictionary. The constructor assigns through
 * Rights, so a User built with the session's rights value publishes them too.
 */
using System;
using System.Collections.Specialized;
using MeldaTra.Parameters.Contracts;

namespace DigiControl.Settings.UserMng {
    [Serializable]
    public class User : IBCPUser {
        public User(string Username, string Pwd, UserRights Rights) {
            UserName = Username;
            this.Pwd = Pwd;
            this.Rights = Rights;
        }

        #region IBCPUser Member

        public string UserName { get; set; }
        public string Pwd { get; set; }

        /// <summary>
        /// Integer view of the same field; the setter goes through Rights, so it can also trigger
        /// publishing.
        /// </summary>
        public int RightsData {
            get { return (int)Rights; }
            set { Rights = (UserRights)value; }
        }

        BitVector32 _bvRights = new BitVector32();
        public UserRights Rights {
            get { return (UserRights)_bvRights.Data; }
            set {
                // The field is replaced before the publish calls below, because they read each
                // flag back from it; any earlier per-flag changes are discarded.
                _bvRights = new BitVector32((int)value);
                // Only the logged-on user's rights are the session's rights.
                if ((int)value != Program.Settings.AppSettingsGlobal.CurrentUserRights) return;
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightSendParameter), RightSendParameter);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightEditSettings), RightEditSettings);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightChangeDevicelist), RightChangeDevicelist);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightStartMeasuring), RightStartMeasuring);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightChangeDeviceTime), RightChangeDeviceTime);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightExecuteFirmwareUpdate), RightExecuteFirmwareUpdate);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightExecuteNumericTestMode), RightExecuteNumericTestMode);
                Program.AppContext.RightsDict.AddKeyValue(nameof(RightExecuteTestterminal), RightExecuteTestterminal);
            }
        }

        /// <summary>
        /// The int value of a UserRights member is used as a mask, not a bit position, so a flag
        /// reads true only when every bit of that value is set. Setting a single flag never updates
        /// the rights dictionary.
        /// </summary>
        public bool RightSendParameter {
            get { return _bvRights[(int)UserRights.SendParameter]; }
            set { _bvRights[(int)UserRights.SendParameter] = value; }
        }

        public bool RightExecuteNumericTestMode {
            get { return _bvRights[(int)UserRights.ExecuteNumericTestMode]; }
            set { _bvRights[(int)UserRights.ExecuteNumericTestMode] = value; }
        }

        public bool RightEditSettings {
            get { return _bvRights[(int)UserRights.AppEditSettings]; }
            set { _bvRights[(int)UserRights.AppEditSettings] = value; }
        }

        public bool RightChangeDevicelist {
            get { return _bvRights[(int)UserRights.ChangeDevicelist]; }
            set { _bvRights[(int)UserRights.ChangeDevicelist] = value; }
        }

        public bool RightStartMeasuring {
            get { return _bvRights[(int)UserRights.StartMeasuring]; }
            set { _bvRights[(int)UserRights.StartMeasuring] = value; }
        }

        public bool RightChangeDeviceTime {
            get { return _bvRights[(int)UserRights.ChangeDeviceTime]; }
            set { _bvRights[(int)UserRights.ChangeDeviceTime] = value; }
        }

        public bool RightExecuteTestterminal {
            get { return _bvRights[(int)UserRights.ExecuteTestTerminal]; }
            set { _bvRights[(int)UserRights.ExecuteTestTerminal] = value; }
        }

        public bool RightExecuteFirmwareUpdate {
            get { return _bvRights[(int)UserRights.ExecuteFirmwareUpdate]; }
            set { _bvRights[(int)UserRights.ExecuteFirmwareUpdate] = value; }
        }
        #endregion
    }
}
