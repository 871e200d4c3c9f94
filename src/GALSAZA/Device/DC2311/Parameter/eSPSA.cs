namespace GALSAZA.Device.DC2311.Parameter
{
    /// <summary>
    /// Ausgänge
    /// </summary>
    internal enum eSPSA
    {
        /// <summary>
        /// Zylinderposition vorn (SPS->Gerät)
        /// </summary>
        Out00 = 0,

        /// <summary>
        /// Zylinderposition hinten (SPS->Gerät)
        /// </summary>
        Out01 = 1,

        /// <summary>
        /// Prüfung aktiv (SPS->Gerät)
        /// </summary>
        Out02 = 2,

        /// <summary>
        /// Freigabe laden (SPS->Gerät)
        /// </summary>
        Out03 = 3,

        /// <summary>
        /// Freigabe entladen (SPS->Gerät)
        /// </summary>
        Out04 = 4,

        /// <summary>
        /// Pruefung-ok (Gerät->SPS)
        /// </summary>
        Out05 = 5,

        /// <summary>
        /// Pruefung-nok (Gerät->SPS)
        /// </summary>
        Out06 = 6,

        /// <summary>
        /// blue light (Gerät->SPS)
        /// </summary>
        Out07 = 7,

        /// <summary>
        /// Tür öffnen (SPS->Gerät)
        /// </summary>
        Out08 = 9,

        /// <summary>
        /// Druckzyklus starten (SPS->Gerät)
        /// </summary>
        Out09 = 12,

        /// <summary>
        /// Justage Scan (SPS->Gerät)
        /// </summary>
        Out10 = 13,

        /// <summary>
        /// Statusanzeige k.O. (SPS->Gerät)
        /// </summary>
        Out11 = 11
    }
}
