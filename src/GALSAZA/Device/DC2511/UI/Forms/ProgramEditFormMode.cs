namespace GALSAZA.Device.DC2511.UI.Forms
{
    /// <summary>
    /// Gibt den Modus an warum das <see cref="ProgramEditForm"/> aufgerufen wird.
    /// Normaleserweise soll man Programmdaten ändern
    /// </summary>
    public enum ProgramEditFormMode : int
    {
        /// <summary>
        /// Statistiken müssen zurückgesetzt werden
        /// </summary>
        StatisticReset = 0,

        /// <summary>
        /// Ein Gerät Initialisierung.
        /// </summary>
        DefaultInitializing = 1,

        /// <summary>
        /// Ist ein Kopiervorgang. 
        /// </summary>
        ProgramCopy = 2,

        /// <summary>
        /// Values are explicit integers, so renumbering a member changes what any stored or
        /// compared value means.
        /// </summary>
        CopySensordata = 3,

        ShiftCounterReset = 4,

        Toolcount = 5,

        ResetStatistic = StatisticReset

    }
}
