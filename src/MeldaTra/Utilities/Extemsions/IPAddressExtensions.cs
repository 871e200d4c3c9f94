using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace MeldaTra.Utilities.Extemsions
{
    public static class IPAddressExtensions
    {
        /// <summary>
        /// Konvertiert die IP Adresse in ein Device Adresse
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String ToDeviceString(this IPAddress value)
        {
            byte[] addr = value.GetAddressBytes();

            StringBuilder strBuf = new StringBuilder(15);  //168.127.000.000
            strBuf.Append(addr[0].ToString().PadLeft(3, '0'));
            strBuf.Append(".");
            strBuf.Append(addr[1].ToString().PadLeft(3, '0'));
            strBuf.Append(".");
            strBuf.Append(addr[2].ToString().PadLeft(3, '0'));
            strBuf.Append(".");
            strBuf.Append(addr[3].ToString().PadLeft(3, '0'));

            return strBuf.ToString();
        }

        /// <summary>
        /// Wandelt IP-Adresse ohne Punkte (168127000000) in IP-Adresse mit Punkten (168.127.000.000)
        /// </summary>
        /// <param name="valueWithoutPoints"></param>
        /// <returns></returns>
        public static IPAddress AddPointsToIPAddress(this String valueWithoutPoints)
        {
            int charIndex = 0;
            string strIPAddress = "";
            for (int i = 0; i < 4; i++)
            {
                if (i > 0)
                    strIPAddress += ".";

                for (int j = 0; j < 3; j++)
                {
                    strIPAddress += valueWithoutPoints.Substring(charIndex, 1);
                    charIndex++;
                }
            }

            return ToIPAddress(strIPAddress);
        }

        /// <summary>
        /// Get IP-Address from string
        /// </summary>
        /// <param name="value">Value in the Format  168.127.031.001</param>
        /// <returns></returns>
        public static IPAddress ToIPAddress(this String value)
        {
            byte byte1 = 0;
            byte byte2 = 0;
            byte byte3 = 0;
            byte byte4 = 0;

            // Parsing stops at the first part that fails, keeping the bytes already parsed and
            // zeros for the rest, so "" or "abc" gives 0.0.0.0.
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    string[] a = value.ToString().Split('.');

                    byte1 = Byte.Parse(a[0]);
                    byte2 = Byte.Parse(a[1]);
                    byte3 = Byte.Parse(a[2]);
                    byte4 = Byte.Parse(a[3]);
                }
                catch (Exception)
                {
                    //no Exception is valid
                }
            }

            return new IPAddress(new byte[] { byte1, byte2, byte3, byte4 });
        }

        /// <summary>
        /// Get IP for 1010b1c6
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string HexToIp(this string value)
        {
            value = value.PadLeft(8, '0');

            int i1 = 0;
            int i2 = 0;
            int i3 = 0;
            int i4 = 0;

            int.TryParse(value.Substring(0, 2), NumberStyles.HexNumber, null, out i1);
            int.TryParse(value.Substring(2, 2), NumberStyles.HexNumber, null, out i2);
            int.TryParse(value.Substring(4, 2), NumberStyles.HexNumber, null, out i3);
            int.TryParse(value.Substring(6, 2), NumberStyles.HexNumber, null, out i4);

            return string.Format("{0}.{1}.{2}.{3}", i1.ToString("000"), i2.ToString("000"), i3.ToString("000"), i4.ToString("000"));
        }

        /// <summary>
        /// Konvertiert eine IP-Adresse in eine 8-stellige hexadezimale Zeichenkette (z.B. 127.0.0.1 => 7F000001)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string IPAddressToHex(this IPAddress value)
        {
            string strIpHex = "";
            string[] byteValue = value.ToString().Split('.');
            foreach (string strValue in byteValue)
            {
                strIpHex += Convert.ToInt32(strValue).ToString("x2");
            }
            return strIpHex;
        }

        /// <summary>
        /// Erstellt eine Kopie der IP Adresse
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IPAddress Clone(this IPAddress value)
        {
            return new IPAddress(value.GetAddressBytes());
        }

        /// <summary>
        /// Prüfung, ob zwei IP-Adressen nicht im selben Subnetz sind
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool CheckIpAdressesNotTheSameSubnet(this IPAddress value1, IPAddress value2)
        {
            byte[] valueBytes1 = value1.GetAddressBytes();
            byte[] valueBytes2 = value2.GetAddressBytes();

            // Compares only the first three bytes, as if every subnet were /24.
            return (valueBytes1[0] != valueBytes2[0] || valueBytes1[1] != valueBytes2[1] || valueBytes1[2] != valueBytes2[2]);
        }
    }
}
