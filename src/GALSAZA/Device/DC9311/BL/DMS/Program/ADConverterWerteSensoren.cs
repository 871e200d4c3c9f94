namespace GALSAZA.Device.DC9311.BL.DMS.Program
{
    /// <summary>
    /// Sensor of a channel as the KANA code gives it (second channel selection): 0 potentiometer
    /// and 1 standard signal on terminal A, 2 strain gauge and 3 standard signal on terminal B,
    /// 4 piezo, 5 time (no sensor, no unit).
    /// </summary>
    public enum ADConverterWerteSensoren
    {
        Poti = 0,
        Normsensor = 1,
        DMS = 2,
        UnbelegteNormsensor = 3,
        Piezo = 4,
        Unbelegt = 5
    }
}
