/*
 * Describes one device type as a set of settings stored under the "DEVICE" section, plus read-only
 * helpers that turn the stored values into display text and an icon. InitializeInternal fills in
 * the base-class defaults: type name, measurement-documentation objects, data depths and a version
 * number. Most members are plain serialized properties. The computed ones work from shared state:
 * Option holds the piezo flag, and SpecialByte1 packs the blackbox flag in bit 0 and the 24 V flag
 * in bit 1. VersionAsInt decides IsSupported. DeviceIcon combines IsSupported, IsBlackbox and
 * DESTDeviceState to pick an icon through LoadIcon, and caches the result after the first non-null
 * load.
 */
#region Imports

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9311.Converter;

using System;
using System.Drawing;
using System.IO;
using System.Net;

#endregion Imports

namespace GALSAZA.Device.DC9311.Device
{
/// <summary>
/// Device model built on CBCDDeviceBase: InitializeInternal sets its defaults, its attributed
/// properties are persisted, and its derived properties recompute text, flags and the icon from
/// those stored values on every read.
/// </summary>
public class CBD9311Device : CBCDDeviceBase
{
#region Fields

    #region MIR DAT.CONF_DEVICE - Aufgüge 3
    
    /// <summary>
    /// Cache for DeviceIcon, written only by its getter. Once it holds a bitmap, later changes to
    /// SpecialByte1, DESTDeviceState or VersionAsInt do not change the icon that is returned.
    /// </summary>
    private Bitmap deviceIcon { get; set; }

    #endregion MIR DAT.CONF_DEVICE - Aufgüge 3

    #endregion Fields

protected override void InitializeInternal()
{
    // This type name is reused in ToString and in every icon file and resource name built in
    // DeviceIcon, e.g. "9311.ICO" and "DC9311BB".
    base.DeviceTypeName = "9311";
    DeviceTypeNameLong = "DIGIFORCE® 9311";
    StationNameMaxLenght = 15;
    this.CalibrationDate = "00.00.0000";
    this.MeasDoku = new CBCPMeasDocu();
    this.MeasDokuY2 = new CBCPMeasDocu();
    MeasDoku.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False,False,False,False,False,False,False";
    MeasDokuY2.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False";

    // DatenTiefe im Gutfall = 3; default existing values
    this.MeasDataDepthOk=BCRMeasDataAcquisitionDepth.ForceDisplacementFMaxFIntegral;
    // DatenTiefe im Schlecht = 3; default existing values
    this.MeasDataDepthNok = BCRMeasDataAcquisitionDepth.ForceDisplacementFMaxFIntegral;

    this.ProgramSelection = "*";

    // VersionAsInt feeds IsSupported, which compares it with 201600. This default therefore
    // decides whether a freshly initialized device gets the normal icon or the "NotSupported"
    // icon.
    this.VersionAsInt = (int)CBCUFormat.GetNumeric("V202101");
}

#region Attributes

    #region  Parameter

/// <summary>
/// The only serialized property here marked NullAllowed, so a missing MAC address may be kept as
/// null rather than replaced by the "" default.
/// </summary>
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "MacAddress", "", NullAllowed = true)]
/// <summary>
/// Gets or sets the Mac address
/// </summary>    
public virtual string MacAddress { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
public override IPAddress IpAddress { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "Dhcp", "false")]
public virtual bool Dhcp { get; set; } = false;

//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "UdpPort", "7292")]
public virtual int UdpPort { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
public override IPAddress Subnet { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "Gateway", "0.0.0.0")]
public virtual IPAddress Gateway { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EthernetMaster", "0.0.0.0")]
public virtual IPAddress EthernetMaster { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "AllowUncoded", "0")]
public virtual int AllowUncoded { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit1", "false")]
public virtual bool HostIpLimit1 { get; set; } = false;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit2", "false")]
public virtual bool HostIpLimit2 { get; set; } = false;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit3", "false")]
public virtual bool HostIpLimit3 { get; set; } = false;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress1", "0.0.0.0")]
public virtual IPAddress HostLimitIpAddress1 { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress2", "0.0.0.0")]
public virtual IPAddress HostLimitIpAddress2 { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress3", "0.0.0.0")]
public virtual IPAddress HostLimitIpAddress3 { get; set; }
//*********************************************************

    #endregion  Parameter


    #region Communication

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "MeasIsSupported", "true")]
public override bool MeasurementModeIsSupported { get; set; }

/// <summary>
/// Read by DeviceIcon for blackbox devices: any value above 0 selects the "BBError" icon, and 0
/// selects the plain "BB" icon.
/// </summary>
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceState", "0")]
public virtual byte DESTDeviceState { get; set; } = 0;

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "DESTDeviceInfo", "0")]
public virtual byte DESTDeviceInfo { get; set; } = 0;


