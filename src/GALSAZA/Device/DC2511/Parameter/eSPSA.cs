namespace GALSAZA.Device.DC2511.Parameter
{
    /// <summary>
    /// Values are the device output channel numbers. Out00 to Out09 match their channel, but Out10
    /// is channel 11 and Out11 is channel 13.
    /// </summary>
    internal enum eSPSA
    {
        /// <summary>
        /// Digitalausgang Kanal Ausgang 0
        /// </summary>
        Out00 = 0,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 1
        /// </summary>
        Out01 = 1,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 2
        /// </summary>
        Out02 = 2,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 3
        /// </summary>
        Out03 = 3,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 4
        /// </summary>
        Out04 = 4,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 5
        /// </summary>
        Out05 = 5,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 6
        /// </summary>
        Out06 = 6,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 7
        /// </summary>
        Out07 = 7,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 8
        /// </summary>
        Out08 = 8,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 9
        /// </summary>
        Out09 = 9,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 11
        /// </summary>
        Out10 = 11,

        /// <summary>
        /// Digitalausgang Kanal Ausgang 13
        /// </summary>
        Out11 = 13
    }



}
