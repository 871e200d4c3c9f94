namespace GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest
{
    /// <summary>
    /// Enumerator für das zu verwendende Prüfmittel
    /// </summary>
    public enum E2511PruefmittelType
    {
		/// <summary>
        /// Es ist noch keine Auswahl zum Prüfmittel getroffen worden 
        /// </summary>
		NotInit = -1,
		/// <summary>
        /// Der Parameter beschreibt das Prüfmittel vom Typ R - Widerstandsmesser
        /// </summary>
        Type_R = 0,
		/// <summary>
        /// Der Parameter beschreibt das Prüfmittel vom Typ Pt100 
        /// </summary>
        Type_PT100 = 1,
		/// <summary>
        /// Der Parameter beschreibt das Prüfmittel vom Typ U/TC - Spannungsmesser
        /// </summary>
        Type_TK_U = 2
    }
}
