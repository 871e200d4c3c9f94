/*
 * Maps option codes reported by the device to localized display texts from the resources. Each
 * method compares the code with fixed strings and returns a fallback text for anything else,
 * including null.
 */
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.Converter
{
    public static class DC2511Translate
    {
		public static string GetBuidOptionText(string optionId)
		{
			// Only "0" and "1" are known; any other code, null included, falls to the default
			// branch.
			switch (optionId)
			{
				case "0": return Resources.SingleChannel;
				case "1": return Resources.MultiChannel;
				default: return Resources.UnknownOption;
			}
		}

		public static string GetBuidIdentificationFieldbusText(string FieldbusText)
		{
			if (FieldbusText == "0") return Resources.NoFieldbus;
			if (FieldbusText == "1") return Resources.Profibus;
			if (FieldbusText == "2") return Resources.Ethercat;
			if (FieldbusText == "3") return Resources.Profinet;
			if (FieldbusText == "4") return Resources.EthernetIp;
			// "9" has its own invalid-setting text, separate from the fallback used for unlisted
			// codes such as "5".
			if (FieldbusText == "9") return Resources.InvalidSetting;
			return Resources.UnknownFieldbus;
		}

		public static string GetEtherNetIpConfigurationText(string EtherNetIpConfiguration)
		{
			if (EtherNetIpConfiguration == "0") return Resources.Dhcp;
			if (EtherNetIpConfiguration == "1") return Resources.Bootp;
			if (EtherNetIpConfiguration == "2") return Resources.Static;
			if (EtherNetIpConfiguration == "3") return Resources.DhcpAndBootp;
			return Resources.UnknownConfiguration;
		}

		/// <summary>
		/// true picks the cabinet text, false the display text.
		/// </summary>
		public static string GetHousingOptionText(bool blackbox)
		{
			return blackbox ? Resources.HousingOptionCabinetVersion : Resources.HousingOptionDisplayVersion;
		}
    }
}