/// <summary>
/// Persisted under the key "ComCount", not under the property name, so stored data refers to this
/// property by that key.
/// </summary>
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ComCount", "0")]
public virtual int Kommunikationszaehler { get; set; } = 0;

//*********************************************************

[ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte1", "0")]
public virtual byte SpecialByte1 { get; set; } = 0;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte2", "0")]
public virtual byte SpecialByte2 { get; set; } = 0;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte3", "0")]
public virtual byte SpecialByte3 { get; set; } = 0;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte4", "0")]
public virtual byte SpecialByte4 { get; set; } = 0;
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte5", "0")]
public virtual byte SpecialByte5 { get; set; } = 0;
//*********************************************************
    #endregion Communication


    #region Calibration

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
public virtual string CalibrationDate { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "CalDatOption", "")]
public virtual string CalibrationDateOption { get; set; }
//*********************************************************

    #endregion Calibration

    #region MIR DAT.CONF_DEVICE - Aufgüge 3

    [ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "Option", "")]
public virtual string Option { get; set; }

/// <summary>
/// Recomputed on every read from the current Option string. No value is cached, so changing Option
/// through IsPiezoOption shows up at once.
/// </summary>
public string OptionText
{
    get 
    {
        return DC9311Translate.GetBuidOptionText(Option);
    }
}

/// <summary>
/// Joins the housing text for the bit-0 flag with a supply suffix taken from bit 1. Example:
/// SpecialByte1 = 0x03 gives the blackbox housing text followed by " (DC)", and 0x01 gives it
/// followed by " (AC)".
/// </summary>
public string OptionHousingText
{
    get
    {
        return DC9311Translate.GetHousingOptionText(IsBlackbox)+string.Format(" ({0})", Is24VoltDevice ? "DC" : "AC");
    }
}


/// <summary>
/// The getter treats null, "0", "2" and any other string as false. The setter always rewrites
/// Option: for an unknown value such as "5" or null it writes "1" for true and "0" for false.
/// </summary>
public bool IsPiezoOption
{
    get
    { 
        // 1 und 3 sind Option für Piezo
        return Option == "1"||Option=="3";
    }
    // True stores the piezo code (1 or 3), false the strain gauge code (0 or 2); a stored 2 or 3
    // keeps its 2.
    set { Option = ((Option == "2" || Option == "3" ? 2 : 0) + (value ? 1 : 0)).ToString(); }
}

public bool IsBlackbox
{
    // Reads bit 0 only. Example: SpecialByte1 = 0x02 gives false here, while Is24VoltDevice is
    // true.
    get { return (this.SpecialByte1 & 0x01) > 0; }
    // This setter sets bit 0 for true and clears it for false; the other bits are kept.
    set { this.SpecialByte1 = (byte)(value ? (this.SpecialByte1 | 0x01) : (this.SpecialByte1 & ~0x01)); }
}

public bool Is24VoltDevice
{
    // Reads bit 1 only, independent of bit 0. Example: 0x02 or 0x03 both give true.
    get { return (this.SpecialByte1 & 0x02) > 0; }

    // Same rule as IsBlackbox but for bit 1: assigning true sets 0x02, assigning false clears it.
    // Example: SpecialByte1 = 0x03 becomes 0x01 after Is24VoltDevice = false.
    set { this.SpecialByte1 = (byte)(value ? (this.SpecialByte1 | 0x02) : (this.SpecialByte1 & ~0x02)); }
}

///Erst ab de Geräten die 2017 hergestellt wurden wird die Funktion Ips unterstützt
public bool IsSupported
{
    get
    {
        // The threshold itself counts as supported: 201600 gives true and 201599 gives false. The
        // default 202101 set in InitializeInternal would pass.
        return this.VersionAsInt >= int.Parse("201600");
    }
}
    #region  USB-Stick

//**UsstStatus********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "UsstStatus", "")]
public virtual int UsstStatus { get; set; } = 0;
/// <summary>
/// string array for different errors status of USb Stick
/// </summary>
public string UsbStickStatusText
{
    get
    {
// Codes 0, 1 and 2 all map to the same not-found text, and 3 maps to the found text. Every other
// value, including negatives and values above 3, falls to the unknown text.
switch (UsstStatus)
{
    case 0:
        // not existing, not formated
        return GALSAZA.Device.DC9311.Properties.Resources.UsbNotFound;
    case 1:
        // not existing, not formated
        return GALSAZA.Device.DC9311.Properties.Resources.UsbNotFound;
    case 2:
        // not existing, not formated
        return GALSAZA.Device.DC9311.Properties.Resources.UsbNotFound;
    case 3:
        // USB-Stick (FS) erkannt
        return GALSAZA.Device.DC9311.Properties.Resources.UsbFound;
    default:
        // USB-Stick unbekannt
        return GALSAZA.Device.DC9311.Properties.Resources.UsbUnknown;
}
    }
}

