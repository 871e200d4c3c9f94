using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Resources;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Drawing;
using MeldaTra.Communication.Settings;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    /// <summary>
    /// CBCDbObject device.
    /// Ist die Basisklasse des CBCDDevice.
    /// </summary>
    public abstract class CBCDDeviceBase : CBCPDataObject, IBCDDevice
    {
        #region Fields
        #region from table device - DEVICE_CONFIG
        /// <summary>
        /// These three values have only protected setters and are expected to be filled by the
        /// specialized device classes during their initialization. Until then they hold null and 0,
        /// so a max length of 0 means "not yet set" rather than "no characters allowed".
        /// </summary>
        private string m_DeviceTypeNameLong;
        private int m_StationNameMaxLenght;
        private int m_StationRemarkMaxLenght;

        /// <summary>
        /// The fields in this region mirror the DEVICE_CONFIG part of the device table. Those
        /// backed by serialized properties are persisted under the "DEVICE" section, in the Order
        /// given on each property.
        /// </summary>
        private bool m_SetMeasstartAfterReadyForTest;
        private bool m_IsLoggingEnabled;
        private string m_DeviceTypeName;
        private string m_StationName;
        private string m_StationRemark;
        private string m_Serial;
        private CBCCSettingsBase m_CommunicationSettings;

        #endregion from Table Devices - DEVICE_CONFIG
        #region from table device - DEVICE_STATE
        /// <summary>
        /// SpsIdent uses -1 as the marker for an unused or unauthenticated device; 0 is an ordinary
        /// value here, not "unset". RedyCommunicationError is an int even though the property
        /// documentation describes it as a flag.
        /// </summary>
        private int m_SpsIdent;
        private bool m_Online;
        private int m_VersionAsInt;
        private bool m_AllowChanged;
        private bool m_AllowCommunikationChanged;
        private int m_RedyCommunicationError;
        #endregion from table device - DEVICE_STATE
        #region from table device - DEVICE_MEAS_SOLL
        /// <summary>
        /// These fields are persisted without an Order value, unlike the configuration fields above
        /// them. MeasDoku and MeasDokuY2 keep separate documentation settings for the second Y
        /// channel.
        /// </summary>
        private EBCPMeasGroupeType m_MeasGroupe;
        private BCRMeasDataAcquisitionDepth m_MeasDataDepth_Ok;
        private BCRMeasDataAcquisitionDepth m_MeasDataDepth_Nok;
        private string m_ProgramSelection;
        private CBCPMeasDocu m_MeasDoku;
        private CBCPMeasDocu m_MeasDokuY2;
        private bool m_MeasYChanelSeparatelyActive;
        #endregion from table device - DEVICE_MEAS_SOLL
        #region other


        /// <summary>
        /// The icons have only protected setters and stay null until a derived class assigns them,
        /// so display code must cope with a missing bitmap. DeviceCurrentStateIcon is kept
        /// separately from DeviceState, and nothing in this class updates one when the other
        /// changes.
        /// </summary>
        private Bitmap m_DeviceCurrentStateIcon;

        private Bitmap m_DeviceIcon;
        private Bitmap m_DeviceActiveIcon;
        private Bitmap m_DeviceInactiveIcon;
        /// <summary>
        /// DeviceState starts at the default value of the enum until it is set.
        /// </summary>
        private EBCDDeviceState m_DeviceState;
        #endregion
        #endregion

        #region Constructors
        // In PostSharp muss ein parameterloser Konstruktor vorhanden sein.
        protected CBCDDeviceBase()
        {
        }
        #endregion

        #region Properties
        #region Network and capabilities
        /// <summary>
        /// Gets or sets the IP address of the device.
        /// </summary>
        public abstract IPAddress IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the subnet of the device.
        /// </summary>
        public abstract IPAddress Subnet { get; set; }

        /// <summary>
        /// Gets the highest program number of the device.
        /// </summary>
        public abstract int MaxProgramNo { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the measurement mode is supported.
        /// </summary>
        public abstract bool MeasurementModeIsSupported { get; set; }
        #endregion Network and capabilities

        #region from Table Devices DEVICE_CONFIG
        /// <summary>
        /// Get the long text of the device type.
        /// Is set in initialization of specialized device classes.
        /// </summary>
        public virtual string DeviceTypeNameLong { get { return this.m_DeviceTypeNameLong; } protected set { this.m_DeviceTypeNameLong = value; } }

        /// <summary>
        /// Get the length of the station name.
        /// Is set in initialization of specialized device classes.
        /// </summary>
        public virtual int StationNameMaxLenght { get { return this.m_StationNameMaxLenght; } protected set { this.m_StationNameMaxLenght = value; } }

        /// <summary>
        /// Get the length of the station remark.
        /// Is set in initialization of specialized device classes.
        /// </summary>
        public virtual int StationRemarkMaxLenght { get { return this.m_StationRemarkMaxLenght; } protected set { this.m_StationRemarkMaxLenght = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether set measstart after ready for test.
        /// Is "true", if it's measure is allowd, even the device shoul not ready for test.
        /// Can be set in ini.file.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "SetMeasstartAfterReadyForTest", "", Order = 10)]
        public bool SetMeasstartAfterReadyForTest { get { return this.m_SetMeasstartAfterReadyForTest; } set { this.m_SetMeasstartAfterReadyForTest = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether this device is logging.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public bool IsLoggingEnabled { get { return this.m_IsLoggingEnabled; } set { this.m_IsLoggingEnabled = value; } }

        /// <summary>
        /// Gets or sets the name of the device type.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "Type", "", Order = 1)]
        public string DeviceTypeName { get { return this.m_DeviceTypeName; } set { this.m_DeviceTypeName = value; } }

        /// <summary>
        /// Gets or sets the name of the Station.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "StationName", "", Order = 2)]
        public virtual string StationName { get { return this.m_StationName; } set { this.m_StationName = value; } }

        /// <summary>
        /// Gets or sets the remark of the Station.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "StationRemark", "", Order = 2)]
        public virtual string StationRemark { get { return this.m_StationRemark; } set { this.m_StationRemark = value; } }

        /// <summary>
        /// Get or sets the serialnumber of the device.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "Serial", "0", Order = 3)]
        public virtual string Serial { get { return this.m_Serial; } set { this.m_Serial = value; } }

        /// <summary>
        /// Gets or sets the communication settings.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "ComSettings", "0", Order = 4)]
        public virtual CBCCSettingsBase CommunicationSettings { get { return this.m_CommunicationSettings; } set { this.m_CommunicationSettings = value; } }

        #endregion from Table Devices          
        #region from Table Devices_State DEVICE_STATE (Zeit Diagramm)
        /// <summary>
        /// Gets or sets the SPS Ident of the device.
        /// Set to -1 for unused or not athentificated devices.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "SpsIdent", "-1", Order = 5)]
        public int SpsIdent { get { return this.m_SpsIdent; } set { this.m_SpsIdent = value; } }

        /// <summary>
        /// The key is derived from SpsIdent, so every device that still carries the default -1
        /// shares the key "-1". Any collection keyed by this value can only hold one unassigned
        /// device at a time. Changing SpsIdent changes the key, so a device stored under its old
        /// key must be re-registered after the ident is set.
        /// </summary>
        public virtual string Key { get { return SpsIdent.ToString(); } }
        /// <summary>
        /// Gets or sets if the device is online.
        /// </summary>
        public virtual bool Online { get { return this.m_Online; } set { this.m_Online = value; } }

        /// <summary>
        /// Gets or sets the version as number.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int VersionAsInt { get { return this.m_VersionAsInt; } set { this.m_VersionAsInt = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether allow to change.
        /// </summary>
        public virtual bool AllowChanged { get { return this.m_AllowChanged; } set { this.m_AllowChanged = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether allow communikation.
        /// </summary>
        public virtual bool AllowCommunikationChanged { get { return this.m_AllowCommunikationChanged; } set { this.m_AllowCommunikationChanged = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether show redy communication error.
        /// </summary>
        public int RedyCommunicationError { get { return this.m_RedyCommunicationError; } set { this.m_RedyCommunicationError = value; } }

        #endregion from Table Devices_State DEVICE_STATE (Zeit Diagramm)       
        #region from Table Devices_Soll + Device_State_SixAxis
        /// <summary>
        /// Gets or sets the Goup of maesurement; Group 1 > Group 0.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasGroupe", "0")]
        public virtual EBCPMeasGroupeType MeasGroupe { get { return this.m_MeasGroupe; } set { this.m_MeasGroupe = value; } }

        /// <summary>
        /// Gets or sets a MeasDataDepth_Ok.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasDataDepthOk", "")]
        public virtual BCRMeasDataAcquisitionDepth MeasDataDepthOk { get { return this.m_MeasDataDepth_Ok; } set { this.m_MeasDataDepth_Ok = value; } }

        /// <summary>
        /// Gets or sets the MeasDataDepthNok.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasDataDepthNok", "")]
        public virtual BCRMeasDataAcquisitionDepth MeasDataDepthNok { get { return this.m_MeasDataDepth_Nok; } set { this.m_MeasDataDepth_Nok = value; } }

        /// <summary>
        /// Gets or sets the program selection.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "ProgramSelection", "")]
        public virtual string ProgramSelection { get { return this.m_ProgramSelection; } set { this.m_ProgramSelection = value; } }

        /// <summary>
        /// Gets or sets the measurement doke.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasDoku", "")]
        public virtual CBCPMeasDocu MeasDoku { get { return this.m_MeasDoku; } set { this.m_MeasDoku = value; } }

        /// <summary>
        /// Gets or sets the measurement doku y2.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasDokuY2", "")]
        public virtual CBCPMeasDocu MeasDokuY2 { get { return this.m_MeasDokuY2; } set { this.m_MeasDokuY2 = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether MeasY ChanelSeparatelyActive .
        /// All Y channels are in 1 aggregated graphics, if this flag is "false".
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasYChanelSeparatelyActive", "false")]
        public virtual bool MeasYChanelSeparatelyActive { get { return this.m_MeasYChanelSeparatelyActive; } set { this.m_MeasYChanelSeparatelyActive = value; } }
        #endregion from Table Devices_Soll + Device_State_SixAxis

        #region - Icons
        /// <summary>
        /// Gets the device current state icon.
        /// </summary>
        /// <value>
        /// The device current state icon.
        /// </value>
        public virtual Bitmap DeviceCurrentStateIcon { get { return m_DeviceCurrentStateIcon; } protected set { m_DeviceCurrentStateIcon = value; } }

        /// <summary>
        /// Get the device symbol.
        /// </summary>
        public virtual Bitmap DeviceIcon { get { return this.m_DeviceIcon; } protected set { this.m_DeviceIcon = value; } }

        /// <summary>
        /// Get the device active symbol. Is set in initialization of specialized device classes.
        /// </summary>
        public virtual Bitmap DeviceActiveIcon { get { return this.m_DeviceActiveIcon; } protected set { this.m_DeviceActiveIcon = value; } }

        /// <summary>
        /// Get the device inactive symbol.
        /// </summary>
        public virtual Bitmap DeviceInactiveIcon { get { return this.m_DeviceInactiveIcon; } protected set { this.m_DeviceInactiveIcon = value; } }
        #endregion - Icons
        #region - State
        /// <summary>
        /// Gets or sets the state of the device.
        /// </summary>
        public virtual EBCDDeviceState DeviceState { get { return this.m_DeviceState; } set { this.m_DeviceState = value; } }

        #endregion - State
        #endregion Properties

        #region Methods
        #region work with user data + IO
        /// <summary>
        /// Initializes the core object for once at the start time of application  or before persistent restoring.
        /// Its may be overridden to intinialize user defined default data.
        /// This method will be called after restore the class fileds and may be creating this instance.
        /// It is called only GCUD of must itself new generated and before restoring of persistent data. 
        /// see also CBCPDataObject
        /// </summary>
        /// <param name="appContext">The application context object during initialize time.</param>
        public override void Initialize(IBCFAppContext appContext)
        {
            // The base initialization must run first so that state it prepares is in place before
            // the device-specific defaults below are applied on top of it.
            base.Initialize(appContext);

            // SpsIdent is forced to -1 after the base initialization, overriding whatever the base
            // call may have left there. This matches the serialization default "-1" and marks the
            // device as unused or not authenticated until a real ident is restored or assigned.
            // Moving this line before the base call would allow the base initialization to
            // overwrite the marker.
            this.SpsIdent = -1;
        }

        /// <summary>
        /// Gets the name of the short station.
        /// </summary>
        /// <returns></returns>
        public virtual string GetStationName()
        {
            // IsNullOrEmpty treats both null and "" as missing, so the type name is the fallback
            // in either case. A name made only of spaces counts as present and is returned
            // unchanged. If DeviceTypeName is also null, the result is null, so callers that
            // format or measure the name must allow for that.
            if (String.IsNullOrEmpty(this.StationName))
                return this.DeviceTypeName;
            else
                return this.StationName;
        }
        #endregion work with user data + IO

        #region Basics connect Entity Object !!! to communication
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The first argument is the literal text "Resources.Station", not a resource lookup,
            // so every label starts with those exact characters. Example: StationName "Press 1"
            // and Serial "4711" give "Resources.Station Press 1 (4711)". StationName is used as
            // stored, so an empty or null name leaves two spaces before the parenthesis;
            // GetStationName is not consulted here. A null Serial yields "()".
            return string.Format(
                "{0} {1} ({2})",
                "Resources.Station",
                StationName,
                Serial);
        }
        #endregion Basics connect Entity Object !!! to communication

        #endregion methods
    }        

}
