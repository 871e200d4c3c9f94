using System;

namespace DigiControl.Settings.UserMng
{
    /// <summary>
    /// Enum for the combination of user rights
    /// </summary>
    [Flags]
    public enum UserRights
    {
        /// <summary>
        /// used when there are no rights  in the file
        /// </summary>
        NoRights = 0x00,
        /// <summary>
        /// right for editing application settings
        /// </summary>
        AppEditSettings = 0x1,
        /// <summary>
        /// right for sending device parameter
        /// </summary>
        SendParameter = 0x2,
        /// <summary>
        /// right for executing the nummeric test mode in the test terminal
        /// </summary>
        ExecuteNumericTestMode = 0x4,
        /// <summary>
        /// right for changing the device list
        /// </summary>
        ChangeDevicelist = 0x8,
        /// <summary>
        /// right for starting the measurement
        /// </summary>
        StartMeasuring = 0x10,
        /// <summary>
        /// right for setting the device time
        /// </summary>
        ChangeDeviceTime = 0x20,
        /// <summary>
        /// right for the test terminal
        /// </summary>
        ExecuteTestTerminal = 0x40,
        /// <summary>
        /// right for executing firmware update
        /// </summary>
        ExecuteFirmwareUpdate = 0x80,
        /// <summary>
        /// combined right with all rights
        /// </summary>
        AllRights = int.MaxValue
    }
}
