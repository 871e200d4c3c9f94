/*
 * Describes a device of type 2511 for the device manager. InitializeInternal sets fixed type data
 * and the defaults for the measurement documentation. A long set of attributed properties holds
 * the device's network, fieldbus, version and option values under the "DEVICE" section. Read-only
 * properties turn these raw values into display text, such as the fieldbus type, the list of
 * enabled channels and the housing option, mostly through resource strings and DC2511Translate.
 * The software version drives IsSupported, which together with DISP and DESTDeviceState picks the
 * device icon. DeviceIcon loads that icon through LoadIcon, which prefers an .ICO file on disk
 * over an embedded resource, and keeps the result for later calls.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Resources;
using System;
using System.IO;
using System.Net;
using MeldaTra.Utilities.Extemsions;
using System.Drawing;
using GALSAZA.Device.DC2511.Converter;

namespace GALSAZA.Device.DC2511.Device
{
    public class CBD2511Device : CBCDDeviceBase
    {
        

        /// <summary>
        /// Cache for DeviceIcon. It stays null until a load succeeds, so a failed load is retried
        /// on the next read.
        /// </summary>
        private Bitmap deviceIcon;

        /// <summary>
        /// Sets fixed type data and defaults for a new device: type names, the 63-character limits
        /// for station name and remark, the calibration date text, and two measurement
        /// documentation objects.
        /// </summary>
        protected override void InitializeInternal()
        {
            DeviceTypeName = "2511";
            DeviceTypeNameLong = Properties.Resources.BatteryMeasModule2511;
            StationNameMaxLenght = 63;
            StationRemarkMaxLenght = 63;
            CalibrationDate = "00.00.0000";
            MeasDoku = new CBCPMeasDocu();
            MeasDokuY2 = new CBCPMeasDocu();
            // Both documentation objects get the same persisted string, so they start out
            // identical. Changing the default for one does not change the other.
            MeasDoku.Persistable = "True,RemarkValue,ComponentFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";
            MeasDokuY2.Persistable = "True,RemarkValue,ComponentFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";
            MeasDataDepthOk = BCRMeasDataAcquisitionDepth.OnlyComponents;
            MeasDataDepthNok = BCRMeasDataAcquisitionDepth.OnlyComponents;
            // The version value here is parsed from a literal with the same GetNumeric helper that
            // VersionAsInt applies to VersionSoftware.
            VersionAsInt = (int)MeldaTra.Utilities.Format.CBCUFormat.GetNumeric("V202200");
        }

        #region Serializable Felder

        /// <summary>
        /// This is the only serialized property marked NullAllowed, so a missing MAC address stays
        /// null and is not replaced by the empty default.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "MacAddress", "", NullAllowed = true)]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string MacAddress { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
        public override System.Net.IPAddress IpAddress { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "Dhcp", "false")]
        public virtual bool Dhcp { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "UdpPort", "7292")]
        public virtual int UdpPort { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
        public override System.Net.IPAddress Subnet { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "Gateway", "0.0.0.0")]
        public virtual System.Net.IPAddress Gateway { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "EthernetMaster", "0.0.0.0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual System.Net.IPAddress EthernetMaster { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "AllowUncoded", "0")]
        public virtual int AllowUncoded { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit1", "false")]
        public virtual bool HostIpLimit1 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit2", "false")]
        public virtual bool HostIpLimit2 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit3", "false")]
        public virtual bool HostIpLimit3 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress1", "0.0.0.0")]
        public virtual System.Net.IPAddress HostLimitIpAddress1 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress2", "0.0.0.0")]
        public virtual System.Net.IPAddress HostLimitIpAddress2 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress3", "0.0.0.0")]
        public virtual System.Net.IPAddress HostLimitIpAddress3 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "MeasIsSupported", "false")]
        [ABCRPropertyAttributeNoUserEditable]
        public override bool MeasurementModeIsSupported { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceState", "0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual byte DESTDeviceState { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceInfo", "0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual byte DESTDeviceInfo { get; set; }

        /// <summary>
        /// Persisted under the key "ComCount", not under the property name, so renaming the
        /// property keeps stored data readable while renaming the key does not.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "ComCount", "0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int Kommunikationszaehler { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte1", "0")]
        public virtual byte SpecialByte1 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte2", "0")]
        public virtual byte SpecialByte2 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte3", "0")]
        public virtual byte SpecialByte3 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte4", "0")]
        public virtual byte SpecialByte4 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte5", "0")]
        public virtual byte SpecialByte5 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string CalibrationDate { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "CalDatOption", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string CalibrationDateOption { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "Option", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string Option { get; set; }

        /// <summary>
        /// Read as a bit mask by the MeasChannelNAllowed properties and compared as a whole number
        /// by OptionText and IsMultiChannelOption. The default 31 sets all five channel bits.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "FREI", "31")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int FREI { get; set; }

        

        [ABCRPropertyAttributeSerialize("DEVICE", "UMES", "1")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int UMES { get; set; }

        /// <summary>
        /// 0 = BB
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "DISP", "1")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int DISP { get; set; }


        /// <summary>
        /// 0 = Profinet
        /// 1 = Ethercat
        /// 2 = EthernetIP
        /// 3 = Ethernet
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE", "BTYP", "0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual int BTYP { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "BNFO", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string[] BNFO { get; set; }

        /// <summary>
        /// Maps BTYP to a localized fieldbus name using the table in the comment above. Any other
        /// value, for example 7 or a negative number, gives the NoFieldbus text.
        /// </summary>
        public string FieldbusTypeText
        {
            get
            {
                switch (this.BTYP)
                {
                    case (0):
                        return Properties.Resources.Profinet;
                    case (1):
                        return Properties.Resources.Ethercat;
                    case (2):
                        return Properties.Resources.EthernetIp;
                    case (3):
                        return Properties.Resources.Ethernet;
                    default:
                        return Properties.Resources.NoFieldbus;
                }
            }
        }

        public string OptionText
        {
            get
            {
                // Only an exact value of 1 selects the 60 V text. Every other FREI value,
                // including 0 and the default 31, gives the 5 V text.
                return this.FREI == 1 ? Properties.Resources.HighVoltage60V : Properties.Resources.UMax5V;
            }
        }

        public string OptionHousingText
        {
            get
            {
                // Depends only on IsBlackbox, so the housing text follows DISP.
                return DC2511Translate.GetHousingOptionText(this.IsBlackbox);
            }
        }

        public bool IsMultiChannelOption
        {
            get
            {
                // True for any FREI above 1. With 0 or 1, MultiChannelText reports the single
                // channel "1" without looking at the bits.
                return FREI > 1;
            }
        }

        /// <summary>
        /// Each of these five flags tests one bit of FREI, from 0x01 for channel 1 to 0x10 for
        /// channel 5. Higher bits are ignored.
        /// </summary>
        public bool MeasChannel1Allowed
        {
            get { return (this.FREI & 0x01) == 0x01; }
        }
        public bool MeasChannel2Allowed
        {
            get { return (this.FREI & 0x02) == 0x02; }
        }
        public bool MeasChannel3Allowed
        {
            get { return (this.FREI & 0x04) == 0x04; }
        }
        public bool MeasChannel4Allowed
        {
            get { return (this.FREI & 0x08) == 0x08; }
        }
        public bool MeasChannel5Allowed
        {
            get { return (this.FREI & 0x10) == 0x10; }
        }


        public string MultiChannelText
        {
            get
            {

                // With FREI at 0 or 1 the text is "1", even when FREI is 0 and no channel bit is
                // set.
                if (!IsMultiChannelOption)
                {
                    return "1";
                }

                string mcText = "";
                // Each step adds the channel number and puts ", " in front only when text is
                // already present, so there is no leading separator. For example, FREI = 5 (bits
                // 0x01 and 0x04) gives "1, 3", and FREI = 31 gives "1, 2, 3, 4, 5". If the value
                // is above 1 but none of the low five bits are set, the result is empty.
                mcText += (MeasChannel1Allowed ? (mcText.Length > 0 ? ", " : "") + "1" : "");
                mcText += (MeasChannel2Allowed ? (mcText.Length > 0 ? ", " : "") + "2" : "");
                mcText += (MeasChannel3Allowed ? (mcText.Length > 0 ? ", " : "") + "3" : "");
                mcText += (MeasChannel4Allowed ? (mcText.Length > 0 ? ", " : "") + "4" : "");
                mcText += (MeasChannel5Allowed ? (mcText.Length > 0 ? ", " : "") + "5" : "");

                return mcText;

            }
        }        

        /// <summary>
        /// True only when DISP is 0, matching the note on DISP. The serialized default of 1
        /// therefore means not a blackbox.
        /// </summary>
        public bool IsBlackbox
        {
            get { return this.DISP == 0; }
        }

        public bool IsSupported
        {
            // A device counts as supported when its numeric software version is at least 202200.
            // Because VersionAsInt falls back to 202200, a device without a version string is
            // treated as supported.
            get { return VersionAsInt >= int.Parse("202200"); }
        }

        public override int VersionAsInt
        {
            get
            {
                // An empty or null VersionSoftware gives 202200. Otherwise the result is whatever
                // CBCUFormat.GetNumeric extracts from the string, cast to int.
                return !string.IsNullOrEmpty(VersionSoftware) ? (int)MeldaTra.Utilities.Format.CBCUFormat.GetNumeric(VersionSoftware) : int.Parse("202200");
            }
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EthercatInformation", "0,0")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EthercatInformation { get; set; }


        [ABCRPropertyAttributeSerialize("DEVICE", "IdentificationFieldbus", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string IdentificationFieldbus
        {
            get;
            set;
        }
        public string IdentificationFieldbusText {
            // Raw identification strings stay in the serialized properties. These two read-only
            // properties only pass them through DC2511Translate for display and are not persisted
            // themselves.
            get { return DC2511Translate.GetBuidIdentificationFieldbusText(IdentificationFieldbus); }
        }

        public string IdentificationEtherNetIpConfigurationText
        {
            get { return DC2511Translate.GetEtherNetIpConfigurationText(EtherNetIpConfiguration); }
        }

        public override int MaxProgramNo
        {
            get
            {
                // Always 0 for this device type, whatever its configuration.
                return 0;
            }
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "VersionFieldbus", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string VersionFieldbus
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "VersionBoot", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string VersionBoot
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "VersionSoftware", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string VersionSoftware
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetVersion", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string ProfinetVersion
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetDeviceName", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string ProfinetDeviceName
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetIpAddress", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string ProfinetIpAddress
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetSubnetMask", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string ProfinetSubnetMask
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetGatewayIp", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string ProfinetGatewayIp
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpVersion", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EtherNetIpVersion
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpConfiguration", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EtherNetIpConfiguration
        {
            get;
            set;
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpAddress", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EtherNetIpAddress
        {
            get;
            set;
        }

        /// <summary>
        /// The address is stored only as the serialized string EtherNetIpAddress. This property
        /// converts it through IPAddressExtensions on each read and writes the converted string
        /// back on set, so it has no storage of its own. The subnet and gateway wrappers below work
        /// the same way.
        /// </summary>
        public virtual IPAddress EtherNetIpAddressIpAsIpAdress
        {
            get
            {
                return IPAddressExtensions.ToIPAddress(EtherNetIpAddress);
            }
            set {
                this.EtherNetIpAddress = IPAddressExtensions.ToDeviceString(value);
            }
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpSubnetMask", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EtherNetIpSubnetMask
        {
            get;
            set;
        }

        public virtual IPAddress EtherNetIpSubnetMaskIpAsIpAdress
        {
            get
            {
                return IPAddressExtensions.ToIPAddress(EtherNetIpSubnetMask);
            }
            set
            {
                this.EtherNetIpSubnetMask = IPAddressExtensions.ToDeviceString(value);
            }
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpGatewayIp", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string EtherNetIpGatewayIp
        {
            get;
            set;
        }

        public virtual IPAddress EtherNetIpGatewayIpIpAsIpAdress
        {
            get
            {
                return IPAddressExtensions.ToIPAddress(EtherNetIpGatewayIp);
            }
            set
            {
                this.EtherNetIpGatewayIp = IPAddressExtensions.ToDeviceString(value);
            }
        }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerial", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string FieldbusHardwareSerial { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerialOk", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual bool FieldbusHardwareSerialOk { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress1", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string FieldbusMacAddress1 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress2", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string FieldbusMacAddress2 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress3", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual string FieldbusMacAddress3 { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddressesOk", "")]
        [ABCRPropertyAttributeNoUserEditable]
        public virtual bool FieldbusMacAddressesOk { get; set; }

        #endregion

        public override string ToString()
        {
            // Produces text such as "2511 - <station name> (<serial>)", using DeviceTypeName as
            // set in InitializeInternal.
            return string.Format("{0} - {1} ({2})", DeviceTypeName, this.StationName, this.Serial);
        }

        

        /// <summary>
        /// Plain auto-property with no serialize attribute, so the online state is runtime-only and
        /// is not stored with the other device values.
        /// </summary>
        public override bool Online
        {
            get;
            set;
        }

        public override Bitmap DeviceIcon
        {
            get
            {
                // Once an icon has been loaded it is returned unchanged, so later changes to
                // VersionSoftware, DISP or DESTDeviceState do not change the icon of this
                // instance.
                if (deviceIcon != null)
                {
                    return deviceIcon;
                }

                // The standard icon is loaded first and kept only for a supported device that is
                // not a blackbox. Otherwise it is replaced by one of the state-specific icons
                // below.
                deviceIcon = LoadIcon(this.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", this.DeviceTypeName), string.Format("DC{0}", this.DeviceTypeName));
                // The support check comes before the blackbox check, so an unsupported blackbox
                // device shows the NotSupported icon and not a BB icon.
                if (!IsSupported)
                {
                    deviceIcon = LoadIcon(this.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", this.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "NotSupported"));
                }
                else if (IsBlackbox)
                {
                    // For a blackbox, any nonzero DESTDeviceState selects the BBError resource.
                    // Zero selects the plain BB resource.
                    if (this.DESTDeviceState > 0)
                    {
                        deviceIcon = LoadIcon(this.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", this.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BBError"));
                    }
                    else
                    {
                        deviceIcon = LoadIcon(this.AppContext.CurrentStartAppPath, string.Format("{0}.ICO", this.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BB"));
                    }
                }
                return deviceIcon;
            }
        }

        /// <summary>
        /// Returns an icon bitmap from a file on disk if one exists, otherwise from the embedded
        /// resources, otherwise null.
        /// </summary>
        private Bitmap LoadIcon(string path, string iconFile, string resourceName)
        {
            // The file name passed in is "<DeviceTypeName>.ICO" in every call from DeviceIcon, and
            // only the resource name varies. If that file exists under the Icons folder, every
            // device state therefore gets the same bitmap.
            string icoFile = string.Format("{0}\\Icons\\{1}", path, iconFile);
            if (File.Exists(icoFile))
            {
                return new Bitmap(icoFile); ;
            }

            // The resource is cast directly to Icon, so a resource with this name that is not an
            // Icon throws InvalidCastException. A missing resource returns null here and reaches
            // the fallback below.
            Icon icoIcon = (Icon)Properties.Resources.ResourceManager.GetObject(resourceName);
            if (icoIcon != null)
            {
                return icoIcon.ToBitmap();
            }
            // Null tells DeviceIcon that nothing was found. DeviceIcon then keeps its cache empty
            // and tries the load again on the next read.
            return null;
        }

        
    }
}
