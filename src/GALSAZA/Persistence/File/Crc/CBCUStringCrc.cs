/*
 * Computes a 16-bit checksum over a text file and writes it into, or checks it against, an INI
 * entry stored in that same file. InitializeInternal fills the shared static context and resources
 * fields and sets the section and key names. GetCrc leaves the checksum section out of the sum, so
 * the value can be stored in the file it covers. AddCrcToFile writes the value;
 * CheckCrcStateFromFile reads it back, recomputes it and compares the two. CrcStateResourceText
 * turns the resulting state into display text.
 */
using System;
using System.IO;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Resources.Contracts;

namespace GALSAZA.Persistence.File.Crc
{
    public class CBCUStringCrc : CBCFServiceBase, IBCPCRCProvider, IBCFService, IDisposable
    {
        /// <summary>
        /// Static, so every instance and the static CrcStateResourceText share whatever the last
        /// InitializeInternal call stored.
        /// </summary>
        private static IBCFAppContext _appContext;
        private static IBCRResourcesProvider _rp;

        public string SecuritySection { get; protected set; }
        public string SecurityKey { get; protected set; }

        protected override void InitializeInternal()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();

            SecuritySection = "SECURITY32";                            
            SecurityKey = "Secvalue";

        }

        /// <summary>
        /// Creates a Crc for any string
        /// </summary>
        public int GetCrc(string data)
        {
            // Null and empty input are both rejected, so an empty file cannot be summed.
            if (String.IsNullOrEmpty(data)) throw new NullReferenceException("Data not set!");

            data = data.Replace(" ", "");
            data = data.Replace(Environment.NewLine, "");

            if (SecuritySection != null)
            {
                                
                // When the section name appears after the first character, everything from the
                // character before it (normally the opening bracket) to the end is dropped. This
                // keeps the stored checksum entry from changing the checksum.
                var sec = data.IndexOf(SecuritySection);
                if (sec > 0)
                    data = data.Remove(sec - 1);
            }

            var chars = data.ToCharArray();
            const int mask1 = 32768; // [1000 0000 0000 0000]
			const int mask2 = 32767; // [0111 1111 1111 1111]
            // Only the low 8 bits of each char count, taken from bit 7 down to bit 0. The register
            // stays within 0..65535, so the result is never negative.
            var charsAnz = chars.Length;
            var crc = 0;        // CRC Zielbereich
            // v[j] is 2 to the power j, from 1 to 128, used as a single-bit mask.
            var v = new int[8];
			for (var i = 0; i < 8; i++)
                v[i] = (int)Math.Pow(2, i);
                
            for (var i = 0; i < charsAnz; i++)
            {
                var data8 = chars[i];
                // The Replace calls remove only whole Environment.NewLine sequences. This check
                // also drops lone CR or LF chars left behind.
                if (data8 == 10 || data8 == 13 || data8 == 32)
                {
                    continue; //skip new line and returns and spaces
                }
                
                for (var j = 7; j > -1; j--)
                {
                    bool maskedXOR;
                    // True when the register's top bit differs from the current data bit. For
                    // example, starting from 0, a char with code 1 is true only at j = 0, giving 0
                    // * 2 ^ 32773 = 32773.
                    maskedXOR = ((crc & mask1) == mask1) ^ ((data8 & v[j]) == v[j]);
                    crc = (crc & mask2) * 2;			                                 // Left Shift << 1
                    if (maskedXOR) 
                        crc ^= 32773;                                                // [1000 0000 0000 0101]⊕crc
                }
            }

            return crc;            
        }

        public bool AddCrcToFile(string fileNameWithPath)
        {
            var text = System.IO.File.ReadAllText(fileNameWithPath);
            var crc = GetCrc(text);

            var iniProvider = AppContext.GetService<IBCPIniProvider>();
            // Stores the checksum as decimal text under SecuritySection/SecurityKey in the same
            // file.
            return iniProvider.Write(SecuritySection, SecurityKey, crc.ToString(), fileNameWithPath);
        }

        public EBCPCRCState CheckCrcStateFromFile(string fileNameWithPath)
        {
            // Re-initialises here, so the static fields and names are set even if this is the
            // first call.
            InitializeInternal();
            var iniProvider = _appContext.GetService<IBCPIniProvider>();
            var crcFromFile = iniProvider.ReadValue<int>(SecuritySection, SecurityKey, int.MinValue.ToString(), fileNameWithPath);

            // int.MinValue is the read default and means no entry was found; GetCrc never returns
            // a negative value, so it cannot clash with a real checksum.
            if (crcFromFile == int.MinValue)
            {
                return EBCPCRCState.EmptyCrc;
            }
            
            var text = System.IO.File.ReadAllText(fileNameWithPath);
            var crc = GetCrc(text);
            return crc == crcFromFile ? EBCPCRCState.ValidCrc : EBCPCRCState.InvalidCrc;

        }

        public static string CrcStateResourceText(EBCPCRCState state)
        {
            // Before any initialisation, the enum name is used as the text.
            if (_appContext == null)
                return state.ToString();
            if (_rp == null)
                return state.ToString();

            return _rp.GetStringResource(state.ToString());
        }
    }
}
