namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Curve modes (BZUG) and channel codes (KANA) the measurement reads test against; 16 on
    /// KANA_Y2 means there is no Y2 channel.
    /// </summary>
    public enum EDC9307CurveModeNo
    {
        _4___2YUW_HK0 = 4,
        _5___2YOW_HK0 = 5,
        _8___1XUW_HK0_y2 = 8,
        _9___1XOW_HK0_y2 = 9,
        _16___1XUW_Y3 = 16
    }
}
