namespace GALSAZA.Device.DC2511.Parameter
{
    /// <summary>
    /// Member names are positions, values are the device input numbers. In02 maps to 3 and In03 to
    /// 2, so never derive one from the other by order.
    /// </summary>
    internal enum eSPIC
    {
        /// <summary>
        /// SPIC Input 0 (24 V Transistorsignal)
        /// </summary>
        In00 = 0,

        /// <summary>
        /// SPIC Input 1 (24 V Transistorsignal)
        /// </summary>
        In01 = 1,

        /// <summary>
        /// SPIC Input 3 (24 V Transistorsignal)
        /// </summary>
        In02 = 3,

        /// <summary>
        /// SPIC Input 2 (24 V Transistorsignal)
        /// </summary>
        In03 = 2,

        /// <summary>
        /// SPIC Input 16 (TTL-Signal an SUB-D Buchse links)
        /// </summary>
        In04 = 16,

        /// <summary>
        /// SPIC Input 17 (TTL-Signal an SUB-D Buchse links)
        /// </summary>
        In05 = 17,

        /// <summary>
        /// SPIC Input 18
        /// </summary>
        In06 = 18,

        /// <summary>
        /// SPIC Input 5
        /// </summary>
        In07 = 5,

        /// <summary>
        /// SPIC Input 19
        /// </summary>
        In08 = 19
    }
}
