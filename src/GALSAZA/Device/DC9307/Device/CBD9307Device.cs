/*
 * Describes one device model, the 9307, for the device manager, built on CBCDDeviceBase.
 * InitializeInternal gives a new instance its type names, limits, measurement documentation
 * settings, acquisition depth, program selection and version number, then loads its icons. Most
 * properties carry serialize attributes that name a "DEVICE" section, a key and a default text,
 * and many are marked not user editable. Several read-only text properties pass raw values through
 * DC9307Translate. The EtherNet/IP address fields are stored as strings, with IPAddress wrappers
 * converting on each access. Icons come from an Icons folder on disk when the file exists,
 * otherwise from embedded resources.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using Reflection = MeldaTra.Reflection;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.Device
{
    /// <summary>
    /// CBD9307Device
    /// </summary>
    public class CBD9307Device : CBCDDeviceBase
    {
        /// <summary>
        /// Sets the defaults of a new instance. DeviceTypeName must be set before InitIcons runs,
        /// because every icon file name and resource name is built from it.
        /// </summary>
        protected override void InitializeInternal()
        {
            // With "9307" here, InitIcons below looks for "9307.ICO", "Inactive9307.ICO" and
            // "Active9307.ICO", and falls back to the resources "DC9307", "DC9307Inactive" and
            // "DC9307Active".
            base.DeviceTypeName = "9307";
            this.DeviceTypeNameLong = "DIGIFORCE® 9307";

            StationNameMaxLenght = 15;
            // This initial text differs from "1/1/0", the serialize default on the CalibrationDate
            // property, so which one a device shows depends on whether a stored value replaced it.
            CalibrationDate = "00.00.0000";
            // Icons are looked up relative to the application start path, so each icon file found
            // there takes precedence over the embedded one.
            InitIcons(AppContext.CurrentStartAppPath);
            // MeasDoku and MeasDokuY2 are two separate instances, so a later change to one does
            // not touch the other.
            MeasDoku = new Core.Parameters.Contracts.CBCPMeasDocu();
            MeasDokuY2 = new Core.Parameters.Contracts.CBCPMeasDocu();

            // The same persisted settings string is assigned to both documentation objects below,
            // so they start out with identical settings.
            MeasDoku.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False,False,False,False,False,False";
            MeasDokuY2.Persistable = "True,RemarkValue,ProgramNameFromDevice,ComponentValue,Day,BatchValue,RunningCounter,ManualCaption,,0,ManualCaption,,4,1,0,1,0,True,False,False,False,False,False,False,False,False,False,False,False";

            // OK and NOK measurements are set to the same acquisition depth.
            this.MeasDataDepthOk = Reflection.Contracts.BCRMeasDataAcquisitionDepth.StrainComponent;
            this.MeasDataDepthNok = Reflection.Contracts.BCRMeasDataAcquisitionDepth.StrainComponent;

            ProgramSelection = "*";


            // The numeric result of GetNumeric is cast to int, so any fractional part is
            // truncated.
            VersionAsInt = (int)(CBCUFormat.GetNumeric("V202101"));
        }

        /// <summary>
        /// Empty by default and allowed to be null in serialized form, so code reading MacAddress
        /// must handle null.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "MacAddress", "", NullAllowed = true)]
        public virtual string MacAddress { get; set; }

        /// <summary>
        /// The default is given as text and must parse as an address for the serialized default to
        /// apply.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
        public override IPAddress IpAddress { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "Dhcp", "false")]
        public virtual bool Dhcp { get; set; }

        /// <summary>
        /// UDP port defaults to 7292 when no stored value exists.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "UdpPort", "7292")]
        public virtual int UdpPort { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
        public override IPAddress Subnet { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "Gateway", "0.0.0.0")]
        public virtual IPAddress Gateway { get; set; }


        /// <summary>
        /// Not user editable, unlike the other network settings around it.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EthernetMaster", "0.0.0.0")]
        public virtual IPAddress EthernetMaster { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "AllowUncoded", "0")]
        public virtual int AllowUncoded { get; set; }

        /// <summary>
        /// The three HostIpLimit flags and the three HostLimitIpAddress values are separate
        /// serialized entries. Nothing in this class links a flag to the address with the same
        /// number.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit1", "false")]
        public virtual bool HostIpLimit1 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit2", "false")]
        public virtual bool HostIpLimit2 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostIpLimit3", "false")]
        public virtual bool HostIpLimit3 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress1", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress1 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress2", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress2 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "HostLimitIpAddress3", "0.0.0.0")]
        public virtual IPAddress HostLimitIpAddress3 { get; set; }

        /// <summary>
        /// The serialize key "MeasIsSupported" differs from the property name, so stored data is
        /// matched by that key and not by the property name.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "MeasIsSupported", "true")]
        public override bool MeasurementModeIsSupported { get; set; }

        /// <summary>
        /// Stored under the key "ComCount" and not user editable.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ComCount", "0")]
        public virtual int Kommunikationszaehler { get; set; }

        /// <summary>
        /// Each SpecialByte is a byte, so stored values must fit 0 to 255.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte1", "0")]
        public virtual byte SpecialByte1 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte2", "0")]
        public virtual byte SpecialByte2 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte3", "0")]
        public virtual byte SpecialByte3 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte4", "0")]
        public virtual byte SpecialByte4 { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "SpecialByte5", "0")]
        public virtual byte SpecialByte5 { get; set; }


        /// <summary>
        /// Decides MaxProgramNo: true gives 128 programs, false gives 32.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "Is128Version", "false")]
        public virtual bool Is128Version { get; set; }

        /// <summary>
        /// Stored under "CalibrationDate" with default "1/1/0", a different text from the one
        /// InitializeInternal assigns.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
        public virtual string CalibrationDate { get; set; }

        /// <summary>
        /// The key "CalDatOption" differs from the property name.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "CalDatOption", "")]
        public virtual string CalibrationDateOption { get; set; }

        /// <summary>
        /// Raw option text. OptionText below passes it through DC9307Translate on every read and is
        /// not serialized itself.
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "Option", "")]
        public virtual string Option { get; set; }
        /// <summary>
        /// Display von Option in Klartext.
        /// </summary>
        public string OptionText => DC9307Translate.GetBuidOptionText(Option);

        /// <summary>
        /// Defaults to the text "0,0".
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EthercatInformation", "0,0")]
        public virtual string EthercatInformation { get; set; }

        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "IdentificationFieldbus", "")]
        public virtual string IdentificationFieldbus { get; set; }
        /// <summary>
        /// Return Text on IdentificationFieldbus
        /// </summary>
        public string IdentificationFieldbusText => DC9307Translate.GetBuidIdentificationFieldbusText(IdentificationFieldbus);

        /// <summary>
        /// Return Text on IdentificationEtherNetIpConfiguration
        /// </summary>
        public string IdentificationEtherNetIpConfigurationText => DC9307Translate.GetEtherNetIpConfigurationText(EtherNetIpConfiguration);

        /// <summary>
        /// Maximale mögliche Programmanzahl
        /// </summary>
        public override int MaxProgramNo => Is128Version ? 128 : 32;



        /// <summary>
		/// Versionstring Ethernetmodul
		/// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "VersionFieldbus", "")]
        public virtual string VersionFieldbus { get; set; }

        /// <summary>
        /// Gerätebootstring
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "VersionBoot", "")]
        public virtual string VersionBoot { get; set; }

        /// <summary>
        /// Geräteprogrammstring
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "VersionSoftware", "")]
        public virtual string VersionSoftware { get; set; }

        /// <summary>
        /// Version vom Profinetmodul
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ProfinetVersion", "")]
        public virtual string ProfinetVersion { get; set; }

        /// <summary>
        /// Device Name vom Profinetmodul
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ProfinetDeviceName", "")]
        public virtual string ProfinetDeviceName { get; set; }
        /// <summary>
        /// Profinet Ip Adresse
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ProfinetIpAddress", "")]
        public virtual string ProfinetIpAddress { get; set; }

        /// <summary>
        /// Profinet SubnetMask
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ProfinetSubnetMask", "")]
        public virtual string ProfinetSubnetMask { get; set; }

        /// <summary>
        /// Profinet Gateway Ip
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "ProfinetGatewayIp", "")]
        public virtual string ProfinetGatewayIp { get; set; }

        /// <summary>
        /// EtherNetIp Version
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpVersion", "")]
        public virtual string EtherNetIpVersion { get; set; }

        /// <summary>
        /// EtherNetIp Configuration
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpConfiguration", "")]
        public virtual string EtherNetIpConfiguration { get; set; }

        /// <summary>
        /// Die eingestellte EtherNetIp Ip Adresse
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpAddress", "")]
        public virtual string EtherNetIpAddress { get; set; }

        /// <summary>
        /// EtherNetIpAddress als IpAdress
        /// </summary>
        public virtual IPAddress EtherNetIpAddressIpAsIpAdress
        {
            // The string property is the only storage. The getter parses EtherNetIpAddress on
            // every read, and the setter converts back with ToDeviceString, so the serialized
            // value stays a string.
            get => EtherNetIpAddress.ToIPAddress();
            // Writing through this property replaces the stored string, so the next read parses
            // the new text.
            set => EtherNetIpAddress = value.ToDeviceString();
        }

        /// <summary>
        /// Die eingestellte EtherNetIp SubnetMask
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpSubnetMask", "")]
        public virtual string EtherNetIpSubnetMask { get; set; }

        /// <summary>
        /// EtherNetIpSubnetMask als IpAdress
        /// </summary>
        public virtual IPAddress EtherNetIpSubnetMaskIpAsIpAdress
        {
            // Same pattern as the address wrapper above, backed by EtherNetIpSubnetMask.
            get => EtherNetIpSubnetMask.ToIPAddress();
            set => EtherNetIpSubnetMask = value.ToDeviceString();
        }

        /// <summary>
        /// Die eingestellte EtherNetIp Gateway Ip
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "EtherNetIpGatewayIp", "")]
        public virtual string EtherNetIpGatewayIp { get; set; }

        /// <summary>
        /// EtherNetIpGatewayIp als IPAdress
        /// </summary>
        public virtual IPAddress EtherNetIpGatewayIpIpAsIpAdress
        {
            // Same pattern again, backed by EtherNetIpGatewayIp.
            get => EtherNetIpGatewayIp.ToIPAddress();
            set => EtherNetIpGatewayIp = value.ToDeviceString();
        }


        /// <summary>
        /// Hardware-Seriennummer des Feldbusmoduls
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerial", "")]
        public virtual string FieldbusHardwareSerial { get; set; }

        /// <summary>
        /// Returns wheter FieldbusHardwareSerial as bool is valid
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusHardwareSerialOk", "")]
        public virtual bool FieldbusHardwareSerialOk { get; set; }

        /// <summary>
        /// MAC 1 zum Fieldbus
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress1", "")]
        public virtual string FieldbusMacAddress1 { get; set; }

        /// <summary>
        /// MAC 2 zum Fieldbus
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress2", "")]
        public virtual string FieldbusMacAddress2 { get; set; }

        /// <summary>
        /// MAC 3 zum Fieldbus
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddress3", "")]
        public virtual string FieldbusMacAddress3 { get; set; }

        /// <summary>
        /// Returns wheter FieldbusMacAddress1, FieldbusMacAddress2, FieldbusMacAddress3 as bool are valid
        /// </summary>
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeNoUserEditable]
        [Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("DEVICE", "FieldbusMacAddressesOk", "")]
        public virtual bool FieldbusMacAddressesOk { get; set; }

        /// <summary>
        /// Gives the label used for the device, for example "9307 - Press1 (12345)" when
        /// StationName is "Press1" and Serial is "12345".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1} ({2})", DeviceTypeName, StationName, Serial);
        }

        /// <summary>
        /// Has no serialize attribute, so the online state lives only in memory and is not written
        /// with the "DEVICE" settings.
        /// </summary>
        public override bool Online { get; set; }

        /// <summary>
        /// Loads three icons, normal, inactive and active, each through LoadIcon. Every file name
        /// and resource name includes DeviceTypeName, so that must be set first.
        /// </summary>
        internal void InitIcons(string path)
        {
            // The normal icon uses the bare type name, such as "9307.ICO" or the resource
            // "DC9307".
            DeviceIcon = LoadIcon(path, string.Format("{0}.ICO", DeviceTypeName), string.Format("DC{0}", DeviceTypeName));
            // The inactive icon puts "Inactive" before the type name in the file name, as
            // "Inactive9307.ICO", but after it in the resource name, as "DC9307Inactive".
            DeviceInactiveIcon = LoadIcon(path, string.Format("{0}{1}.ICO", "Inactive", DeviceTypeName),
                string.Format("DC{0}{1}", DeviceTypeName, "Inactive"));
            // The active icon follows the same order rule as the inactive one: file
            // "Active9307.ICO", resource "DC9307Active".
            DeviceActiveIcon = LoadIcon(path, string.Format("{0}{1}.ICO", "Active", DeviceTypeName),
                string.Format("DC{0}{1}", DeviceTypeName, "Active"));
        }

        /// <summary>
        /// Returns a bitmap from the icon file when it exists, otherwise from the embedded
        /// resource, otherwise null. Callers assigning the icon properties must therefore allow
        /// null.
        /// </summary>
        private Bitmap LoadIcon(string path, string iconFile, string resourceName)
        {
            // The path is joined with a literal backslash, so for path "C:\App" and file
            // "9307.ICO" it becomes "C:\App\Icons\9307.ICO".
            var iconPath = string.Format("{0}\\Icons\\{1}", path, iconFile);
            // A file on disk always wins over the embedded resource with the matching name.
            if (File.Exists(iconPath))
            {
                return new Bitmap(iconPath);
            }

            // GetObject returns null for an unknown name, and casting null gives null. An existing
            // resource that is not an Icon makes the cast throw an InvalidCastException.
            var icon = (Icon)Resources.ResourceManager.GetObject(resourceName);

            // The null-conditional call turns a missing resource into a null bitmap instead of an
            // exception.
            return icon?.ToBitmap();
        }


    }
}
