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
        /// <summary>
        /// Device fehlt
        /// </summary>
        MissingDevice,      // Device fehlt
        /// <summary>
        /// Kein Yseparately aber gefunden
        /// </summary>
        WasYSeparately,
        /// <summary>
        /// Yseparately aber nicht gefunden
        /// </summary>
        WasNotYSeparately,
        /// <summary>
        /// Task is assigned to the wrong measurement group.
        /// </summary>
        IncorrectGroupe,    // falscher Messungsgruppe
        /// <summary>
        /// Device wurde bereits verwendet aus der MeSiB Configuation (z.B wird aus der EOL und der HP die gleiche Stromquelle verwendet.)
        /// </summary>
        AlreadyInUse,
        /// <summary>
        /// Not yet checked. It is the last member, so it is not the default value.
        /// </summary>
        None                // noch unbekannt bzw. nicht geprüft
    }
}