//**USST_FREE_MEMORY***************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "UsstFreeMemory", "")]
public virtual string UsstFreeMemory { get; set; }
/// <summary>
/// Returns a fixed resource string each time, unrelated to the stored UsstFreeMemory value.
/// </summary>
public virtual string FormatUsbStick
{
    get {return GALSAZA.Device.DC9311.Properties.Resources.UsbFormatStick; }
}

//**USMO_MOUNT_MEMORY_*************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "UsmoMountMemory", "")]
public virtual string UsmoMountMemory { get; set; }
/// <summary>
/// Unlike FormatUsbStick, this text is a literal in code rather than a resource lookup, so it is
/// the same in every UI language.
/// </summary>
public virtual string MountUsbStick
{
    get { return "USB-Stick mounten"; }
}




    #endregion USB-Stick


//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EthercatInformation", "0,0")]
public virtual string EthercatInformation { get; set; }
//*********************************************************

    #region  Identification



//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "IdentificationFieldbus", "")]
public virtual string IdentificationFieldbus { get; set; }
//*********************************************************
/// <summary>
/// string return for Ethernet Feldbus
/// </summary>
public string IdentificationFieldbusText
{
    // Delegates to DC9311Translate on each read, so the text follows the latest
    // IdentificationFieldbus value.
    get { return DC9311Translate.GetBuidIdentificationFieldbusText(IdentificationFieldbus); }
}
//*********************************************************
/// <summary>
/// string return for EtherNet/IP configuration method
/// </summary>
public string IdentificationEtherNetIpConfigurationText
{
    // Reads EtherNetIpConfiguration, which is declared further down in the EtherNet/IP region.
    get { return DC9311Translate.GetEtherNetIpConfigurationText(EtherNetIpConfiguration); }
}

/// <summary>
/// The property initializer makes this false until a value is assigned, even though the serialize
/// attribute lists "true" as its default text.
/// </summary>
[ABCRPropertyAttributeSerialize("DEVICE", "KAGL", "true")]
public virtual bool KAGL { get; set; } = false;

//*********************************************************

