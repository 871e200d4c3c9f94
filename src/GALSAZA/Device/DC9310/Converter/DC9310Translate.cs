using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Converter
{
    /// <summary>
    /// Maps device option flags to localized resource texts.
    /// </summary>
    public static class DC9310Translate
    {
        /// <summary>
        /// True selects the Profibus text, and false selects the no-fieldbus text.
        /// </summary>
        public static string GetBuidIdentificationFieldbusText(bool profibus)
        {
            return profibus ? Resources.Profibus : Resources.NoFieldbus;
        }

        /// <summary>
        /// Die übersetze Textzeichenfolge für das Gehäuse
        /// </summary>
        public static string GetHousingOptionText(bool blackbox)
        {
            return blackbox ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion;
        }

        /// <summary>
        /// Die übersetze Textzeichenfolge für die Sensor Art
        /// </summary>
        public static string GetSensoricOptionText(bool isPiezoOption)
        {
            return isPiezoOption ? Resources.SensorOptionPiezoPoti : Resources.SensorOptionStrainGagePoti;
        }
    }
}
