namespace MeldaTra.Measurement.Contracts.Enums
{
    /// <summary>
    /// Konfigurationszustand eines Tasks
    /// </summary>
    public enum EBCMMeasurementTaskConfigurationState
    {
        /// <summary>
        /// Task configuration matches the hardware. Ok is the first member and so is the default
        /// value 0, which means an unset state reads as Ok rather than None.
        /// </summary>
        Ok,
        // names used by the groups and the check forms
        Valid = Ok,
        Kompatibel = Ok,
        NoChange = Ok,
        /// <summary>
        /// Device fehlt
        /// </summary>
        MissingDevice,      // Device fehlt
        CfgBCSDL = MissingDevice,
        TaskOhneDevice = MissingDevice,
        /// <summary>
        /// Kein Yseparately aber gefunden
        /// </summary>
        WasYSeparately,
        Cfg1To1NOTSetAndIs0To0 = WasYSeparately,
        DeviceisteYChannelFähig = WasYSeparately,
        MissingMasterChannel = WasYSeparately,
        /// <summary>
        /// Yseparately aber nicht gefunden
        /// </summary>
        WasNotYSeparately,
        Cfg0To0NOTSetAndIs1To1 = WasNotYSeparately,
        DeviceIstYChannelNick = WasNotYSeparately,
        UnexpectedMasterChannel = WasNotYSeparately,
        /// <summary>
        /// Task is assigned to the wrong measurement group.
        /// </summary>
        IncorrectGroupe,    // falscher Messungsgruppe
        CfgDeviceNotAssignedToGroup = IncorrectGroupe,
        DeviceIstNichtInGruppe = IncorrectGroupe,
        WrongDeviceTask = IncorrectGroupe,
        /// <summary>
        /// Device wurde bereits verwendet aus der MeSiB Configuation (z.B wird aus der EOL und der HP die gleiche Stromquelle verwendet.)
        /// </summary>
        AlreadyInUse,
        CfgDeviceIsAssignedTwice = AlreadyInUse,
        SameDeviceTask = AlreadyInUse,
        /// <summary>
        /// Not yet checked. It is the last member, so it is not the default value.
        /// </summary>
        None                // noch unbekannt bzw. nicht geprüft
    }
}
