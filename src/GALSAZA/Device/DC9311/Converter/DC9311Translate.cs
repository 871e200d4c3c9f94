#region Using Directives

using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9311.Properties;

#endregion Using Directives

namespace GALSAZA.Device.DC9311.Converter
{
    /// <summary>
    /// Texts for the identification codes of the 9311. Fieldbus and EtherNet/IP codes are the
    /// ones of the 9307.
    /// </summary>
    public static class DC9311Translate
    {
        /// <summary>
        /// BUID option: 0 and 2 are the strain gauge version, 1 and 3 the piezo version (as
        /// CBD9311Device.IsPiezoOption reads it); any other code, e.g. "-1" without BUID, is unknown.
        /// </summary>
        public static string GetBuidOptionText(string optionId)
        {
            switch (optionId)
            {
                case "0":
                case "2":
                    return Resources.StrainGauge;

                case "1":
                case "3":
                    return Resources.Piezo;

                default:
                    return Resources.UnknownOption;
            }
        }

        public static string GetBuidIdentificationFieldbusText(string fieldbusText)
        {
            return DC9307Translate.GetBuidIdentificationFieldbusText(fieldbusText);
        }

        public static string GetEtherNetIpConfigurationText(string etherNetIpConfiguration)
        {
            return DC9307Translate.GetEtherNetIpConfigurationText(etherNetIpConfiguration);
        }

        public static string GetHousingOptionText(bool blackbox)
        {
            return blackbox ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion;
        }
    }
}
