/*
 * Maps single-character code strings read from the device to localized texts from the resources,
 * with one static method per setting and a fallback text for unrecognized codes. Matching uses
 * exact string equality, so "01" or " 1" count as unknown.
 */
#region Using Directives

using System;

using GALSAZA.Device.DC9307.Properties;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter
{
    public static class DC9307Translate
    {
        /// <summary>
        /// The combined codes follow three bits, 1 for Torque, 2 for Piezo and 4 for Resistance.
        /// For example, 5 = 1 + 4 returns the TorqueResistance text and 7 returns all three. A null
        /// id falls to the default case.
        /// </summary>
        public static string GetBuidOptionText( string optionId )
        {
            switch ( optionId )
            {
                case "0":
                    return Resources.NoOption;

                case "1":
                    return Resources.Torque;

                case "2":
                    return Resources.Piezo;

                case "3":
                    return Resources.TorquePiezo;

                case "4":
                    return Resources.Resistance;

                case "5":
                    return Resources.TorqueResistance;

                case "6":
                    return Resources.PiezoResistance;

                case "7":
                    return Resources.TorquePiezoResistance;

                default:
                    return Resources.UnknownOption;
            }
        }

        /// <summary>
        /// Codes 5 to 8 are not listed and give the unknown-fieldbus text, while "9" has its own
        /// invalid-setting text.
        /// </summary>
        public static string GetBuidIdentificationFieldbusText( string FieldbusText )
        {
            if ( FieldbusText == "0" )
                return Resources.NoFieldbus;
            else if ( FieldbusText == "1" )
                return Resources.Profibus;
            else if ( FieldbusText == "2" )
                return Resources.Ethercat;
            else if ( FieldbusText == "3" )
                return Resources.Profinet;
            else if ( FieldbusText == "4" )
                return Resources.EthernetIp;
            else if ( FieldbusText == "9" )
                return Resources.InvalidSetting;
            else
                return Resources.UnknownFieldbus;
        }

        /// <summary>
        /// Only "0" to "3" are recognized; any other value, including null, gives the
        /// unknown-configuration text.
        /// </summary>
        public static string GetEtherNetIpConfigurationText( string EtherNetIpConfiguration )
        {
            if ( EtherNetIpConfiguration == "0" )
                return Resources.Dhcp;
            else if ( EtherNetIpConfiguration == "1" )
                return Resources.Bootp;
            else if ( EtherNetIpConfiguration == "2" )
                return Resources.Static;
            else if ( EtherNetIpConfiguration == "3" )
                return Resources.DhcpAndBootp;
            else
                return Resources.UnknownConfiguration;
        }
    }
}
