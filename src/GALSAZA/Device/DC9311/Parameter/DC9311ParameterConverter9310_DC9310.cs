/*
 * Converts a parameter file in INI form from the 9310 layout into a D9311Parameter.
 * ConvertParameter reads the COMMON, PROFIBUS and PROGRAM0 to PROGRAM15 sections through the INI
 * persistence provider and writes each recognised key, translated to the newer codes, into the
 * parameter set taken by the constructor. The constructor fixes the parameter set and the file
 * path, ConvertParameter fills the set, and Get9311Parameter hands it out, so the calls belong in
 * that order. Each program section is built on a clone of the default set's first program, filled
 * partly through typed properties and partly through a reflection tool that sets members by
 * composed name, then stored in the matching program slot. Init and Decrypt share instance
 * buffers: Init builds a 256-entry permutation from a key string, and Decrypt uses it to turn
 * encoded text back into plain characters, while two further helpers map 9310 codes to display
 * codes and unit strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Implementation;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Parameter.Program;


namespace GALSAZA.Device.DC9311.Parameter
{
    public class DC9311ParameterConverter9310_DC9310
    {
        public enum msgType
        {
            Info,
            Warning,
            Error
        }
        private const int ASC_QUOTE = 34; // "
        private const int ASC_COMMA = 44; // ,
        private const int ASC_CIRC = 94; // ^
        private const int REPLACE_CODE = 95; // _
        private const int REPLACE_QUOTE = 253;
        private const int REPLACE_COMMA = 254;
        /// <summary>
        /// REPLACE_CIRC also serves as the mask 255 that keeps table indices and keys within 0..255
        /// in Init and Decrypt.
        /// </summary>
        private const int REPLACE_CIRC = 255;

        /// <summary>
        /// Decrypt seeds the mixing table from this string on every call, so a different string
        /// changes how every encoded value decodes.
        /// </summary>
        private const String ENCRYPT_STRING = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Supplies the template program for every converted program, and has its program slots
        /// marked inactive during conversion.
        /// </summary>
        private D9311Parameter _defaultParameter9311;
        private D9311Parameter _convertedParameter9311;
        /// <summary>
        /// Path of the 9310 INI file that every ReadValue call in ConvertParameter reads from.
        /// </summary>
        private String _parameterFile9310;
        private DC9311ParameterConverterLogdata logInfo;

        /// <summary>
        /// XORs all character codes together, so "AB" gives 65 ^ 66 = 3 and an empty string gives
        /// 0.
        /// </summary>
        private int CheckSum(String s)
        {
            int i, Size;
            int Sum = 0;
            char[] Buffer = new char[256];
            Buffer = s.ToCharArray();
            Size = s.Length;
            for (i = 0; i < Size; i++)
            {
                Sum ^= s[i];
            }

            return Sum;
        }

        /// <summary>
        /// Adds all character codes, so "AB" gives 131; the sum can exceed 255, and Init masks it
        /// down to 8 bits.
        /// </summary>
        private int StringSum(String s)
        {
            char[] Buffer = new char[256];
            Buffer = s.ToCharArray();
            int i, Size;
            int Sum = 0;
            Size = s.Length;
            for (i = 0; i < Size; i++) Sum += s[i];

            return Sum;
        }

        /// <summary>
        /// Fills MixBuffer with a permutation of 0..255 derived from pw and returns 0, or returns
        /// -1 without touching the tables when pw is empty. The start key is the XOR of CheckSum
        /// and StringSum masked to 8 bits, so "AB" starts at (3 ^ 131) &amp; 255 = 128.
        /// </summary>
        private int Init(String pw)
        {
            int i, Key, j, Size;
            char[] Buffer = new char[256];
            Buffer = pw.ToCharArray();
            Size = pw.Length;

            if (Size == 0)
                return -1;

            // Clears the occupancy marks; without this, a second call would find all 256 values
            // still taken, and the probing loop below would never find a free slot.
            for (i = 0; i <= REPLACE_CIRC; i++)
                UsedBuffer[i] = '\0';

            // Prüfsumme und Zeichenwert der Schlüsselzeichenkette
            Key = (CheckSum(pw) ^ StringSum(pw)) & REPLACE_CIRC;

            // Positionen der Zeichen in der Wertetabelle bestimmen
            j = 0;
            // Walks MixBuffer from index 255 down to 0 and cycles through pw, one character per
            // slot; because each of the 256 steps claims a value not yet taken, every value 0..255
            // ends up in exactly one slot.
            for (i = REPLACE_CIRC; i >= 0; i--)
            {
                // Addition binds tighter than &, so this is (Key + pw[j]) & 255; with Key 128 and
                // 'A' (65), the next key is 193.
                Key = Key + pw[j] & REPLACE_CIRC;  // calculate hash value
                j++;
                if (j >= Size) j = 0;

                // Freien Platz in der Wertetabelle suchen
                while (UsedBuffer[Key] == 1)
                    Key = (Key + 1) & REPLACE_CIRC;

                // Wert in der Tabelle speichern
                MixBuffer[i] = Key;
                // Marks the value as taken so that later steps probe past it, which keeps the
                // table a permutation.
                UsedBuffer[Key] = (char)1;
            }
            return 0;
        }

        /// <summary>
        /// Reinitialises the table from ENCRYPT_STRING and then shifts each character back by the
        /// table entry for its position. The position wraps at 256, so longer texts reuse the table
        /// from its start.
        /// </summary>
        private String Decrypt(String text)
        {
            int i, j, Size;
            char ch;
            Init(ENCRYPT_STRING);

            // The source buffer becomes a fresh array of the input, but the target stays the fixed
            // 256-element array, so the input has to be shorter than 256 characters to leave room
            // for the terminator written after the loop.
            ChrSourceBuffer = text.ToCharArray();
            j = 0;
            Size = text.Length;
            for (i = 0; i < Size; i++)
            {
                ch = ChrSourceBuffer[i];
                // The substitute codes are mapped first, so the arithmetic below sees the real
                // quote, comma or caret.
                if (ch == REPLACE_QUOTE) ch = (char)ASC_QUOTE;          // "
                else if (ch == REPLACE_COMMA) ch = (char)ASC_COMMA;     // ,
                else if (ch == REPLACE_CIRC) ch = (char)ASC_CIRC;       // ^
                // Subtracts the table value modulo 221 over a range that starts at the space
                // character; adding 442, twice 221, keeps the dividend non-negative for table
                // values up to 255 and for characters at or above space. Example: 'A' (65) with
                // table value 10 gives (33 + 442 - 10) % 221 = 23, and 23 + 32 = 55 is '7'.
                ChrTargetBuffer[i] = (char)(
                    (ch - ' ' + 442 - MixBuffer[j]) % 221 + ' '
                    );

                // Addition binds before &, so j advances by one and wraps from 255 back to 0.
                j = j + 1 & REPLACE_CIRC;
            }
            ChrTargetBuffer[i] = '\0';
            // Only the first Size characters are returned; the terminator is not part of the
            // string.
            return new String(ChrTargetBuffer, 0, Size);
        }

        /// <summary>
        /// MixBuffer and UsedBuffer are written by Init and read by Decrypt; as instance fields,
        /// they are shared by all calls on one converter object.
        /// </summary>
        private int[] MixBuffer = new int[256];
        private char[] UsedBuffer = new char[256];
        private char[] ChrSourceBuffer = new char[256];
        private char[] ChrTargetBuffer = new char[256];
        /// <summary>
        /// Used for every float parse in ConvertParameter; the constructor sets '.' as the decimal
        /// separator, so "1.5" reads as 1.5 whatever the current culture.
        /// </summary>
        private NumberFormatInfo _nfi = new NumberFormatInfo();
        private List<DC9311ParameterConverterLogdata> ConvertLog = new List<DC9311ParameterConverterLogdata>();

        /// <summary>
        /// Stores the parameter set to convert into and the path of the 9310 INI file; nothing is
        /// read until ConvertParameter runs.
        /// </summary>
        public DC9311ParameterConverter9310_DC9310(D9311Parameter defaultParameter9311, String parameterFile9310 )
        {
            _nfi.NumberDecimalSeparator = ".";
            _defaultParameter9311 = defaultParameter9311;
            // The converted set starts as the default set, so keys missing from the file keep the
            // default's values.
            _convertedParameter9311 = _defaultParameter9311;
            _parameterFile9310 = parameterFile9310;
        }

        /// <summary>
        /// Returns the set filled by ConvertParameter; called before that, it returns the set given
        /// to the constructor.
        /// </summary>
        public D9311Parameter Get9311Parameter()
        {
            return _convertedParameter9311;
        }

        /// <summary>
        /// Reads the 9310 file key by key and overwrites fields of the converted set; a key that is
        /// absent or empty leaves its field as it was, apart from the explicit resets below. The
        /// device argument only receives the piezo flag. There is no path that returns false; an
        /// exception, such as one from DateTime.Parse, ends the conversion with the fields written
        /// so far left in place.
        /// </summary>
        public Boolean ConvertParameter(CBD9311Device device)
        {
            CBCPPersistenceProviderIniApi iniApi = new CBCPPersistenceProviderIniApi();
            Boolean sw_Found;
            String rest;
            int int_Rest;
            float float_Rest1 = 0, float_Rest2 = 0, float_Rest3 = 0, float_Rest4 = 0, float_Rest5 = 0, float_Rest6 = 0;
            // Marks the result as coming from a 9310 file with an unchecked CRC, and stamps the
            // running application's version and the current time; the time is replaced by DATE
            // when the file has one.
            _convertedParameter9311.Info_Source = EBCPParameterSource.FS_9310;
            _convertedParameter9311.Info_CRC = EBCPCRCState.FH_NOT_CHECKED;
            _convertedParameter9311.Info_Version_SW = Application.ProductVersion;
            _convertedParameter9311.Info_Date = System.DateTime.Now;
            _convertedParameter9311.KAGL = 0;
            rest = iniApi.ReadValue<String>("COMMON", "DATE", "", _parameterFile9310);
            if (rest.Length > 0)
            {
                // DateTime.Parse uses the current culture and throws FormatException when the text
                // is not a date.
                _convertedParameter9311.Info_Date = DateTime.Parse(rest);
            }
            rest = iniApi.ReadValue<String>("COMMON", "STAN", "", _parameterFile9310);
            if (rest.Length > 0)
            {
                // Keeps at most the first 10 characters, so "ABCDEFGHIJKL" becomes "ABCDEFGHIJ".
                _convertedParameter9311.Info_Name = rest.Substring(0, rest.Length < 10 ? rest.Length : 10);
            }
            String[] productNumber;
            String INGR = "";
            INGR = iniApi.ReadValue<String>("COMMON", "INGR", "", _parameterFile9310);
            rest = iniApi.ReadValue<String>("COMMON", "SPRA", "", _parameterFile9310);
            if (rest.Length > 0)
            {
                // Maps language names to codes: Italian is 4 and Spanish 3. Any other non-empty
                // name falls back to 0, while an empty value keeps the default.
                switch (rest)
                {
                    case "DEUTSCH":
                        _convertedParameter9311.SPRA = 0;
                        break;
                    case "ENGLISCH":
                        _convertedParameter9311.SPRA = 1;
                        break;
                    case "FRANZOESISCH":
                        _convertedParameter9311.SPRA = 2;
                        break;
                    case "ITALIENISCH":
                        _convertedParameter9311.SPRA = 4;
                        break;
                    case "SPANISCH":
                        _convertedParameter9311.SPRA = 3;
                        break;
                    default:
                        _convertedParameter9311.SPRA = 0;
                        break;
                }
            }
            // A missing key yields the "-1" default, which the check below treats as absent.
            int_Rest = iniApi.ReadValue<int>("COMMON", "LCDK", "-1", _parameterFile9310);
            // A stored 0 is raised to 1, so LCDK is at least 1 whenever the key is present.
            if (int_Rest >= 0) _convertedParameter9311.LCDK = (int_Rest > 0 ? int_Rest : 1);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_GRUND", "-1", _parameterFile9310);
            // Each ZUGR flag read from the file is true for any non-zero value.
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_00 = (int_Rest == 0 ? false : true);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_MESSP", "-1", _parameterFile9310);
            if (int_Rest >= 0)
            {
                // One 9310 setting controls two 9311 flags.
                _convertedParameter9311.ZUGR_01 = (int_Rest == 0 ? false : true);
                _convertedParameter9311.ZUGR_02 = (int_Rest == 0 ? false : true);
            }
            // ZUGR_03 has no 9310 key read here and is forced on, as are ZUGR_09 to ZUGR_11 below.
            _convertedParameter9311.ZUGR_03 = true;
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_KANAL", "-1", _parameterFile9310);
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_04 = (int_Rest == 0 ? false : true);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_MESSV", "-1", _parameterFile9310);
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_05 = (int_Rest == 0 ? false : true);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_BEWER", "-1", _parameterFile9310);
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_06 = (int_Rest == 0 ? false : true);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_SCHAL", "-1", _parameterFile9310);
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_07 = (int_Rest == 0 ? false : true);
            int_Rest = iniApi.ReadValue<int>("COMMON", "ZUGR_EINRI", "-1", _parameterFile9310);
            if (int_Rest >= 0) _convertedParameter9311.ZUGR_08 = (int_Rest == 0 ? false : true);
            _convertedParameter9311.ZUGR_09 = true;
            _convertedParameter9311.ZUGR_10 = true;
            _convertedParameter9311.ZUGR_11 = true;

            rest = iniApi.ReadValue<String>("COMMON", "MENU", "", _parameterFile9310);
            if (rest.Length > 0)
            {
                // M2 and M6 both map to 104; an unknown name keeps the default MENU.
                switch (rest)
                {
                    case "M1":
                        _convertedParameter9311.MENU = 101;
                        break;
                    case "M2":
                        _convertedParameter9311.MENU = 104;
                        break;
                    case "M3":
                        _convertedParameter9311.MENU = 106;
                        break;
                    case "M4":
                        _convertedParameter9311.MENU = 103;
                        break;
                    case "M5":
                        _convertedParameter9311.MENU = 102;
                        break;
                    case "M6":
                        _convertedParameter9311.MENU = 104;
                        break;
                }
            }
            // A PROFIBUS address of 0 or more is taken over as PBAD and leads to reading the
            // interface type; without an address, FELD and PBIN are reset to 0.
            int_Rest = iniApi.ReadValue<int>("PROFIBUS", "PBAD", "-1", _parameterFile9310);
            if (int_Rest >= 0)
            {
                _convertedParameter9311.PBAD= int_Rest;
                rest = iniApi.ReadValue<String>("PROFIBUS", "PBIN", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    // Only SPS and PRO are recognised; other values keep the previous PBIN.
                    switch (rest)
                    {
                        case "SPS":
                            _convertedParameter9311.PBIN = 0;
                            break;
                        case "PRO":
                            _convertedParameter9311.PBIN = 1;
                            break;
                    }
                }
            }
            else
            {
                _convertedParameter9311.FELD = 0;
                _convertedParameter9311.PBIN = 0;
            }

            int_Rest = iniApi.ReadValue<int>("COMMON", "ACTIVE_PRGN", "-1", _parameterFile9310);
            // Program numbers above 7 fall back to 0; for example, 9 selects PROGRAM0.
            if (int_Rest >= 0) _convertedParameter9311.PRNR = ((int_Rest > 7) ? 0 : int_Rest);
            String V9310Program = String.Format("PROGRAM{0}", 0);
            if (int_Rest >= 0)
            {
                // Uses the clamped PRNR rather than the raw value, so the section name matches the
                // stored program number.
                V9310Program = String.Format("PROGRAM{0}", _convertedParameter9311.PRNR);
            }
            // STAR is read from the active program's section; a missing key reads as "X" and maps
            // to 0, and an unrecognised value keeps SPIC_00.
            rest = iniApi.ReadValue<String>(V9310Program, "STAR", "X", _parameterFile9310);
            switch (rest)
            {
                case "X":
                    _convertedParameter9311.SPIC_00 = 0;
                    break;
                case "Y":
                    _convertedParameter9311.SPIC_00 = 1;
                    break;
                case "X+Y":
                    _convertedParameter9311.SPIC_00 = 2;
                    break;
            }
            // The default set has to hold a program at index 0, since the template for every
            // program below is cloned from it before any section is read.
            D9311ParameterProgram templateProgram = (D9311ParameterProgram)_defaultParameter9311.Programs[0].Clone();
            // Handles program sections 0 to 15, so Programs must have at least 16 slots.
            for (int i = 0; i <= 15; i++)
            {
                V9310Program = String.Format("PROGRAM{0}", i);
                // The default set's slot is marked inactive first; a section without PNAM is then
                // skipped, and the converted slot receives no new program.
                _defaultParameter9311.Programs[i].IsActive = false;

                rest = iniApi.ReadValue<String>(V9310Program, "PNAM", "", _parameterFile9310);
                if (rest.Length<=0) continue;

                // The new program is cloned from a copy of Programs[0] taken before the loop, so
                // values stored at index 0 by an earlier pass are not inherited.
                D9311ParameterProgram p =(D9311ParameterProgram) templateProgram.Clone();

                // The reflection tool sets members of p by composed names such as "FEST_01", so
                // those names have to exist on D9311ParameterProgram.
                CBCRModelReflectionTool toolProgram = new CBCRModelReflectionTool(p);
                p.PNAM = rest;
                // ProgNo records the section index, 0 to 15.
                p.ProgNo = i;

                rest = iniApi.ReadValue<String>(V9310Program, "BDEX", "", _parameterFile9310);
                if (rest.Length > 0) p.BEIN_0 = rest;
                rest = iniApi.ReadValue<String>(V9310Program, "BDEY", "", _parameterFile9310);
                if (rest.Length > 0) p.BEIN_1 = rest;
                int_Rest = iniApi.ReadValue<int>(V9310Program, "EINX", "-1", _parameterFile9310);
                if (int_Rest >= 0)
                {
                    // Maps the 9310 X unit index 0..5 to the 9311 codes 0, 3, 8, 10, 11 and 12;
                    // other indices keep the template's EINH_X.
                    switch (int_Rest)
                    {
                        case 0:
                            p.EINH_X = 0;
                            break;
                        case 1:
                            p.EINH_X = 3;
                            break;
                        case 2:
                            p.EINH_X = 8;
                            break;
                        case 3:
                            p.EINH_X = 10;
                            break;
                        case 4:
                            p.EINH_X = 11;
                            break;
                        case 5:
                            p.EINH_X = 12;
                            break;
                    }
                }
                int int_Temp = iniApi.ReadValue<int>(V9310Program, "EINY", "-1", _parameterFile9310);
                if (int_Temp >= 0)
                {
                    // Same mapping for Y: 0..5 become 1, 4, 5, 6, 9 and 10.
                    switch (int_Temp)
                    {
                        case 0:
                            p.EINH_Y = 1;
                            break;
                        case 1:
                            p.EINH_Y = 4;
                            break;
                        case 2:
                            p.EINH_Y = 5;
                            break;
                        case 3:
                            p.EINH_Y = 6;
                            break;
                        case 4:
                            p.EINH_Y = 9;
                            break;
                        case 5:
                            p.EINH_Y = 10;
                            break;
                    }
                }

                rest = iniApi.ReadValue<String>(V9310Program, "FILX", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    // Upper-casing makes "5Hz" and "5HZ" equal; AUS maps to 0, and the rates from
                    // 5 to 400 Hz map to 1..7.
                    switch (rest.ToUpper())
                    {
                        case ("AUS"):
                            p.FILT_X = 0;
                            break;
                        case ("5HZ"):
                            p.FILT_X = 1;
                            break;
                        case ("10HZ"):
                            p.FILT_X = 2;
                            break;
                        case ("25HZ"):
                            p.FILT_X = 3;
                            break;
                        case ("50HZ"):
                            p.FILT_X = 4;
                            break;
                        case ("100HZ"):
                            p.FILT_X = 5;
                            break;
                        case ("200HZ"):
                            p.FILT_X = 6;
                            break;
                        case ("400HZ"):
                            p.FILT_X = 7;
                            break;
                    }
                }
                rest = iniApi.ReadValue<String>(V9310Program, "FILY", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    // Uses the same filter table as X.
                    switch (rest.ToUpper())
                    {
                        case ("AUS"):
                            p.FILT_Y = 0;
                            break;
                        case ("5HZ"):
                            p.FILT_Y = 1;
                            break;
                        case ("10HZ"):
                            p.FILT_Y = 2;
                            break;
                        case ("25HZ"):
                            p.FILT_Y = 3;
                            break;
                        case ("50HZ"):
                            p.FILT_Y = 4;
                            break;
                        case ("100HZ"):
                            p.FILT_Y = 5;
                            break;
                        case ("200HZ"):
                            p.FILT_Y = 6;
                            break;
                        case ("400HZ"):
                            p.FILT_Y = 7;
                            break;
                    }
                }


                int_Rest = iniApi.ReadValue<int>(V9310Program, "AUSC", "-1", _parameterFile9310);
                // Only 1 enables ASKA; any other non-negative value disables it.
                if (int_Rest >= 0) p.ASKA = (int_Rest == 1 ? true : false);
                rest = iniApi.ReadValue<String>(V9310Program, "SCAL", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    // SCAL holds Xmin,Xmax,Ymin,Ymax and needs at least four comma-separated
                    // parts; each part that fails to parse leaves its field unchanged.
                    productNumber = rest.Split(',');
                    sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.MSKA_Y1_Xmin = float_Rest1;
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.MSKA_Y1_Xmax = float_Rest1;
                    sw_Found = Single.TryParse(productNumber[2], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.MSKA_Y1_Ymin = float_Rest1;
                    sw_Found = Single.TryParse(productNumber[3], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.MSKA_Y1_Ymax = float_Rest1;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "SCHA", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    // The channel is 0 only for "X"; any other text selects 1.
                    p.SCHA_1_Chanel = (productNumber[0] == "X" ? 0 : 1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.SCHA_1_Value = float_Rest1;
                    // ABS gives reference 0; any other third part, or none, gives 1.
                    p.SCHA_1_Reference = (productNumber.Length > 2 && productNumber[2] == "ABS" ? 0 : 1);
                    p.SCHA_1_Level = 1;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "SCHB", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    p.SCHA_2_Chanel = (productNumber[0] == "X" ? 0 : 1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.SCHA_2_Value = float_Rest1;
                    p.SCHA_2_Reference = (productNumber.Length > 2 && productNumber[2] == "ABS" ? 0 : 1);
                    p.SCHA_2_Level = 1;
                }
                // INVX and INVY are read before KALX and KALY because a non-zero value negates the
                // calibration pair.
                int V9310_INV_X = 0;  // Vorzeichen für V9310-> DC9311 Konvertierung
                int V9310_INV_Y = 0;  // Vorzeichen für V9310-> DC9311 Konvertierung
                int_Rest = iniApi.ReadValue<int>(V9310Program, "INVX", "-1", _parameterFile9310);
                if (int_Rest >= 0) V9310_INV_X = int_Rest;
                int_Rest = iniApi.ReadValue<int>(V9310Program, "INVY", "-1", _parameterFile9310);
                if (int_Rest >= 0) V9310_INV_Y = int_Rest;
                rest = iniApi.ReadValue<String>(V9310Program, "SKAX", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_Rest1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest2);
                    // Unlike SCAL, both limits are written even when parsing fails, in which case
                    // TryParse yields 0.
                    p.SKAL_X_Skal_U = float_Rest1;
                    p.SKAL_X_Skal_O = float_Rest2;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "SKAY", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_Rest1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest2);
                    p.SKAL_Y_Skal_U = float_Rest1;
                    p.SKAL_Y_Skal_O = float_Rest2;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "KALX", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_Rest1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest2);
                    // Example: KALX "0,10" with INVX 1 gives -0 and -10.
                    p.SKAL_X_Kal_U = (V9310_INV_X == 0 ? float_Rest1 : float_Rest1 * -1);
                    p.SKAL_X_Kal_O = (V9310_INV_X == 0 ? float_Rest2 : float_Rest2 * -1);
                }
                rest = iniApi.ReadValue<String>(V9310Program, "KALY", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    productNumber = rest.Split(',');
                    sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_Rest1);
                    sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_Rest2);
                    p.SKAL_Y_Kal_U = (V9310_INV_Y == 0 ? float_Rest1 : float_Rest1 * -1);
                    p.SKAL_Y_Kal_O = (V9310_INV_Y == 0 ? float_Rest2 : float_Rest2 * -1);
                }
                int_Rest = iniApi.ReadValue<int>(V9310Program, "XNOR_STATE", "-1", _parameterFile9310);
                // A missing XNOR_STATE gives channel type 0, which later divides the X calibration
                // by 5.
                p.KANA_X = (int_Rest > -1 ? int_Rest : 0);
                int_Rest = iniApi.ReadValue<int>(V9310Program, "YDMS_STATE", "-1", _parameterFile9310);
                // Only YDMS_STATE 1 gives channel type 2; anything else, including a missing key,
                // gives 3, and a YPIE entry below overrides both with 4.
                p.KANA_Y = (int_Rest == 1 ? 2 : 3);
                rest = iniApi.ReadValue<String>(V9310Program, "YPIE", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    // A trailing or embedded "NC" is stripped before parsing, so "100NC" becomes
                    // 100 and maps to 6. A value that is not a number
                    // parses to 0, matches no case, and leaves PIEI_Y unchanged, although KANA_Y
                    // is still forced to 4.
                    rest = rest.Replace("NC", "");
                    Int32.TryParse(rest, out int i9310PiezoEinh);
                    // Sets a property on the caller's device, which is the only thing this method
                    // does with it.
                    device.IsPiezoOption = true;
                    p.KANA_Y = 4;
                    // Maps the nominal values 1, 2, 5, 10, 20, 50, 100, 200 and 400 to the indices
                    // 0..8.
                    switch (i9310PiezoEinh)
                    {
                        case 1:
                            p.PIEI_Y = 0;
                            break;
                        case 2:
                            p.PIEI_Y = 1;
                            break;
                        case 5:
                            p.PIEI_Y = 2;
                            break;
                        case 10:
                            p.PIEI_Y = 3;
                            break;
                        case 20:
                            p.PIEI_Y = 4;
                            break;
                        case 50:
                            p.PIEI_Y = 5;
                            break;
                        case 100:
                            p.PIEI_Y = 6;
                            break;
                        case 200:
                            p.PIEI_Y = 7;
                            break;
                        case 400:
                            p.PIEI_Y = 8;
                            break;
                    }
                }
                // Has to run after KALX is read: for channel type 0 both calibration limits are
                // divided by 5, so "0,10" ends as 0 and 2. For type 1, XNOR_VOLT 5 gives NOEI_X 0,
                // and any other positive value gives 1.
                switch (p.KANA_X)
                {
                    case 0:
                        p.SKAL_X_Kal_U /= 5;
                        p.SKAL_X_Kal_O /= 5;
                        break;
                    case 1:
                        int_Rest = iniApi.ReadValue<int>(V9310Program, "XNOR_VOLT", "-1", _parameterFile9310);
                        if (int_Rest > 0)
                        {
                            if (int_Rest == 5)
                                p.NOEI_X = 0;
                            else
                                p.NOEI_X = 1;
                        }
                        break;
                }
                switch (p.KANA_Y)
                {
                    case 1:
                        p.NOEI_Y = 0;
                        break;
                    case 2:
                        float float_Rest_YDMS__Excitation = 0;
                        float float_Rest_YDMS__Rating = 0;
                        float float_Rest_YDMS__End = 0;
                        float float_Rest_YDMS__Use = 0;
                        rest = iniApi.ReadValue<String>(V9310Program, "YDMS_EXCITATION", "", _parameterFile9310);
                        if (rest.Length > 0)
                        {
                            sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest_YDMS__Excitation);
                        }
                        rest = iniApi.ReadValue<String>(V9310Program, "YDMS_RATING", "", _parameterFile9310);
                        if (rest.Length > 0)
                        {
                            sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest_YDMS__Rating);
                        }
                        rest = iniApi.ReadValue<String>(V9310Program, "YDMS_END", "", _parameterFile9310);
                        if (rest.Length > 0)
                        {
                            sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest_YDMS__End);
                        }
                        rest = iniApi.ReadValue<String>(V9310Program, "YDMS_USE", "", _parameterFile9310);
                        if (rest.Length > 0)
                        {
                            sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest_YDMS__Use);
                        }
                        // The rating divided by 1000 picks DMEI_Y. Example: a rating of 3 gives
                        // 0.003, above 0.002 and at most 0.004, so DMEI_Y is 1; a missing rating
                        // gives 0 and DMEI_Y 0.
                        float float_W = float_Rest_YDMS__Rating / 1000;
                        if (float_W <= 0.002f)
                            p.DMEI_Y = 0;
                        else if (float_W <= 0.004f)
                            p.DMEI_Y = 1;
                        else if (float_W <= 0.01f)
                            p.DMEI_Y = 2;
                        else if (float_W <= 0.02f)
                            p.DMEI_Y = 3;
                        else
                            p.DMEI_Y = 4;
                        // DMNK_Y keeps the undivided rating.
                        p.DMNK_Y = float_Rest_YDMS__Rating;
                        break;
                    case 3:
                        break;
                }
                /*
                    Schalter Initialisieren
                */
                float float_EndlageS = 0;
                // Switches 1 to 3 come from FTYP1 to FTYP3; a missing type or AUS leaves the
                // template's switch settings in place.
                for (int k = 1; k <= 3; k++)
                {
                    rest = iniApi.ReadValue<String>(V9310Program, String.Format("FTYP{0}", k), "", _parameterFile9310);
                    if (rest.Length > 0 && rest != "AUS")
                    {
                        // Enables the switch and clears all eight entry and exit directions, so
                        // only the directions set below are active.
                        toolProgram.SetValue(String.Format("FEST_0{0}", k), true);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_EU", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_EO", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_ER", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_EL", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_AU", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_AO", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_AR", k), false);
                        toolProgram.SetValue(String.Format("FEAU_0{0}_AL", k), false);
                        // Fenster und Schaltkriterium übernehmen 
                        rest = iniApi.ReadValue<String>(V9310Program, String.Format("FGRZ{0}", k), "", _parameterFile9310);
                        if (rest.Length > 0)
                        {
                            // FGRZ holds Xmin,Xmax,Ymin,Ymax of the window. sw_Found holds only
                            // the result of the fourth parse, so all four values are written when
                            // that part parses, and an earlier part that fails is written as 0.
                            String[] s_FGRZ_parameter = rest.Split(',');
                            sw_Found = Single.TryParse(s_FGRZ_parameter[0], NumberStyles.Float, _nfi, out float_Rest1);
                            sw_Found = Single.TryParse(s_FGRZ_parameter[1], NumberStyles.Float, _nfi, out float_Rest2);
                            sw_Found = Single.TryParse(s_FGRZ_parameter[2], NumberStyles.Float, _nfi, out float_Rest3);
                            sw_Found = Single.TryParse(s_FGRZ_parameter[3], NumberStyles.Float, _nfi, out float_Rest4);
                            if (sw_Found) toolProgram.SetValue(String.Format("FGRZ_0{0}_Xmin", k), float_Rest1);
                            if (sw_Found) toolProgram.SetValue(String.Format("FGRZ_0{0}_Xmax", k), float_Rest2);
                            if (sw_Found) toolProgram.SetValue(String.Format("FGRZ_0{0}_Ymin", k), float_Rest3);
                            if (sw_Found) toolProgram.SetValue(String.Format("FGRZ_0{0}_Ymax", k), float_Rest4);
                        }
                        // Reads the same FTYP key again; it is non-empty here, since the outer
                        // check already required that.
                        String V9310_Schalter_Typ = iniApi.ReadValue<String>(V9310Program, String.Format("FTYP{0}", k), "", _parameterFile9310);
                        if (V9310_Schalter_Typ.Length > 0)
                        {
                            switch (V9310_Schalter_Typ)
                            {
                                // ONLINE enters from the left and exits on the right.
                                case "ONLINE":
                                    toolProgram.SetValue(String.Format("FEAU_0{0}_EL", k), true);
                                    toolProgram.SetValue(String.Format("FEAU_0{0}_AR", k), true);
                                    break;
                                case "DURCH":
                                case "BLOCK":
                                    // BLOCK keeps the third value of the most recently parsed FGRZ
                                    // entry, the window's Ymin, for BZUG "BLF" below; with several
                                    // BLOCK switches, the last one wins.
                                    if (V9310_Schalter_Typ == "BLOCK")
                                        float_EndlageS = float_Rest3;
                                    // The entry side comes from FEIN: UNTEN, OBEN, RECHTS or LINKS
                                    // set one flag, EGAL sets all four, and any other text sets
                                    // none.
                                    rest = iniApi.ReadValue<String>(V9310Program, String.Format("FEIN{0}", k), "", _parameterFile9310);
                                    if (rest.Length > 0)
                                    {
                                        switch (rest)
                                        {
                                            case "UNTEN":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EU", k), true);
                                                break;
                                            case "OBEN":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EO", k), true);
                                                break;
                                            case "RECHTS":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_ER", k), true);
                                                break;
                                            case "LINKS":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EL", k), true);
                                                break;
                                            case "EGAL":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EU", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EO", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_ER", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_EL", k), true);
                                                break;
                                        }
                                    }
                                    rest = iniApi.ReadValue<String>(V9310Program, String.Format("FAUS{0}", k), "", _parameterFile9310);
                                    // The exit side from FAUS is applied only to DURCH; a BLOCK
                                    // switch keeps all exit flags cleared.
                                    if (rest.Length > 0 && V9310_Schalter_Typ != "BLOCK")
                                    {
                                        switch (rest)
                                        {
                                            case "UNTEN":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AU", k), true);
                                                break;
                                            case "OBEN":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AO", k), true);
                                                break;
                                            case "RECHTS":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AR", k), true);
                                                break;
                                            case "LINKS":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AL", k), true);
                                                break;
                                            case "EGAL":
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AU", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AO", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AR", k), true);
                                                toolProgram.SetValue(String.Format("FEAU_0{0}_AL", k), true);
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                /*
                    Werte der Messung
                */
                String V9310_MeasFunc = "";
                // Measurement settings are taken only when MFKT is present; otherwise the
                // template's values remain.
                V9310_MeasFunc = iniApi.ReadValue<String>(V9310Program, "MFKT", "", _parameterFile9310);
                if (V9310_MeasFunc.Length > 0)
                {
                    float float_STSP_X = 0, float_STSP_Y = 0, float_STSY_X = 0, float_STSY_Y = 0;
                    rest = iniApi.ReadValue<String>(V9310Program, "STSP", "", _parameterFile9310);
                    if (rest.Length > 0)
                    {
                        productNumber = rest.Split(',');
                        // STSP and STSY each hold an X,Y pair; missing pairs stay 0, as do parts
                        // that fail to parse.
                        sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_STSP_X);
                        sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_STSP_Y);
                    }
                    rest = iniApi.ReadValue<String>(V9310Program, "STSY", "", _parameterFile9310);
                    if (rest.Length > 0)
                    {
                        productNumber = rest.Split(',');
                        sw_Found = Single.TryParse(productNumber[0], NumberStyles.Float, _nfi, out float_STSY_X);
                        sw_Found = Single.TryParse(productNumber[1], NumberStyles.Float, _nfi, out float_STSY_Y);
                    }


                    float float_V9310_RAST = 0;
                    rest = iniApi.ReadValue<String>(V9310Program, "RAST", "", _parameterFile9310);
                    if (rest.Length > 0)
                    {
                        // RAST is the step size; for the time-based functions, it is divided by
                        // 1000 below.
                        sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_V9310_RAST);
                    }
                    String V9310_STMD = "";
                    V9310_STMD = iniApi.ReadValue<String>(V9310Program, "STMD", "", _parameterFile9310);
                    String V9310_BZUG = "";
                    V9310_BZUG = iniApi.ReadValue<String>(V9310Program, "BZUG", "", _parameterFile9310);
                    String V9310_UKPT = "";
                    V9310_UKPT = iniApi.ReadValue<String>(V9310Program, "UKPT", "", _parameterFile9310);
                    // Y=F(X) samples over X with step RAST; the two time-based functions sample
                    // over Z with RAST/1000, so RAST 10 gives 0.01. Y=F(T) also switches the X
                    // channel to type 5, after the KANA_X handling above has already run. Other
                    // functions leave the sampling flags unchanged.
                    switch (V9310_MeasFunc)
                    {
                        case "Y=F(X)":
                            p.ABTX = true;
                            p.ABTY = false;
                            p.ABTZ = false;
                            p.ABSX = float_V9310_RAST;
                            break;
                        case "Y=F(XT)":
                            p.ABTX = false;
                            p.ABTY = false;
                            p.ABTZ = true;
                            p.ABSZ = float_V9310_RAST / 1000f;
                            break;
                        case "Y=F(T)":
                            p.KANA_X = 5;
                            p.ABTX = false;
                            p.ABTY = false;
                            p.ABTZ = true;
                            p.ABSZ = float_V9310_RAST / 1000f;
                            break;
                    }
                    // EXTERN sets start and stop mode 0, and INTERNX uses the X part of STSP for
                    // both start and stop. Any other value, including an empty one, uses modes 3
                    // and 4 with the X part of STSY as the Y start and stop value.
                    if (V9310_STMD.ToUpper() == "EXTERN")
                    {
                        p.STAM = 0;
                        p.STOM = 0;
                    }
                    else
                        if (V9310_STMD.ToUpper() == "INTERNX")
                    {
                        p.STAM = 1;
                        p.STOM = 2;
                        p.STAX = float_STSP_X;
                        p.STOX = float_STSP_X;
                    }
                    else
                    {
                        p.STAM = 3;
                        p.STOM = 4;
                        p.STAY = float_STSY_X;
                        p.STOY = float_STSY_X;
                    }
                    // Sets a first value: ABS gives 0, anything else 4. The switch below refines
                    // it, so values the switch does not list, such as an empty one, end with 4.
                    if (V9310_BZUG.ToUpper() == "ABS")
                        p.BZUG = 0;
                    else
                    {
                        p.BZUG = 4;
                    }
                    // XMAX gives UPKT 1; any other value gives 3.
                    if (V9310_UKPT.ToUpper() == "XMAX")
                        p.UPKT = 1;
                    else
                        p.UPKT = 3;
                    // KERF and STOT get fixed values whenever MFKT is present.
                    p.KERF = 1;
                    p.STOT = 30;
                    switch (V9310_BZUG.ToUpper())
                    {
                        case "ABS":
                            p.BZUG = 0;
                            break;
                        // TRI also takes TRGP into TRIY; when TRGP fails to parse, TRIY becomes 0.
                        case "TRI":
                            p.BZUG = 4;
                            rest = iniApi.ReadValue<String>(V9310Program, "TRGP", "", _parameterFile9310);
                            if (rest.Length > 0)
                            {
                                sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest1);
                                p.TRIY = float_Rest1;
                            }
                            break;
                        case "END":
                            p.BZUG = 1;
                            break;
                        // BLF uses the BLOCK value captured in the switch loop, or 0 when this
                        // program has no BLOCK switch.
                        case "BLF":
                            p.BZUG = 2;
                            p.BEZY = float_EndlageS;
                            break;
                    }
                }
                // STWX, STWY, STTX and STTY are read whether or not MFKT exists, and each is
                // written only when it parses.
                rest = iniApi.ReadValue<String>(V9310Program, "STWX", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.STRW_X = float_Rest1;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "STWY", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.STRW_Y = float_Rest1;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "STTX", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.STAB_X = float_Rest1;
                }
                rest = iniApi.ReadValue<String>(V9310Program, "STTY", "", _parameterFile9310);
                if (rest.Length > 0)
                {
                    sw_Found = Single.TryParse(rest, NumberStyles.Float, _nfi, out float_Rest1);
                    if (sw_Found)
                        p.STAB_Y = float_Rest1;
                }
                // The finished program is marked active and replaces the slot of the same index in
                // the converted set.
                p.IsActive = true;
                _convertedParameter9311.Programs[i] = p;
            }
            return true;
        }

        /// <summary>
        /// Maps a 9310 display index to a 9311 code: 0..8 come from a table, and from 9 on, each
        /// block of eight indices maps to the next hundred above 400. Example: 9 gives 500, 17
        /// gives 600, and 20 gives 600 + 3 = 603.
        /// </summary>
        private int GetNumerischeDarstellung(int i9310)
        {
            int resultSize;
            switch (i9310)
            {
                case 0: resultSize = 0; break;
                case 1: resultSize = 310; break;
                case 2: resultSize = 311; break;
                case 3: resultSize = 308; break;
                case 4: resultSize = 309; break;
                case 5: resultSize = 304; break;
                case 6: resultSize = 305; break;
                case 7: resultSize = 302; break;
                case 8: resultSize = 303; break;
                default:
                    {
                        // C# integer division truncates towards zero, so a negative index such as
                        // -1 gives temp1 -1, then 0 after the increment, and temp2 -2, for a
                        // result of 398.
                        int temp1 = (i9310 - 9) / 8;
                        int temp2 = (i9310 - 9) % 8;
                        temp1++;
                        resultSize = 400 + (temp1 * 100) + temp2;
                        break;
                    }
            }
            return resultSize;
        }

        /// <summary>
        /// Returns the unit text for a 9310 unit code. Codes 41 and 42 return the matching user
        /// unit, or defValue when that is empty; code 99 returns a single space, and any code not
        /// listed returns defValue.
        /// </summary>
        private String Convert_UnitsToEinh(int unit9310, String userEinheit1, String userEinheit2, String defValue)
        {
            switch (unit9310)
            {
                // Technische Einheiten
                case 0: return "mN";
                case 1: return "N";
                case 2: return "kN";
                case 3: return "MN";
                case 4: return "mNm";
                case 5: return "Nm";
                case 6: return "kNm";
                case 7: return "MNm";
                // geometrische Einheiten
                case 8: return "um";
                case 9: return "mm";
                case 10: return "dm";
                case 11: return "m";
                case 12: return "inch";
                case 13: return "mil";
                // kinematische Einheiten
                case 14: return "m/s";
                case 15: return "m/s2";
                // Druckeinheiten
                case 16: return "mbar";
                case 17: return "bar";
                case 18: return "kbar";
                case 19: return "Pa";
                case 20: return "hPa";
                case 21: return "kPa";
                case 22: return "MPa";
                case 23: return "GPa";
                case 24: return "PSI";
                case 25: return "kPSI";
                case 26: return "MPSI";
                case 27: return "mmHg";
                case 28: return "mWs";
                // Winkeleinheiten
                case 29: return "grd";
                case 30: return "rad";
                case 31: return "gon";
                // elektrische Einheiten
                case 32: return "uV";
                case 33: return "mV";
                case 34: return "V";
                case 35: return "kV";
                case 36: return "uA";
                case 37: return "mA";
                case 38: return "A";
                case 39: return "kA";
                case 40: return "inch";
                case 41: return userEinheit1.Length > 0 ? userEinheit1 : defValue;
                case 42: return userEinheit2.Length > 0 ? userEinheit2 : defValue;
                // sonstige Einheiten
                case 43: return "s";
                case 99: return " ";
            }
            return defValue;
        }
    }
}
