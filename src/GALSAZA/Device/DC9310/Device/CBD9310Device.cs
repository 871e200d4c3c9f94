/*
 * Represents one 9310-type device as a CBCDDeviceBase subclass. InitializeInternal sets its type
 * names, station-name limit, calibration date and two measurement documentation configs; the rest
 * is mostly settable properties backed by private fields. Most setters store the value and then
 * call a PostSharp aspect's OnSuccess with MethodExecutionArgs built beforehand, so the getters
 * stay plain field reads. Derived read-only properties parse OptionSensoric and
 * OptionCommunication as integer bit masks, compare the number from VersionSoftware against a
 * minimum, and pass flags to DC9310Translate for display texts. DeviceIcon combines those flags to
 * pick and cache a bitmap, which LoadIcon looks for first on disk and then in the assembly
 * resources.
 */
namespace GALSAZA.Device.DC9310.Device
{
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Utilities.Format;
    using GALSAZA.Device.DC9310.Converter;
    using GALSAZA.Device.DC9310.Properties;
    using PostSharp.ImplementationDetails_3df66d98;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;

    public class CBD9310Device : CBCDDeviceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Bitmap deviceIconBitmap;
        /// <summary>
        /// Private cache behind DeviceIcon. Null means no icon has been loaded yet, or the last
        /// load found neither a file nor a resource.
        /// </summary>
        private Bitmap deviceIcon
        {
            get
            {
                return this.deviceIconBitmap;
            }
            set
            {
                // The args object is built before the field is written and handed to OnSuccess
                // only after the write. Each property in this class has its own numbered
                // NotifyAspect field, 470 through 499 in declaration order.
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.deviceIconBitmap = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect470.OnSuccess(args);
            }
        }
        /// <summary>
        /// Plain public fields with no setter, so writes to them never reach any aspect.
        /// </summary>
        public int MeasmodeCurrentProgram;
        /// <summary>
        /// One slot per program, sized by the same D9310Const.PROGRAM_MAX that MaxProgramNo
        /// returns, so changing that constant resizes the array and the reported program count
        /// together. Valid indexes run from 0 to PROGRAM_MAX - 1.
        /// </summary>
        public long[] MeasmodeProgramPiececounter = new long[D9310Const.PROGRAM_MAX];
        public long ReadingNotActiveCurrentlyPiececounter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string macAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress ipAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int udpPort;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress subnet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress gateway;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress ethernetMaster;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int allowUncoded;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hostIpLimit1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hostIpLimit2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hostIpLimit3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress hostLimitIpAddress1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress hostLimitIpAddress2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IPAddress hostLimitIpAddress3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool measurementModeIsSupported;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int communicationCounter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte specialByte1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte specialByte2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte specialByte3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte specialByte4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string calibrationDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string optionCommunication;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string optionSensoric;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool optionClinch;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string identificationFieldbus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string versionSoftware;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ethernetVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool online;

