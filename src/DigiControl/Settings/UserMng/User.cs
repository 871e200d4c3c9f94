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

        public int RightsData {
            get { return (int)Rights; }
            set { Rights = (UserRights)value; }
        }

        BitVector32 _bvRights = new BitVector32();
        public UserRights Rights {
            get { return (UserRights)_bvRights.Data; }
            set {
                _bvRights = new BitVector32((int)value);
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

        public bool RightSendParameter {
            get { return _bvRights[2]; }
            set { _bvRights[2] = value; }
        }

        public bool RightExecuteNumericTestMode {
            get { return _bvRights[4]; }
            set { _bvRights[4] = value; }
        }

        public bool RightEditSettings {
            get { return _bvRights[1]; }
            set { _bvRights[1] = value; }
        }

        public bool RightChangeDevicelist {
            get { return _bvRights[8]; }
            set { _bvRights[8] = value; }
        }

        public bool RightStartMeasuring {
            get { return _bvRights[16]; }
            set { _bvRights[16] = value; }
        }

        public bool RightChangeDeviceTime {
            get { return _bvRights[32]; }
            set { _bvRights[32] = value; }
        }

        public bool RightExecuteTestterminal {
            get { return _bvRights[64]; }
            set { _bvRights[64] = value; }
        }

        public bool RightExecuteFirmwareUpdate {
            get { return _bvRights[128]; }
            set { _bvRights[128] = value; }
        }
        #endregion
    }
}
