namespace MeldaTra.Parameters.Enums
{
    /// <summary>
    /// The BC parameters keys.
    /// </summary>
    public enum EBCPParamKeys
    {
        #region Enums

        /// <summary>
        /// The entry.
        /// </summary>
        Entry,

        /// <summary>
        /// The count.
        /// </summary>
        Count,

        /// <summary>
        /// The address.
        /// </summary>
        Address,

        /// <summary>
        /// The type.
        /// </summary>
        Type,

        /// <summary>
        /// The station name.
        /// </summary>
        StationName,

        /// <summary>
        /// The device count.
        /// </summary>
        DeviceCount,

        /// <summary>
        /// The ident.
        /// </summary>
        Ident,

        /// <summary>
        /// The version software.
        /// </summary>
        VersionSoftware,

        /// <summary>
        /// The date.
        /// </summary>
        Date,

        /// <summary>
        /// The name.
        /// </summary>
        Name,

        /// <summary>
        /// The description.
        /// </summary>
        Description,

        /// <summary>
        /// The serial.
        /// </summary>
        Serial,

        /// <summary>
        /// The cal dat.
        /// </summary>
        CalDat,

        /// <summary>
        /// The cal dat option.
        /// </summary>
        CalDatOption,

        /// <summary>
        /// The version hardware.
        /// </summary>
        VersionHardware,

        /// <summary>
        /// The identification fieldbus.
        /// </summary>
        IdentificationFieldbus,

        /// <summary>
        /// The version fieldbus.
        /// </summary>
        VersionFieldbus,

        /// <summary>
        /// The version boot.
        /// </summary>
        VersionBoot,

        /// <summary>
        /// The option.
        /// </summary>
        Option,

        /// <summary>
        /// The version.
        /// </summary>
        Version,

        /// <summary>
        /// The program name.
        /// </summary>
        ProgramName,

        /// <summary>
        /// The program release date.
        /// </summary>
        ProgramReleaseDate,

        /// <summary>
        /// The program version.
        /// </summary>
        ProgramVersion,

        /// <summary>The device list created.</summary>
        DeviceListCreated,

        /// <summary>The device list last change.</summary>
        DeviceListLastChange,

        /// <summary>The device list port count.</summary>
        DeviceListPortCount,

        /// <summary>
        /// The secvalue.
        /// </summary>
        Secvalue,

        /// <summary>
        /// The source.
        /// </summary>
        Source,

        /// <summary>
        /// The autosave devicelist.
        /// </summary>
        AutosaveDevicelist, // nur für's Evaluationrelease, wird hier im Parameter dargestellt ...

        /// <summary>The developer.</summary>
        Developer,

        /// <summary>The ll designer.</summary>
        LlDesigner,

        /// <summary>The log interface.</summary>
        LogInterface,

        /// <summary>The baudrates.</summary>
        Baudrates,

        /// <summary>The dataformats.</summary>
        Dataformats,

        /// <summary>The blockchecks.</summary>
        Blockchecks,

        /// <summary>The address serial min.</summary>
        AddressSerialMin,

        /// <summary>The address serial max.</summary>
        AddressSerialMax,

        /// <summary>
        /// The udp port.
        /// </summary>
        UdpPort,

        /// <summary>
        /// The udp address.
        /// </summary>
        UdpAddress,

        /// <summary>
        /// The mac address.
        /// </summary>
        MacAddress,

        /// <summary>
        /// The subnet.
        /// </summary>
        Subnet,

        /// <summary>
        /// The gateway.
        /// </summary>
        Gateway,

        /// <summary>
        /// The allow uncoded.
        /// </summary>
        AllowUncoded,

        /// <summary>
        /// The com count.
        /// </summary>
        ComCount,

        /// <summary>
        /// The special byte 1.
        /// </summary>
        SpecialByte1,

        /// <summary>
        /// The special byte 2.
        /// </summary>
        SpecialByte2,

        /// <summary>
        /// The special byte 3.
        /// </summary>
        SpecialByte3,

