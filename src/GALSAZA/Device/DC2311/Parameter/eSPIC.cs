namespace GALSAZA.Device.DC2311.Parameter
{
    /// <summary>
    /// Values are input bit numbers, not declaration order: In02 has value 3 (In0.3) and In03 has
    /// value 2 (In0.2).
    /// </summary>
    internal enum eSPIC
    {
        /// <summary>
        /// In0.0 (LED)
        /// </summary>
        In00 = 0,

        /// <summary>
        /// In0.1 (LED)
        /// </summary>
        In01 = 1,

        /// <summary>
        /// In0.3 (LED)
        /// </summary>
        In02 = 3,

        /// <summary>
        /// In0.2 (LED)
        /// </summary>
        In03 = 2,

        /// <summary>
        /// In0.4 (LED)
        /// </summary>
        In04 = 4
    }
}
