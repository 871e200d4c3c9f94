namespace GALSAZA.Device.DC2311.UI.Forms
{
    /// <summary>
    /// List of options for using <see cref="ProgramEditForm"/>
    /// </summary>
    public enum ProgramEditFormMode
    {
        /// <summary>
        /// Statistics of a program gets resetted
        /// </summary>
        StatisticReset,

        /// <summary>
        /// Program set to default values
        /// </summary>
        DefaultInitializing,

        /// <summary>
        /// Copies the selected program as new program
        /// </summary>
        ProgramCopy,

        /// <summary>
        /// Copies selected program sensordata to a new program
        /// </summary>
        CopySensordata,

        /// <summary>
        /// Zaehlerschritt gets resetted
        /// </summary>
        ShiftCounterReset,

        /// <summary>
        /// Zaehlerstand präsentieren
        /// </summary>
        Toolcount
    }
}