        /// <summary>
        /// The special byte 4.
        /// </summary>
        SpecialByte4,

        /// <summary>
        /// The special byte 5.
        /// </summary>
        SpecialByte5,

        /// <summary>
        /// The host ip limit 1.
        /// </summary>
        HostIpLimit1,

        /// <summary>
        /// The host ip limit 2.
        /// </summary>
        HostIpLimit2,

        /// <summary>
        /// The host ip limit 3.
        /// </summary>
        HostIpLimit3,

        /// <summary>
        /// The host ip address 1.
        /// </summary>
        HostIpAddress1,

        /// <summary>
        /// The host ip address 2.
        /// </summary>
        HostIpAddress2,

        /// <summary>
        /// The host ip address 3.
        /// </summary>
        HostIpAddress3,

        /// <summary>
        /// The ip address special.
        /// </summary>
        IpAddressSpecial,

        /// <summary>
        /// The ip address special search.
        /// </summary>
        IpAddressSpecialSearch,

        /// <summary>
        /// The broadcast.
        /// </summary>
        Broadcast,

        /// <summary>
        /// The nic count.
        /// </summary>
        NicCount,

        /// <summary>
        /// The nic id.
        /// </summary>
        NicId,

        /// <summary>
        /// The com port count.
        /// </summary>
        ComPortCount,

        /// <summary>
        /// The com port id.
        /// </summary>
        ComPortId,

        /// <summary>
        /// The settings.
        /// </summary>
        Settings,

        /// <summary>
        /// The mode.
        /// </summary>
        Mode,

        /// <summary>
        /// The port type.
        /// </summary>
        PortType,

        /// <summary>
        /// The port settings.
        /// </summary>
        PortSettings,

        /// <summary>
        /// The tcp port.
        /// </summary>
        TcpPort,

        /// <summary>
        /// The use s suffix.
        /// </summary>
        UseSSuffix,

        /// <summary>
        /// The s suffix.
        /// </summary>
        SSuffix,

        /// <summary>
        /// The r suffix.
        /// </summary>
        RSuffix,

        /// <summary>
        /// The spont msg.
        /// </summary>
        SpontMsg,

        /// <summary>
        /// The device group.
        /// </summary>
        DeviceGroup,

        /// <summary>
        /// The measuring active.
        /// </summary>
        MeasuringActive,

        /// <summary>
        /// The syslog depth.
        /// </summary>
        SyslogDepth,

        /// <summary>
        /// The company.
        /// </summary>
        Company,

        /// <summary>
        /// The user rights.
        /// </summary>
        UserRights,

        /// <summary>
        /// The user security mode.
        /// </summary>
        UserSecurityMode,

        /// <summary>
        /// The master passwort.
        /// </summary>
        MasterPasswort,

        /// <summary>
        /// The master name.
        /// </summary>
        MasterName,

        /// <summary>
        /// The footnote.
        /// </summary>
        Footnote,

        /// <summary>
        /// The logger raw data.
        /// </summary>
        LoggerRawData,

        /// <summary>The param.</summary>
        Param,

        /// <summary>The data.</summary>
        Data,

        /// <summary>The programs.</summary>
        Programs,

        /// <summary>
        /// Excel-BG-Export-Programm wird ausgeführt ...
        /// </summary>
        ExecuteExcelProtocolExport,

        /// <summary>
        /// The Language.
        /// </summary>
        Language,

        /// <summary>
        /// The Help.
        /// </summary>
        Help,

        /// <summary>
        /// The User.
        /// </summary>
        User,

        /// <summary>
        /// The printer name.
        /// </summary>
        PrinterName,

        /// <summary>The message settings changed.</summary>
        MessageSettingsChanged,  
        
        /// <summary>The show only used ports.</summary>
        ShowOnlyUsedPorts, 
        
        /// <summary>The dock button.</summary>
        DockButton, 
        
        /// <summary>The device list changed question.</summary>
        DeviceListChangedQuestion, 
        
        /// <summary>The last man device.</summary>
        LastManDevice
        #endregion
    }
}
