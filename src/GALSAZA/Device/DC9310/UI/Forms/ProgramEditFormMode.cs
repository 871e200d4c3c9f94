namespace GALSAZA.Device.DC9310.UI.Forms
{
    /// <summary>
    /// Enum ProgramEditFormMode
    /// </summary>
    public enum ProgramEditFormMode
    {
        /// <summary>
        /// The statisticreset
        /// </summary>
        StatisticReset,
        /// <summary>
        /// The defaultinitializing
        /// </summary>
        DefaultInitializing,
        /// <summary>
        /// The programcopy
        /// </summary>
        ProgramCopy,
        /// <summary>
        /// The copysensordata
        /// </summary>
        CopySensordata
    }
}
