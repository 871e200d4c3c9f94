/*
 * Models one kind of measuring device as a set of serialized "DEVICE" properties covering network,
 * fieldbus, version, USB stick and option data, plus read-only properties derived from them.
 * InitializeInternal fills in type names, documentation settings and the version value that
 * IsSupported later tests. Option text, housing text and fieldbus text are produced by
 * Converter.DC2311Translate from the stored strings, and two flags are packed as bits into
 * SpecialByte1. DeviceIcon chooses an icon from IsSupported, IsBlackbox and DESTDeviceState on
 * first access, then caches it on the instance.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Extemsions;
using System.Drawing;
using System.Net;
using Core = MeldaTra;
namespace GALSAZA.Device.DC2311.Device {
    /// <summary>
    /// Overrides IpAddress, Subnet, MeasurementModeIsSupported, MaxProgramNo, Online, DeviceIcon
    /// and ToString from CBCDDeviceBase; everything else is declared here.
    /// </summary>
    public class CBD2311Device : CBCDDeviceBase {
        /// <summary>
        /// Sets fixed defaults for this device type; VersionAsInt set here is what IsSupported
        /// compares, so changing the version text changes both the support check and the icon
        /// chosen.
        /// </summary>
        protected override void InitializeInternal()
        {
            // DeviceTypeName is reused by ToString, by the icon file name "2311.ICO" and by the
            // resource names "DC2311", "DC2311BB" and so on, so changing it changes all of them.
            this.DeviceTypeName = "2311";
            this.DeviceTypeNameLong = "RESISTOMAT® 2311";
            // Limits station names for this type to 15 characters through the base class property.
            base.StationNameMaxLenght = 15;
            // Runtime start value; it differs from the serialization default text "1/1/0" given on
            // the property itself.
            this.CalibrationDate = "00.00.0000";
            this.MeasDoku = new Core.Parameters.Contracts.CBCPMeasDocu();
            this.MeasDokuY2 = new Core.Parameters.Contracts.CBCPMeasDocu();
            // Both documentation objects receive the identical persistable string, so Y and Y2
            // documentation start with the same settings.
            this.MeasDoku.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";
            this.MeasDokuY2.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";
            // Good and bad measurements use the same acquisition depth.
            this.MeasDataDepthOk = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Std3;
            this.MeasDataDepthNok = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Std3;
            this.ProgramSelection = "*";
            this.VersionAsInt = (int)CBCUFormat.GetNumeric("V202203");
        }
        /// <summary>
        /// NullAllowed lets this string stay null, unlike the other string properties here.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "MacAddress", "", NullAllowed = true)]
        public virtual string MacAddress { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
        public override IPAddress IpAddress { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "Dhcp", "false")]
        public virtual bool Dhcp { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "UdpPort", "7292")]
        public virtual int UdpPort { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
        public override IPAddress Subnet { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "Gateway", "0.0.0.0")]
        public virtual IPAddress Gateway { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EthernetMaster", "0.0.0.0")]
        public virtual IPAddress EthernetMaster { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "AllowUncoded", "0")]
        public virtual int AllowUncoded { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit1", "false")]
        public virtual bool HostIpLimit1 { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit2", "false")]
        public virtual bool HostIpLimit2 { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit3", "false")]
        public virtual bool HostIpLimit3 { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress1", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress1 { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress2", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress2 { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress3", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress3 { get; set; }
        /// <summary>
        /// ja oder nein
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "MeasIsSupported", "false")]
        public override bool MeasurementModeIsSupported { get; set; }
        /// <summary>
        /// Read by DeviceIcon: for a blackbox, any value above zero selects the error icon.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceState", "0")]
        public virtual byte DESTDeviceState { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceInfo", "0")]
        public virtual byte DESTDeviceInfo { get; set; }
        /// <summary>
        /// Serialized under the key "ComCount", not under the property name, so the stored key must
        /// stay as it is when renaming.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ComCount", "0")]
        public virtual int Kommunikationszaehler { get; set; }
        /// <summary>
        /// Bit value 1 of SpecialByte1 backs IsBlackbox and bit value 2 backs Is24VoltDevice;
        /// writing this byte directly changes both flags. SpecialByte2 to SpecialByte5 have no
        /// logic in this class.
        /// </summary>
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
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
        public virtual string CalibrationDate { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "CalDatOption", "")]
        public virtual string CalibrationDateOption { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "Option", "")]
        public virtual string Option { get; set; }
        /// <summary>
        /// Text is produced each time from the raw Option string; it is not stored or serialized.
        /// </summary>
        public string OptionText { get { return Converter.DC2311Translate.GetBuidOptionText(Option); } }

        /// <summary>
        /// Housing text depends only on the IsBlackbox bit of SpecialByte1, so setting that bit
        /// changes this text too.
        /// </summary>
        public string OptionHousingText { get {
                return Converter.DC2311Translate.GetHousingOptionText( IsBlackbox);
            } }
        /// <summary>
        /// Option 1 -> Multikanal
        /// </summary>
        public bool IsMultiChannelOption { get { return Option == "1"; } }
        /// <summary>
        /// The setter sets the bit for true and clears it for false; the other bits of
        /// SpecialByte1 are kept.
        /// </summary>
        public bool IsBlackbox { get { return (SpecialByte1 & 1) > 0; } set { SpecialByte1 = (byte)(value ? (SpecialByte1 | 1) : (SpecialByte1 & ~1)); } }
        /// <summary>
        /// Same as IsBlackbox: bit 2 of SpecialByte1, and assigning false clears an already set bit.
        /// </summary>
        public bool Is24VoltDevice { get { return (SpecialByte1 & 2) > 0; } set { SpecialByte1 = (byte)(value ? (SpecialByte1 | 2) : (SpecialByte1 & ~2)); } }
        /// <summary>
        /// int.Parse of the constant always yields 202200, so this is true when VersionAsInt is at
        /// least 202200: for example 202203 gives true and 202112 gives false.
        /// </summary>
        public bool IsSupported { get {
                return this.VersionAsInt >= int.Parse("202200"); ;
            } }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "UsstStatus", "")]
        public virtual int UsstStatus { get; set; }
        /// <summary>
        /// Maps the numeric USB stick state to a resource text: 0, 1 and 2 all give the not-found
        /// text, 3 gives the found text, and any other value, negative or above 3, gives the
        /// unknown text.
        /// </summary>
        public string UsbStickStatusText { get {
                switch (UsstStatus) {
                    case 0:
                        return Properties.Resources.UsbNotFound;
                    case 1:
                        return Properties.Resources.UsbNotFound;
                    case 2:
                        return Properties.Resources.UsbNotFound;
                    case 3:
                        return Properties.Resources.UsbFound;
                    default:
                        return Properties.Resources.UsbUnknown;
                }
            } }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "UsstFreeMemory", "")]
        public virtual string UsstFreeMemory { get; set; }
        /// <summary>
        /// Returns a fixed localized label from the resources rather than device data.
        /// </summary>
        public virtual string FormatUsbStick { get {
                return Properties.Resources.UsbFormatStick;
            } }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "UsmoMountMemory", "")]
        public virtual string UsmoMountMemory { get; set; }
        /// <summary>
        /// Unlike FormatUsbStick, this label is a fixed literal and does not come from the
        /// resources.
        /// </summary>
        public virtual string MountUsbStick { get { return "USB-Stick mounten"; } }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EthercatInformation", "0,0")]
        public virtual string EthercatInformation { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "IdentificationFieldbus", "")]
        public virtual string IdentificationFieldbus { get; set; }
        /// <summary>
        /// Text is built on each read from the serialized IdentificationFieldbus string.
        /// </summary>
        public string IdentificationFieldbusText { get {
                return Converter.DC2311Translate.GetBuidIdentificationFieldbusText(this.IdentificationFieldbus);
            }
        }

        /// <summary>
        /// Uses EtherNetIpConfiguration, declared further down, as its input.
        /// </summary>
        public string IdentificationEtherNetIpConfigurationText { get {
                return Converter.DC2311Translate.GetEtherNetIpConfigurationText(this.EtherNetIpConfiguration);
            }
        }

        /// <summary>
        /// Fixed at 32 programs for this type, whatever the base class defines.
        /// </summary>
        public override int MaxProgramNo { get { return 32; } }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "VersionFieldbus", "")]
        public virtual string VersionFieldbus { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "VersionBoot", "")]
        public virtual string VersionBoot { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "VersionSoftware", "")]
        public virtual string VersionSoftware { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetVersion", "")]
        public virtual string ProfinetVersion { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetDeviceName", "")]
        public virtual string ProfinetDeviceName { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetIpAddress", "")]
        public virtual string ProfinetIpAddress { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetSubnetMask", "")]
        public virtual string ProfinetSubnetMask { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "ProfinetGatewayIp", "")]
        public virtual string ProfinetGatewayIp { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpVersion", "")]
        public virtual string EtherNetIpVersion { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpConfiguration", "")]
        public virtual string EtherNetIpConfiguration { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpAddress", "")]
        public virtual string EtherNetIpAddress { get; set; }
        /// <summary>
        /// The string property above is the serialized one; this wrapper carries no serialize
        /// attribute, so getter and setter only convert through ToIPAddress and ToDeviceString and
        /// persist nothing of their own.
        /// </summary>
        public virtual IPAddress EtherNetIpAddressIpAsIpAdress { get { return EtherNetIpAddress.ToIPAddress(); } set
            {
                this.EtherNetIpAddress = value.ToDeviceString();
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpSubnetMask", "")]
        public virtual string EtherNetIpSubnetMask { get; set; }
        /// <summary>
        /// Same string-backed conversion as EtherNetIpAddressIpAsIpAdress, for the subnet mask.
        /// </summary>
        public virtual IPAddress EtherNetIpSubnetMaskIpAsIpAdress { get { return EtherNetIpSubnetMask.ToIPAddress(); }
            set
            {
                this.EtherNetIpSubnetMask = value.ToDeviceString();
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpGatewayIp", "")]
        public virtual string EtherNetIpGatewayIp { get; set; }
        /// <summary>
        /// Same string-backed conversion as EtherNetIpAddressIpAsIpAdress, for the gateway.
        /// </summary>
        public virtual IPAddress EtherNetIpGatewayIpIpAsIpAdress { get { return EtherNetIpGatewayIp.ToIPAddress(); }
            set
            {
                this.EtherNetIpGatewayIp = value.ToDeviceString();
            }
        }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerial", "")]
        public virtual string FieldbusHardwareSerial { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerialOk", "")]
        public virtual bool FieldbusHardwareSerialOk { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress1", "")]
        public virtual string FieldbusMacAddress1 { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress2", "")]
        public virtual string FieldbusMacAddress2 { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress3", "")]
        public virtual string FieldbusMacAddress3 { get; set; }
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddressesOk", "")]
        public virtual bool FieldbusMacAddressesOk { get; set; }
        public override string ToString() {
            return string.Format("{0} - {1} ({2})", base.DeviceTypeName, StationName, Serial);
        }
        public override bool Online { get; set; }
        /// <summary>
        /// Icon cache for DeviceIcon; once it holds a bitmap, later changes to the version,
        /// blackbox bit or device state do not change the returned icon on this instance.
        /// </summary>
        private Bitmap deviceIcon;
        /// <summary>
        /// A null result is not treated as cached, so if nothing loads, every later read tries
        /// again.
        /// </summary>
        public override Bitmap DeviceIcon { get {
                if (this.deviceIcon != null) {
                    return deviceIcon;
                }
                // Loads the default icon first; the branches below can replace it, in which case a
                // second load happens.
                deviceIcon = this.LoadIcon(this.AppContext.CurrentStartAppPath,
                    string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}", this.DeviceTypeName));
                // An unsupported version takes priority over the blackbox icons, so a blackbox
                // with an old version still shows the not-supported icon.
                if (!IsSupported) {
                    deviceIcon = this.LoadIcon(this.AppContext.CurrentStartAppPath,
                       string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName,"NotSupported"));
                }
                else
                {
                    // A supported device that is not a blackbox keeps the default icon loaded
                    // above.
                    if (IsBlackbox)
                    {
                        // Because DESTDeviceState is a byte, every value from 1 to 255 selects the
                        // error icon.
                        if (this.DESTDeviceState > 0)
                        {
                            deviceIcon = this.LoadIcon(this.AppContext.CurrentStartAppPath,
                           string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BBError"));
                        }
                        else
                        {
                            deviceIcon = this.LoadIcon(this.AppContext.CurrentStartAppPath,
                           string.Format("{0}.ICO", base.DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BB"));
                        }

                    }
                }
                    return deviceIcon;
            } }
        /// <summary>
        /// Every call passes the same file name "2311.ICO", so when that file exists in the Icons
        /// folder all variants return the same file bitmap; the resource name only matters when the
        /// file is missing.
        /// </summary>
        private Bitmap LoadIcon(string path, string iconFile, string resourceName)
        {
            // Builds "<path>\Icons\2311.ICO" with a backslash separator.
            string iconFileFile = $"{path}\\Icons\\{iconFile}";
            if (System.IO.File.Exists(iconFileFile))
            {
                return new System.Drawing.Bitmap(iconFileFile);
            }
            // GetObject returns an object; the cast throws if a resource with this name exists but
            // is not an Icon, and yields null if there is no such resource.
            System.Drawing.Icon ico = (System.Drawing.Icon)GALSAZA.Device.DC2311.Properties.Resources.ResourceManager.GetObject(resourceName);
            if (ico != null)
            {
                return ico.ToBitmap();
            }
            // Null reaches DeviceIcon, which then leaves its cache empty.
            return null;
        }
    }
}
