namespace GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest
{
    /// <summary>
    /// List for Pruefmittel
    /// </summary>
    public enum E2311PruefmittelType
    {
        /// <summary>
        /// Default value when type is not initialized
        /// </summary>
        NotInit = -1,

        /// <summary>
        /// Resistance Prüfmittel
        /// </summary>
        Type_R = 0,

        /// <summary>
        /// PT100 Prüfmittel
        /// </summary>
        Type_PT100 = 1,

        /// <summary>
        /// TK_U Prüfmittel
        /// </summary>
        Type_TK_U = 2
    }
}