public override int MaxProgramNo
{
    // Fixed at 16 and not stored, so it does not follow PROGRAM_MAX or any device data.
    get { return 16; }
}

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "VersionFieldbus", "")]
public virtual string VersionFieldbus { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "VersionBoot", "")]
public virtual string VersionBoot { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "VersionSoftware", "")]
public virtual string VersionSoftware { get; set; }
//*********************************************************


    #region Profinet

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ProfinetVersion", "")]
public virtual string ProfinetVersion { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ProfinetDeviceName", "")]
public virtual string ProfinetDeviceName { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ProfinetIpAddress", "")]
public virtual string ProfinetIpAddress { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ProfinetSubnetMask", "")]
public virtual string ProfinetSubnetMask { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "ProfinetGatewayIp", "")]
public virtual string ProfinetGatewayIp { get; set; }
//*********************************************************
    #endregion Profinet



    #region EtherNet/IP






[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpVersion", "")]
public virtual string EtherNetIpVersion { get; set; }
//*********************************************************


[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpConfiguration", "")]
public virtual string EtherNetIpConfiguration { get; set; }
//*********************************************************

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpAddress", "")]
public virtual string EtherNetIpAddress { get; set; }
/// <summary>
/// Gets or sets the ether net ip address ip as ip adress.
/// </summary>
/// <value>
/// The ether net ip address ip as ip adress.
/// </value>
public virtual IPAddress EtherNetIpAddressIpAsIpAdress
{
    // The string property above is the persisted form. This wrapper converts on every read and
    // write, so only the "EtherNetIpAddress" key is ever stored.
    get { return EtherNetIpAddress.ToIPAddress(); }
    // Writes straight through to the string property, so a later read of EtherNetIpAddress returns
    // the device-formatted text.
    set { EtherNetIpAddress = value.ToDeviceString(); }
}
//*********************************************************



[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpSubnetMask", "")]
public virtual string EtherNetIpSubnetMask { get; set; }
/// <summary>
/// Gets or sets the ether net ip subnet mask ip as ip adress.
/// </summary>
/// <value>
/// The ether net ip subnet mask ip as ip adress.
/// </value>
public virtual IPAddress EtherNetIpSubnetMaskIpAsIpAdress
{
    // Same wrapper pattern as the address: the subnet mask is stored only as the string property.
    get { return EtherNetIpSubnetMask.ToIPAddress(); }
    set { EtherNetIpSubnetMask = value.ToDeviceString(); }
}
//*********************************************************



[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpGatewayIp", "")]
public virtual string EtherNetIpGatewayIp { get; set; }
/// <summary>
/// Gets or sets the ether net ip gateway ip ip as ip adress.
/// </summary>
/// <value>
/// The ether net ip gateway ip ip as ip adress.
/// </value>
public virtual IPAddress EtherNetIpGatewayIpIpAsIpAdress
{
    // Same wrapper pattern again: the gateway is stored only as EtherNetIpGatewayIp.
    get { return EtherNetIpGatewayIp.ToIPAddress(); }
    set { EtherNetIpGatewayIp = value.ToDeviceString(); }
}
//*********************************************************
    #endregion EtherNet/IP



    #region Fieldbus MAC + SERIAL

[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerial", "")]
public virtual string FieldbusHardwareSerial { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerialOk", "")]
public virtual bool FieldbusHardwareSerialOk { get; set; } = false;
//*********************************************************


[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress1", "")]
public virtual string FieldbusMacAddress1 { get; set; }
//*********************************************************


//*********************************************************
[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress2", "")]
public virtual string FieldbusMacAddress2 { get; set; }
//*********************************************************



[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress3", "")]
public virtual string FieldbusMacAddress3 { get; set; }
//*********************************************************



[ABCRPropertyAttributeNoUserEditable]
[ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddressesOk", "")]
public virtual bool FieldbusMacAddressesOk { get; set; } = false;
//*********************************************************
    #endregion Fieldbus MAC + SERIAL
    #endregion Identification
    #endregion MIR DAT.CONF_DEVICE - Aufgüge 3
    #endregion Attribute

#region Methods

public override string ToString()
{
    // Example: type "9311", station "Line A" and serial "12345" give "9311 - Line A (12345)".
    return string.Format("{0} - {1} ({2})", this.DeviceTypeName, this.StationName, this.Serial);
}

public override bool Online { get; set; }

public override Bitmap DeviceIcon
{
    get
    {
        // A cached bitmap is returned as is. A null result is not cached, so every read retries
        // the loads below.
        if (deviceIcon != null) return deviceIcon;

        // The default icon is always loaded first, even when a branch below replaces it.
        deviceIcon = LoadIcon(AppContext.CurrentStartAppPath, string.Format("{0}.ICO", DeviceTypeName), string.Format("DC{0}", this.DeviceTypeName));
 
        // The supported check comes before the blackbox check, so an unsupported blackbox shows
        // "DC9311NotSupported". Every variant passes the same "9311.ICO" file name, so if that
        // file exists in the Icons folder, all branches return it and the resource names only
        // matter when it is absent.
        if (!IsSupported) deviceIcon = LoadIcon(AppContext.CurrentStartAppPath, string.Format("{0}.ICO", DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "NotSupported"));
        else if (IsBlackbox)
        {
            // Only blackbox devices look at DESTDeviceState; for other supported devices the
            // default icon from above stays.
            if (this.DESTDeviceState > 0)
                deviceIcon = LoadIcon(AppContext.CurrentStartAppPath, string.Format("{0}.ICO", DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BBError"));
            else
                deviceIcon = LoadIcon(AppContext.CurrentStartAppPath, string.Format("{0}.ICO", DeviceTypeName), string.Format("DC{0}{1}", this.DeviceTypeName, "BB"));
        }

        // Can be null when neither the file nor the chosen resource exists, for example when a
        // variant resource is missing: it then overwrites the default icon with null.
        return deviceIcon; 
    }
}

    #endregion Methods

    #region MIR DAT.CONF_DEVICE - Aufgüge 3

    public int PROGRAM_MAX { get; private set; }

    /// <summary>
    /// Looks in two places, in order: first the file "&lt;start path&gt;\Icons\&lt;iconFile&gt;" on
    /// disk, then the named embedded resource. Returns null when neither exists.
    /// </summary>
    private Bitmap LoadIcon(string path,string iconFile, string resourceName)
    {
        // The path is joined with a literal backslash rather than Path.Combine, so a start path
        // that already ends in a backslash yields a doubled separator.
        string iconFileName = string.Format(@"{0}\{1}\{2}", path, @"Icons", iconFile);


        // An icon file on disk takes precedence over the embedded resource with the given name.
        if (File.Exists(iconFileName))
            return new Bitmap(iconFileName);

        // ResourceManager.GetObject returns null for a missing name. A resource that exists but is
        // not an Icon makes this explicit cast throw InvalidCastException.
        Icon icon = (Icon)GALSAZA.Device.DC9311.Properties.Resources.ResourceManager.GetObject(resourceName);
        if (icon != null) return (icon).ToBitmap();
        else
        {
            // Callers such as DeviceIcon receive this null as their result and show no icon.
            return null;
        }
    }

    #endregion MIR DAT.CONF_DEVICE - Aufgüge 3
}
}
