namespace GALSAZA.Device.DC2511.Parameter
{
    /// <summary>
    /// Enumerations of the DC2511 parameter set.
    /// </summary>
    public static class D2511Enums
    {
        /// <summary>
        /// Field positions in the INFO? reply (D2511Parameter.INFO): 0 device type, 1 serial,
        /// 2 calibration date, 3 calibration counter, 4 firmware version.
        /// </summary>
        public enum Info
        {
            Bezeichner = 0,
            SerienNummer = 1,
            Kalibrierzeit = 2,
            Kalibrierungszahler = 3,
            SW_Version = 4
        }
    }
}