        protected override void InitializeInternal()
        {
            // The short type name "9310" is reused by ToString and by DeviceIcon to build the icon
            // file name "9310.ICO" and the resource names starting with "DC9310".
            base.DeviceTypeName = "9310";
            this.DeviceTypeNameLong = "DIGIFORCE® 9310";
            // The base member's spelling StationNameMaxLenght is kept as it stands.
            StationNameMaxLenght = D9310Const.DEVICE_STATIONNAME_MAX_LEN;
            // Assigned through the property setter, so the aspect call in CalibrationDate's setter
            // runs here too.
            CalibrationDate = "00.00.0000";
            // Two separate CBCPMeasDocu instances, so later edits to one never affect the other.
            this.MeasDoku = new CBCPMeasDocu();
            this.MeasDokuY2 = new CBCPMeasDocu();
            this.MeasDoku.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False,False,False,False,False,False";
            // Same text as the line above except that it ends with fewer trailing False entries.
            this.MeasDokuY2.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";
            // OK and not-OK measurements both get acquisition depth _3.
            this.MeasDataDepthOk = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth._3;
            this.MeasDataDepthNok = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth._3;
            
            ProgramSelection = "*";
            // The VersionAsInt getter overridden below never reads a stored value. Reads always go
            // through VersionSoftware or the "V201501" fallback, whatever this line assigns.
            VersionAsInt = (int)CBCUFormat.GetNumeric("V201501");
        }
        /// <summary>
        /// Among the properties here, only this serialize attribute sets NullAllowed.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "MacAddress", "", NullAllowed = true)]
        public virtual string MacAddress
        {
            get
            {
                return this.macAddress;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.macAddress = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect471.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
        public override IPAddress IpAddress
        {
            get
            {
                return this.ipAddress;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.ipAddress = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect472.OnSuccess(args);
            }
        }
        /// <summary>
        /// The backing field starts at 0 after construction; the "7292" in the attribute is only
        /// the attribute's argument and nothing here copies it into the field.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "UdpPort", "7292")]
        public virtual int UdpPort
        {
            get
            {
                return this.udpPort;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.udpPort = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect473.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
        public override IPAddress Subnet
        {
            get
            {
                return this.subnet;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.subnet = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect474.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "Gateway", "0.0.0.0")]
        public virtual IPAddress Gateway
        {
            get
            {
                return this.gateway;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.gateway = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect475.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EthernetMaster", "0.0.0.0")]
        public virtual IPAddress EthernetMaster
        {
            get
            {
                return this.ethernetMaster;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.ethernetMaster = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect476.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "AllowUncoded", "0")]
        public virtual int AllowUncoded
        {
            get
            {
                return this.allowUncoded;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.allowUncoded = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect477.OnSuccess(args);
            }
        }
        /// <summary>
        /// The three HostIpLimit flags and the three HostLimitIpAddress values are stored
        /// independently. Nothing in this class checks a flag against its numbered address.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit1", "false")]
        public virtual bool HostIpLimit1
        {
            get
            {
                return this.hostIpLimit1;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostIpLimit1 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect478.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit2", "false")]
        public virtual bool HostIpLimit2
        {
            get
            {
                return this.hostIpLimit2;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostIpLimit2 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect479.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit3", "false")]
        public virtual bool HostIpLimit3
        {
            get
            {
                return this.hostIpLimit3;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostIpLimit3 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect480.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress1", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress1
        {
            get
            {
                return this.hostLimitIpAddress1;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostLimitIpAddress1 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect481.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress2", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress2
        {
            get
            {
                return this.hostLimitIpAddress2;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostLimitIpAddress2 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect482.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress3", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress3
        {
            get
            {
                return this.hostLimitIpAddress3;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.hostLimitIpAddress3 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect483.OnSuccess(args);
            }
        }
        /// <summary>
        /// The field defaults to false even though the attribute text is "true"; only an assignment
        /// changes it.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasIsSupported", "true")]
        public override bool MeasurementModeIsSupported
        {
            get
            {
                return this.measurementModeIsSupported;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.measurementModeIsSupported = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect484.OnSuccess(args);
            }
        }
        /// <summary>
        /// The property name Kommunikationszaehler, the field communicationCounter and the key
        /// "ComCount" all differ, so a search for any one of them finds only part of the uses.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ComCount", "0")]
        public virtual int Kommunikationszaehler
        {
            get
            {
                return this.communicationCounter;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.communicationCounter = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect485.OnSuccess(args);
            }
        }
        /// <summary>
        /// Each SpecialByte holds 0 to 255; assigning a larger int needs an explicit cast, which
        /// keeps only the low 8 bits.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte1", "0")]
        public virtual byte SpecialByte1
        {
            get
            {
                return this.specialByte1;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.specialByte1 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect486.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte2", "0")]
        public virtual byte SpecialByte2
        {
            get
            {
                return this.specialByte2;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.specialByte2 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect487.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte3", "0")]
        public virtual byte SpecialByte3
        {
            get
            {
                return this.specialByte3;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.specialByte3 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect488.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte4", "0")]
        public virtual byte SpecialByte4
        {
            get
            {
                return this.specialByte4;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.specialByte4 = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect489.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
        public virtual string CalibrationDate
        {
            get
            {
                return this.calibrationDate;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.calibrationDate = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect490.OnSuccess(args);
            }
        }
        /// <summary>
        /// Holds an integer bit mask as text. IsProfibus reads bit value 1, IsEthernet reads 2 and
        /// IsBlackbox reads 4; for example "6" means Ethernet and blackbox but not Profibus.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "OptionCommunication", "")]
        public virtual string OptionCommunication
        {
            get
            {
                return this.optionCommunication;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.optionCommunication = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect491.OnSuccess(args);
            }
        }
        /// <summary>
        /// Holds an integer bit mask as text, of which only bit value 1, exposed as IsPiezoOption,
        /// is used here.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "OptionSensoric", "")]
        public virtual string OptionSensoric
        {
            get
            {
                return this.optionSensoric;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.optionSensoric = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect492.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "OptionClinch", "")]
        public virtual bool OptionClinch
        {
            get
            {
                return this.optionClinch;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.optionClinch = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect493.OnSuccess(args);
            }
        }
        /// <summary>
        /// The display text depends only on the piezo bit, not on the full OptionSensoric value.
        /// </summary>
        public string OptionSensoricText
        {
            get
            {
                return DC9310Translate.GetSensoricOptionText(this.IsPiezoOption);
            }
        }
        public string OptionHousingText
        {
            get
            {
                return DC9310Translate.GetHousingOptionText(this.IsBlackbox);
            }
        }
        /// <summary>
        /// Only bit 2 of OptionCommunication decides the text: "3" gives "RS232 + Ethernet" and "1"
        /// gives "RS232 + RS485".
        /// </summary>
        public string OptionCommunicationText
        {
            get
            {
                if (this.IsEthernet)
                    return "RS232 + Ethernet";
                else
                    return "RS232 + RS485";
            }
        }
        public bool IsPiezoOption
        {
            get
            {
                if (this.OptionSensoric != null)
                {
                    int result = 0;
                    // If parsing fails, result stays 0 and the getter returns false, the same as
                    // for null. Example: "5" parses to 5, and 5 & 1 = 1, so this returns true.
                    int.TryParse(this.OptionSensoric, out result);
                    return ((result & 1) == 1);
                }
                return false;
            }
            set
            {
                int options;
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // A null mask is first replaced by "0" through the OptionSensoric setter, which
                // runs that property's own aspect before the final write below.
                if (this.OptionSensoric == null)
                    this.OptionSensoric = "0";
                options = 0;
                int.TryParse(this.OptionSensoric, out options);
                // Only bit 1 changes and the other bits are kept: "5" set to false gives 5 & ~1 =
                // 4, so "4"; "4" set to true gives "5". Unparsable text counts as 0, so it is
                // replaced by "1" or "0".
                this.OptionSensoric = (value ? (options | 1) : (options & ~1)).ToString();
                NotifyPropertyChangedAspectHolderA.NotifyAspect494.OnSuccess(args);
            }
        }
        /// <summary>
        /// Same parse-and-mask pattern as IsPiezoOption, but on OptionCommunication with bit value
        /// 4.
        /// </summary>
        public bool IsBlackbox
        {
            get
            {
                if (this.OptionCommunication != null)
                {
                    int result = 0;
                    int.TryParse(this.OptionCommunication, out result);
                    return ((result & 4) == 4);
                }
                return false;
            }
            set
            {
                int options;
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                if (this.OptionCommunication == null)
                    this.OptionCommunication = "0";
                options = 0;
                int.TryParse(this.OptionCommunication, out options);
                // Example: "6" set to false gives 6 & ~4 = 2, so "2", and the Ethernet bit
                // survives. Writing goes through OptionCommunication's setter, so its aspect runs
                // before this property's own aspect.
                this.OptionCommunication = (value ? (options | 4) : (options & ~4)).ToString();
                NotifyPropertyChangedAspectHolderA.NotifyAspect495.OnSuccess(args);
            }
        }
        /// <summary>
        /// Read-only, and because it parses on every read it reflects the current
        /// OptionCommunication text; unparsable or null text yields false.
        /// </summary>
        public bool IsEthernet
        {
            get
            {
                if (this.OptionCommunication != null)
                {
                    int result = 0;
                    int.TryParse(this.OptionCommunication, out result);
                    return ((result & 2) == 2);
                }
                return false;
            }
        }
        /// <summary>
        /// Bit value 1 of OptionCommunication; it also drives IdentificationFieldbusText.
        /// </summary>
        public bool IsProfibus
        {
            get
            {
                if (this.OptionCommunication != null)
                {
                    int result = 0;
                    int.TryParse(this.OptionCommunication, out result);
                    return ((result & 1) == 1);
                }
                return false;
            }
        }
        public bool IsSupported
        {
            get
            {
                // int.Parse of the constant yields 200601, so a VersionAsInt of 200600 is
                // unsupported and 200601 or more is supported. DeviceIcon checks this first.
                return VersionAsInt >= int.Parse("200601");
            }
        }
        public override int VersionAsInt
        {
            get
            {
                // A null VersionSoftware falls back to the same "V201501" text that
                // InitializeInternal passes to GetNumeric. The long result is narrowed to int by
                // the cast.
                if (this.VersionSoftware != null)
                    return (int)CBCUFormat.GetNumeric(this.VersionSoftware);
                
                return (int)CBCUFormat.GetNumeric("V201501");
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "IdentificationFieldbus", "")]
        public virtual string IdentificationFieldbus
        {
            get
            {
                return this.identificationFieldbus;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.identificationFieldbus = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect496.OnSuccess(args);
            }
        }
        /// <summary>
        /// The text comes only from the Profibus bit, not from the IdentificationFieldbus string
        /// above.
        /// </summary>
        public string IdentificationFieldbusText
        {
            get
            {
                return DC9310Translate.GetBuidIdentificationFieldbusText(this.IsProfibus);
            }
        }
        /// <summary>
        /// Shares D9310Const.PROGRAM_MAX with the length of MeasmodeProgramPiececounter.
        /// </summary>
        public override int MaxProgramNo
        {
            get
            {
                return D9310Const.PROGRAM_MAX;
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "VersionSoftware", "")]
        public virtual string VersionSoftware
        {
            get
            {
                return this.versionSoftware;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.versionSoftware = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect497.OnSuccess(args);
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EthernetVersion", "")]
        public virtual string EthernetVersion
        {
            get
            {
                return this.ethernetVersion;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.ethernetVersion = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect498.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Example result: "9310 - {StationName} ({Serial})", with the type name taken from the
        /// base DeviceTypeName.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1} ({2})",
                    base.DeviceTypeName,
                    this.StationName,
                    this.Serial);
        }
        public override bool Online
        {
            get
            {
                return this.online;
            }
            set
            {
                PostSharp.Aspects.MethodExecutionArgs args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this.online = value;
                NotifyPropertyChangedAspectHolderA.NotifyAspect499.OnSuccess(args);
            }
        }
        public override Bitmap DeviceIcon
        {
            get
            {
                // Once a bitmap is cached it is returned for good. A later change to
                // VersionSoftware or OptionCommunication does not swap the icon, because only this
                // getter writes deviceIcon.
                if (this.deviceIcon != null)
                {
                    return this.deviceIcon;
                }
                else
                {
                    // The default icon is loaded first, then may be replaced below. All three
                    // calls use the same file name "9310.ICO". If that file exists, every branch
                    // returns the same file and the "DC9310NotSupported" and "DC9310BB" resources
                    // are used only when the file is missing.
                    this.deviceIcon = this.LoadIcon(base.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}", base.DeviceTypeName));
                    // Unsupported status is tested before blackbox, so an unsupported blackbox
                    // device gets the NotSupported icon.
                    if (!this.IsSupported)
                        this.deviceIcon = this.LoadIcon(base.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}{1}", base.DeviceTypeName, "NotSupported"));
                    else if (this.IsBlackbox)
                        this.deviceIcon = this.LoadIcon(base.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}{1}", base.DeviceTypeName, "BB"));
                    // If every load returned null, nothing is cached and the next read tries the
                    // whole lookup again.
                    return this.deviceIcon;
                }
            }
        }
        
        /// <summary>
        /// Returns a new Bitmap each call, from the icon file when present, otherwise from the
        /// named resource, otherwise null.
        /// </summary>
        private Bitmap LoadIcon(string path, string iconFile, string resourceName)
        {
            // Joined with backslashes, for example "{path}\Icons\9310.ICO", without checking
            // whether path already ends in a separator.
            string fileName = string.Format("{0}\\Icons\\{1}", path, iconFile);
            // 1. try take icon-file
            if (File.Exists(fileName))
                return new Bitmap(fileName);

            // 2. try take resource-file
            Icon localicon = (Icon)Resources.ResourceManager.GetObject(resourceName);
            // The resource must be an Icon; a missing name gives null and falls through, while a
            // resource of any other type makes the cast throw.
            if (localicon != null)
                return localicon.ToBitmap();

            // Null here leaves DeviceIcon's cache empty.
            return null;
        }
    }
}
