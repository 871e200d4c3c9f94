/*
 * Restores device parameters from an old INI-style backup. ParseOldParameter takes an already
 * loaded section/key dictionary and a parameter object, and casts the object to D9310Parameter. It
 * then copies each value it finds under COMMON, ETHERNET, PROFIBUS and PROGRAM0 to PROGRAM7 onto
 * the matching property, converting text to int, float, bool, string arrays or helper objects on
 * the way. The dictionary and the target are held in two fields so that GetParameterS can do every
 * lookup without extra arguments, which is why ParseOldParameter sets them before its first
 * lookup. A key that is absent leaves its property as the caller supplied it, and the method
 * returns the same object it received, or null after a warning when the DIGI entry reports a
 * hardware version below 12.
 */
using System;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using System.Data;

using System.Globalization;

using MeldaTra.Communication.Contracts;

using MeldaTra.Logging.Contracts;



using MeldaTra.Measurement.Contracts;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;




using GALSAZA.Device.DC9310.Parameter.DataTyps;

using GALSAZA.Device.DC9310.Properties;

using GALSAZA.Device.DC9310.Report;

using GALSAZA.Persistence.File.Dictonarys;

namespace GALSAZA.Device.DC9310.Parameter
{
    /// <summary>
    /// Keeps per-call state in two fields: each ParseOldParameter call overwrites both, so one
    /// instance handles one backup at a time.
    /// </summary>
    public class DC9310OldParameterMerger
    {
        #region - private Felder -
        /// <summary>
        /// Backup contents as a section name to key/value lookup; set at the start of
        /// ParseOldParameter and read by GetParameterS and GetParameterI.
        /// </summary>
        private IniDictonary iniFileContent;
        /// <summary>
        /// Target object of the running parse; it is what ParseOldParameter returns, so the caller
        /// gets back the same instance it passed in.
        /// </summary>
        private IBCPDeviceParameters param;
        #endregion

        #region - public Funktionen -


        /// <summary>
        /// Precondition: parameter must be a D9310Parameter whose Programs collection has at least
        /// eight entries, because the writes cast to that type and index Programs 0 to 7. A cast
        /// that runs on every call throws InvalidCastException for any other type.
        /// </summary>
        public IBCPDeviceParameters ParseOldParameter(IBCPDeviceParameters parameter, IniDictonary ini)
        {
            // Both fields must be set before the first GetParameterS call, because that method
            // reads iniFileContent and has no argument for the dictionary.
            iniFileContent = ini;
            param = parameter;
            /// Definition
            string t = "";
            // i and f are reused for every TryParse. A failed parse sets them to 0, but each
            // assignment is guarded by the TryParse result, so a bad value never overwrites a
            // property.
            int i = 0;
            // b only records the last lookup or parse result. Most blocks assign it inside the if
            // condition, and the KXWE to KYSU loops below use it as their loop condition.
            bool b = false;
            // f needs no initial value because every read of it comes after a TryParse has
            // assigned it.
            float f;

            // DateTime.TryParse overwrites xDate even when it fails. Info_Date is only assigned on
            // success, so this initial Now value never reaches the parameter.
            DateTime xDate = System.DateTime.Now;
            /// Definition
            NumberFormatInfo numberFormat = new NumberFormatInfo();

            /// !!!!!!!!!! Common Parameter starten !!!!!!!!!!!!!
            /// ********** DIGI ************
            if (b = GetParameterS("COMMON", "DIGI", ref t))
            {
                ((D9310Parameter)parameter).DIGI = t;
                // DIGI is a comma-separated list, and only its third field (index 2) is checked,
                // only when at least seven fields exist. Example: "x,y,11,a,b,c,d" gives seven
                // parts, and index 2 parses to 11, which is below 12, so the method warns and
                // stops.
                string[] xDIGI = t.Split(new char[] { ',' });
                // With fewer than seven fields the version check is skipped entirely, and parsing
                // continues with the DIGI string already stored.
                if (xDIGI.Length >= (7))
                {
                    // If the third field is not an integer, TryParse leaves i at 0, which is below
                    // 12, so a malformed version is treated like a backup that is too old.
                    int.TryParse(xDIGI[2], out i);
                    // Prüfen ob das Backupfile kompatibel ist!
                    if (i < 12) // DC9310 Hardwareversion muss mindesten 12 sein!
                    {
                        // Shows a modal Windows Forms warning and blocks until the user confirms
                        // it.
                        MessageBox.Show(Resources.MessageBackupfileIsTooOld, Resources.TitleBackupfileIsTooOld, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning null ends the parse early. DIGI has already been written to
                        // the parameter object but nothing after it has, so a caller has to test
                        // for null rather than use the partly filled object.
                        return null;
                    }
                }
            }

            /// ********** INFO ************
            if (b = GetParameterS("COMMON", "INFO", ref t))
                ((D9310Parameter)parameter).INFO = t;
            /// ********** STAN ************
            if (b = GetParameterS("COMMON", "STAN", ref t))
                ((D9310Parameter)parameter).STAN = t;
            /// ********** ACTIVE_PRGN (PRNR) ************
            if (b = GetParameterS("COMMON", "ACTIVE_PRGN", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).PRNR = i;
            /// ********** INFO_DATE (DATE) ************
            if (b = GetParameterS("COMMON", "DATE", ref t))
                if (b = DateTime.TryParse(t, out xDate))
                    ((D9310Parameter)parameter).Info_Date = xDate;
            /// ********** INFO_SOURCE (SOURCE) ************
            if (b = GetParameterS("COMMON", "SOURCE", ref t))
                if (b = int.TryParse(t, out i))
                {
                    // Die Parameter für die Source sind komplett anders nummeriert als im DC9310 adler

                    switch (i)
                    {
                        // Maps the backup's numeric source codes onto EBCPParameterSource: 0 and
                        // -3 give FromDevice, -4 gives FromPersistence and -5 gives the enum's
                        // default value. Any other code matches no case and leaves Info_Source as
                        // it was at this point.
                        case 0:
                            ((D9310Parameter)parameter).Info_Source = EBCPParameterSource.FromDevice; // Init
                            break;
                        case (-3):
                            ((D9310Parameter)parameter).Info_Source = EBCPParameterSource.FromDevice; // LOCAL
                            break;
                        case (-4):
                            ((D9310Parameter)parameter).Info_Source = EBCPParameterSource.FromPersistence; // File
                            break;
                        case (-5):
                            ((D9310Parameter)parameter).Info_Source = default(EBCPParameterSource); // Valid Default
                            break;
                    }
                }
            ((D9310Parameter)parameter).Info_Source = EBCPParameterSource.FromPersistence; // FIX
            ///  ********** CLIN ************
            if (b = GetParameterS("COMMON", "CLIN", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).CLIN = i;
            ///  ********** FRBD ************
            if (b = GetParameterS("COMMON", "FRBD", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).FRBD = i;
            ///  ********** PASP ************
            if (b = GetParameterS("COMMON", "PASP", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).PASP = (i == 1);
            ///  ********** ZUGR_GRUND ************
            if (b = GetParameterS("COMMON", "ZUGR_GRUND", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_GRUND = (i == 1);
            ///  ********** ZUGR_MESSP ************
            if (b = GetParameterS("COMMON", "ZUGR_MESSP", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_MESSP = (i == 1);
            ///  ********** ZUGR_STARE ************
            if (b = GetParameterS("COMMON", "ZUGR_STARE", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_STARE = (i == 1);
            ///  ********** ZUGR_KANAL ************
            if (b = GetParameterS("COMMON", "ZUGR_KANAL", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_KANAL = (i == 1);
            ///  ********** ZUGR_MESSV ************
            if (b = GetParameterS("COMMON", "ZUGR_MESSV", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_MESSV = (i == 1);
            ///  ********** ZUGR_BEWER ************
            if (b = GetParameterS("COMMON", "ZUGR_BEWER", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_BEWER = (i == 1);
            ///  ********** ZUGR_SCHAL ************
            if (b = GetParameterS("COMMON", "ZUGR_SCHAL", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_SCHAL = (i == 1);
            ///  ********** ZUGR_EINRI ************
            if (b = GetParameterS("COMMON", "ZUGR_EINRI", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).ZUGR_EINRI = (i == 1);
            ///  ********** LCDK ************
            if (b = GetParameterS("COMMON", "LCDK", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).LCDK = i;
            /// ********** MENU ************
            if (b = GetParameterS("COMMON", "MENU", ref t))
                ((D9310Parameter)parameter).MENU = t;
            /// ********** SPRA ************
            if (b = GetParameterS("COMMON", "SPRA", ref t))
                ((D9310Parameter)parameter).SPRA = t;
            /// ********** INGR ************
            if (b = GetParameterS("COMMON", "INGR", ref t))
                ((D9310Parameter)parameter).INGR = t;
            /// ********** NIOA ************
            if (b = GetParameterS("COMMON", "NIOA", ref t))
                ((D9310Parameter)parameter).NIOA = t;
            /// ********** MPAS ************
            if (b = GetParameterS("COMMON", "MPAS", ref t))
            {
                // The converter is built with a null first argument and an empty string only to
                // call Decrypt. The decrypted result, not the raw backup text, is what MPAS
                // receives.
                DC9310ParameterConverter9310 paramConv = new DC9310ParameterConverter9310(null, "");
                ((D9310Parameter)parameter).MPAS = paramConv.Decrypt(t);
            }
            /// ********** UPAS ************
            if (b = GetParameterS("COMMON", "UPAS", ref t))
            {
                // Same decryption as for MPAS, with its own converter instance, applied to the
                // UPAS text.
                DC9310ParameterConverter9310 paramConv = new DC9310ParameterConverter9310(null, "");
                ((D9310Parameter)parameter).UPAS = paramConv.Decrypt(t);
            }

            /// !!!!!!!!!! Common Parameter enden !!!!!!!!!!!!!

            /// !!!!!!!!!! ETHERNET starten !!!!!!!!!!!!!
            /// ********** HOST ************
            if (b = GetParameterS("ETHERNET", "HOST", ref t))
                ((D9310Parameter)parameter).HOST = t.Split(new char[] { ',' });
            /// ********** IPEX ************
            if (b = GetParameterS("ETHERNET", "IPEX", ref t))
                ((D9310Parameter)parameter).IPEX = t.Split(new char[] { ',' });
            /// ********** IPVE ************
            if (b = GetParameterS("ETHERNET", "IPVE", ref t))
                ((D9310Parameter)parameter).IPVE = t;
            /// ********** MACA ************
            if (b = GetParameterS("ETHERNET", "MACA", ref t))
                ((D9310Parameter)parameter).MACA = t;
            /// ********** COMM ************
            if (b = GetParameterS("ETHERNET", "COMM", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).COMM = i;

            /// !!!!!!!!!! ETHERNET enden !!!!!!!!!!!!!


            /// !!!!!!!!!! PROFIBUS starten !!!!!!!!!!!!!
            /// ********** PBAD ************
            if (b = GetParameterS("PROFIBUS", "PBAD", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).PBAD = i;
            /// ********** PBIN ************
            if (b = GetParameterS("PROFIBUS", "PBIN", ref t))
                ((D9310Parameter)parameter).PBIN = t;
            /// ********** PBUE ************
            if (b = GetParameterS("PROFIBUS", "PBUE", ref t))
                if (b = int.TryParse(t, out i))
                    ((D9310Parameter)parameter).PBUE = i;

            /// !!!!!!!!!! PROFIBUS enden !!!!!!!!!!!!!

            /// !!!!!!!!!! PROGRAM 0 starten !!!!!!!!!!!!!
            for (int xProgram = 0; xProgram <= 7; xProgram++)
            {
                // Builds section names PROGRAM0 to PROGRAM7; the loop index is also the Programs
                // index, so section PROGRAM3 fills Programs[3]. In these sections an integer flag
                // becomes true only for the value 1, so "2" gives false. The YDMS_EXCITATION and
                // XNOR_VOLT texts get a "V" appended, a blank YPIE value is ignored, and HKES_1 is
                // set to 0 for every program whether or not the backup has it.
                string xProgName = $"PROGRAM{xProgram}";
                /// ********** PNAM ************
                if (b = GetParameterS(xProgName, "PNAM", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].PNAM = t;
                /// ********** BDEX ************
                if (b = GetParameterS(xProgName, "BDEX", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].BDEX = t;
                /// ********** BDEY ************
                if (b = GetParameterS(xProgName, "BDEY", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].BDEY = t;
                /// ********** EINX ************
                if (b = GetParameterS(xProgName, "EINX", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].EINX = i;
                /// ********** EINY ************
                if (b = GetParameterS(xProgName, "EINY", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].EINY = i;
                /// ********** MFRE_MESS1 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS1", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS1 = (i == 1);
                /// ********** MFRE_MESS2 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS2", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS2 = (i == 1);
                /// ********** MFRE_MESS3 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS3", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS3 = (i == 1);
                /// ********** MFRE_MESS4 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS4", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS4 = (i == 1);
                /// ********** MFRE_MESS5 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS5", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS5 = (i == 1);
                /// ********** MFRE_MESS6 ************
                if (b = GetParameterS(xProgName, "MFRE_MESS6", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MFRE_MESS6 = (i == 1);
                /// ********** MRED ************
                if (b = GetParameterS(xProgName, "MRED", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].MRED = i;
                /// ********** AUSC ************
                if (b = GetParameterS(xProgName, "AUSC", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].AUSC = i == 1;
                /// ********** SCAL ************
                if (b = GetParameterS(xProgName, "SCAL", ref t))
                {
                    // SCAL carries four comma-separated numbers, as in the sample
                    // "-10.00,10.00,-6.43,9.85", stored in MSKA_Y1_Xmin, MSKA_Y1_Xmax,
                    // MSKA_Y1_Ymin and MSKA_Y1_Ymax in that order. The value must have at least
                    // four parts, otherwise the indexing below throws IndexOutOfRangeException.
                    string[] _SCAL = t.Split(new char[] { ',' });
                    // -10.00,10.00,-6.43,9.85
                    b = float.TryParse(_SCAL[0], NumberStyles.Float, numberFormat, out f);
                    // Each part is parsed on its own with numberFormat, a fresh NumberFormatInfo
                    // that uses "." as decimal separator, so "-6.43" reads as -6.43 whatever the
                    // thread culture. A part that fails to parse leaves only its own property
                    // unchanged.
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].MSKA_Y1_Xmin = f;
                    b = float.TryParse(_SCAL[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].MSKA_Y1_Xmax = f;
                    b = float.TryParse(_SCAL[2], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].MSKA_Y1_Ymin = f;
                    b = float.TryParse(_SCAL[3], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].MSKA_Y1_Ymax = f;
                }
                /// ********** MFKT ************
                if (b = GetParameterS(xProgName, "MFKT", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].MFKT = t;
                /// ********** RAST ************
                if (b = GetParameterS(xProgName, "RAST", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].RAST = f;
                /// ********** BZUG ************
                if (b = GetParameterS(xProgName, "BZUG", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].BZUG = t;
                /// ********** TRGP ************
                if (b = GetParameterS(xProgName, "TRGP", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].TRGP = f;
                /// ********** UKPT ************
                if (b = GetParameterS(xProgName, "UKPT", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].UKPT = t;
                /// ********** SKAX ************
                if (b = GetParameterS(xProgName, "SKAX", ref t))
                {
                    // SKAX holds two comma-separated numbers: the first goes to SKAX_U and the
                    // second to SKAX_O, so "0,100" sets 0 and 100. The value needs at least one
                    // comma, otherwise reading index 1 throws, and parts after the second are
                    // ignored.
                    string[] _SKAX = t.Split(new char[] { ',' });
                    b = float.TryParse(_SKAX[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].SKAX_U = f;
                    b = float.TryParse(_SKAX[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].SKAX_O = f;
                }
                /// ********** SKAY ************
                if (b = GetParameterS(xProgName, "SKAY", ref t))
                {
                    // Same two-part split as SKAX, feeding the pair SKAY_U and SKAY_O.
                    string[] _SKAY = t.Split(new char[] { ',' });
                    b = float.TryParse(_SKAY[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].SKAY_U = f;
                    b = float.TryParse(_SKAY[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].SKAY_O = f;
                }
                /// ********** KALX ************
                if (b = GetParameterS(xProgName, "KALX", ref t))
                {
                    // Same two-part split for KALX: first part to KALX_U, second to KALX_O, each
                    // parsed and guarded separately.
                    string[] _KALX = t.Split(new char[] { ',' });
                    b = float.TryParse(_KALX[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KALX_U = f;
                    b = float.TryParse(_KALX[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KALX_O = f;
                }
                /// ********** KALY ************
                if (b = GetParameterS(xProgName, "KALY", ref t))
                {
                    // KALY follows the same rule as KALX, feeding KALY_U and KALY_O.
                    string[] _KALY = t.Split(new char[] { ',' });
                    b = float.TryParse(_KALY[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KALY_U = f;
                    b = float.TryParse(_KALY[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KALY_O = f;
                }
                /// ********** STWX ************
                if (b = GetParameterS(xProgName, "STWX", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].STWX = f;
                /// ********** STTX ************
                if (b = GetParameterS(xProgName, "STTX", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].STTX = f;
                /// ********** STWY ************
                if (b = GetParameterS(xProgName, "STWY", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].STWY = f;
                /// ********** STTY ************
                if (b = GetParameterS(xProgName, "STTY", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].STTY = f;
                /// ********** STAR ************
                if (b = GetParameterS(xProgName, "STAR", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].STAR = t;

                /// ********** YDMS_STATE ************
                if (b = GetParameterS(xProgName, "YDMS_STATE", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].YDMS_State = (i == 1);
                /// ********** YDMS_EXCITATION ************
                if (b = GetParameterS(xProgName, "YDMS_EXCITATION", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].YDMS_Voltage = $"{t}V";

                /// ********** YDMS_RATING ************
                if (b = GetParameterS(xProgName, "YDMS_RATING", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].YDMS_Kennwert = f;
                /// ********** YDMS_END ************
                if (b = GetParameterS(xProgName, "YDMS_END", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].YDMS_Endwert = f;
                /// ********** YDMS_USE ************
                if (b = GetParameterS(xProgName, "YDMS_USE", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].YDMS_Nutzbereich = f;
                /// ********** YPIE ************
                if (b = GetParameterS(xProgName, "YPIE", ref t))
                    if (!string.IsNullOrEmpty(t))
                        ((D9310Parameter)parameter).Programs[xProgram].YPIE = t;
                /// ********** STMD ************
                if (b = GetParameterS(xProgName, "STMD", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].STMD = t;
                /// ********** STSP ************
                if (b = GetParameterS(xProgName, "STSP", ref t))
                {
                    // STSP: the first part becomes STSP_START and the second STSP_STOP. An
                    // unparsable part keeps that property's previous value, so "5,abc" sets only
                    // STSP_START to 5.
                    string[] _STSP = t.Split(new char[] { ',' });
                    b = float.TryParse(_STSP[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].STSP_START = f;
                    b = float.TryParse(_STSP[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].STSP_STOP = f;
                }
                /// ********** STSY ************
                if (b = GetParameterS(xProgName, "STSY", ref t))
                {
                    // Same start/stop split for STSY into STSY_START and STSY_STOP.
                    string[] _STSY = t.Split(new char[] { ',' });
                    b = float.TryParse(_STSY[0], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].STSY_START = f;
                    b = float.TryParse(_STSY[1], NumberStyles.Float, numberFormat, out f);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].STSY_STOP = f;
                }
                /// ********** XNOR_STATE ************
                if (b = GetParameterS(xProgName, "XNOR_STATE", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].XNOR_State = (i == 1);
                /// ********** XNOR_VOLT ************
                if (b = GetParameterS(xProgName, "XNOR_VOLT", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].XNOR_Voltage = $"{t}V";

                /// ********** INVX ************
                if (b = GetParameterS(xProgName, "INVX", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].INVX = (i == 1);
                /// ********** INVY ************
                if (b = GetParameterS(xProgName, "INVY", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].INVY = (i == 1);
                /// ********** FILX ************
                if (b = GetParameterS(xProgName, "FILX", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].FILX = t;
                /// ********** FILY ************
                if (b = GetParameterS(xProgName, "FILY", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].FILY = t;

                /// ********** SCHA ************
                if (b = GetParameterS(xProgName, "SCHA", ref t))
                {
                    // A new DC9310SwitchPoints is filled through its Persistable setter from the
                    // raw backup string. The whole object then replaces SCHA, so nothing of the
                    // former SCHA object is kept.
                    DC9310SwitchPoints _SCHA = new DC9310SwitchPoints();
                    _SCHA.Persistable = t;
                    ((D9310Parameter)parameter).Programs[xProgram].SCHA = _SCHA;
                }
                /// ********** SCHB ************
                if (b = GetParameterS(xProgName, "SCHB", ref t))
                {
                    // Same as SCHA but with a separate instance, so SCHA and SCHB never share one
                    // object.
                    DC9310SwitchPoints _SCHB = new DC9310SwitchPoints();
                    _SCHB.Persistable = t;
                    ((D9310Parameter)parameter).Programs[xProgram].SCHB = _SCHB;
                }
                /// ********** KRVA ************
                if (b = GetParameterS(xProgName, "KRVA", ref t))
                {
                    // KRVA is rebuilt the same way, through DC9310KRVA.Persistable, and replaces
                    // the existing KRVA object.
                    DC9310KRVA _kRVA = new DC9310KRVA();
                    _kRVA.Persistable = t;
                    ((D9310Parameter)parameter).Programs[xProgram].KRVA = _kRVA;
                }
                /// ********** HKES_1 ************
                // Wird nicht mehr im Backup mit ausgegeben
                ((D9310Parameter)parameter).Programs[xProgram].HKES_1 = 0;
                /// ********** HEBE_1 ************
                if (b = GetParameterS(xProgName, "HEBE", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].HEBE_1 = t;
                /// ********** HARE_1 ************
                if (b = GetParameterS(xProgName, "HARE", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].HARE_1 = i;
                /// ********** AEHK_1 ************
                if (b = GetParameterS(xProgName, "AEHK", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].AEHK_1 = t;
                /// ********** AEHF_1 ************
                if (b = GetParameterS(xProgName, "AEHF", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].AEHF_1 = i;
                /// ********** AEFK_1 ************
                if (b = GetParameterS(xProgName, "AEFK", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].AEFK_1 = t;
                /// ********** AEFH_1 ************
                if (b = GetParameterS(xProgName, "AEFH", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].AEFH_1 = i;
                /// ********** RSTA_1 ************
                if (b = GetParameterS(xProgName, "RSTA", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].RSTA_1 = t.Split(new char[] { ',' }).Select(int.Parse).ToArray<int>();

                /// ********** HKRV_1 ************
                if (b = GetParameterS(xProgName, "HKRV", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].HKRV_1 = (i == 1);
                /// ********** HSTA_1 ************
                if (b = GetParameterS(xProgName, "HSTA", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].HSTA_1 = (i == 1);
                /// ********** HEIN_1 ************
                if (b = GetParameterS(xProgName, "HEIN", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].HEIN_1 = t;
                /// ********** HDEY_1 ************
                if (b = GetParameterS(xProgName, "HDEY", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].HDEY_1 = f;
                /// ********** HXGR_1 ************
                if (b = GetParameterS(xProgName, "HXGR", ref t))
                {
                    // HXGR is a comma-separated float list of any length. Unlike the TryParse
                    // paths, float.Parse throws FormatException on any non-numeric part, and an
                    // empty value yields one empty part that also throws. Either ends the whole
                    // method with Programs partly filled; RSTA and FCNT behave alike through
                    // int.Parse.
                    string[] xHXGR = t.Split(new char[] { ',' });
                    // Array length equals the number of parts, so the size of HXGR_1 follows the
                    // backup; "1.5,2,3" gives three elements.
                    float[] values = new float[xHXGR.Length];
                    for (int j = 0; j < xHXGR.Length; j++)
                    {
                        // InvariantCulture makes "." the decimal separator regardless of the
                        // machine culture, so "1.5" gives 1.5f, while "1,5" has already been split
                        // into the two parts 1 and 5.
                        values[j] = float.Parse(xHXGR[j], CultureInfo.InvariantCulture);
                    }
                    ((D9310Parameter)parameter).Programs[xProgram].HXGR_1 = values;
                }
                /// ********** HCNT_1 ************
                if (b = GetParameterS(xProgName, "HCNT", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].HCNT_1 = i;
                /// ********** HSTX_1 ************
                if (b = GetParameterS(xProgName, "HSTX", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].HSTX_1 = t;
                ///  ********** TREN_1 ************
                if (b = GetParameterS(xProgName, "TREN", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].TREN_1 = i;
                /// ********** TDEY_1 ************
                if (b = GetParameterS(xProgName, "TDEY", ref t))
                    if (b = float.TryParse(t, NumberStyles.Float, numberFormat, out f))
                        ((D9310Parameter)parameter).Programs[xProgram].TDEY_1 = f;
                /// ********** TGEW_1 ************
                if (b = GetParameterS(xProgName, "TGEW", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].TGEW_1 = i;

                /// ********** TCNT_1 ************
                if (b = GetParameterS(xProgName, "TCNT", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].TCNT_1 = i;
                /// ********** TSTX_1 ************
                if (b = GetParameterS(xProgName, "TSTX", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].TSTX_1 = t;
                /// ********** CLIN_1 ************
                if (b = GetParameterS(xProgName, "CLIN", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].CLIN_1 = i;
                /// ********** RANZ_1 ************
                if (b = GetParameterS(xProgName, "RANZ", ref t))
                    if (b = int.TryParse(t, out i))
                        ((D9310Parameter)parameter).Programs[xProgram].RANZ_1 = i;
                /// ********** KXWE_1 ************
                b = true;
                // KXWE text may be spread over numbered keys KXWE1, KXWE2 and so on. The loop
                // appends each in order and stops at the first missing number, so with KXWE1 and
                // KXWE3 only KXWE1 is used. b is set true beforehand so the body runs at least
                // once.
                for (int xCnt = 1; b; xCnt++)
                {
                    // GetParameterS returns false for the first absent key, which both ends the
                    // loop and skips the append below.
                    b = GetParameterS(xProgName, $"KXWE{xCnt}", ref t);
                    // += appends to whatever KXWE_1_ already holds on the passed object, so the
                    // result is that existing text followed by KXWE1, KXWE2 and onward, with no
                    // separator in between.
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KXWE_1_ += t;
                }
                /// ********** KYTR_1 ************
                b = true;
                // KYTR pieces are joined the same way as KXWE, from KYTR1 upward until the first
                // missing key.
                for (int xCnt = 1; b; xCnt++)
                {
                    b = GetParameterS(xProgName, $"KYTR{xCnt}", ref t);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KYTR_1_ += t;
                }
                /// ********** KYMI_1 ************
                b = true;
                // KYMI uses the same numbered-key concatenation, appending to KYMI_1_.
                for (int xCnt = 1; b; xCnt++)
                {
                    b = GetParameterS(xProgName, $"KYMI{xCnt}", ref t);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KYMI_1_ += t;
                }
                /// ********** KYMA_1 ************
                b = true;
                // KYMA uses the same numbered-key concatenation, appending to KYMA_1_.
                for (int xCnt = 1; b; xCnt++)
                {
                    b = GetParameterS(xProgName, $"KYMA{xCnt}", ref t);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KYMA_1_ += t;
                }
                /// ********** KYWE_1 ************
                b = true;
                // KYWE uses the same numbered-key concatenation, appending to KYWE_1_.
                for (int xCnt = 1; b; xCnt++)
                {
                    b = GetParameterS(xProgName, $"KYWE{xCnt}", ref t);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KYWE_1_ += t;
                }
                /// ********** KYSU_1 ************
                b = true;
                // KYSU is the last of the six concatenated lists; after its loop b is false, which
                // the next lookup overwrites.
                for (int xCnt = 1; b; xCnt++)
                {
                    b = GetParameterS(xProgName, $"KYSU{xCnt}", ref t);
                    if (b) ((D9310Parameter)parameter).Programs[xProgram].KYSU_1_ += t;
                }

                /// ********** FCNT ************
                if (b = GetParameterS(xProgName, "FCNT", ref t))
                    ((D9310Parameter)parameter).Programs[xProgram].FCNT = t.Split(new char[] { ',' }).Select(int.Parse).ToArray<int>();
                // Three numbered groups: backup key FTYP2 goes to the property named "FTYP_02",
                // and likewise for FEIN, FAUS, FGRZ and FTRE. The names are passed as strings to
                // SetValue. The literal 0 in the name fits only one-digit counts, which the bound
                // of 3 keeps.
                for (int xCnt = 1; xCnt <= 3; xCnt++)
                {
                    /// ********** FTYP ************
                    if (b = GetParameterS(xProgName, $"FTYP{xCnt}", ref t))
                        ((D9310Parameter)parameter).Programs[xProgram].SetValue($"FTYP_0{xCnt}", t);
                    /// ********** FEIN ************
                    if (b = GetParameterS(xProgName, $"FEIN{xCnt}", ref t))
                        ((D9310Parameter)parameter).Programs[xProgram].SetValue($"FEIN_0{xCnt}", t);
                    /// ********** FAUS ************
                    if (b = GetParameterS(xProgName, $"FAUS{xCnt}", ref t))
                        ((D9310Parameter)parameter).Programs[xProgram].SetValue($"FAUS_0{xCnt}", t);

                    /// ********** FGRZ ************
                    if (b = GetParameterS(xProgName, $"FGRZ{xCnt}", ref t))
                    {
                        // FGRZ lists are parsed like HXGR: every part must be an invariant-culture
                        // float or float.Parse throws. The resulting array is handed to SetValue
                        // under "FGRZ_0" plus the group number.
                        string[] xFGRZ = t.Split(new char[] { ',' });
                        float[] values = new float[xFGRZ.Length];
                        for (int j = 0; j < xFGRZ.Length; j++)
                        {
                            values[j] = float.Parse(xFGRZ[j], CultureInfo.InvariantCulture);
                        }
                        ((D9310Parameter)parameter).Programs[xProgram].SetValue($"FGRZ_0{xCnt}", values);
                    }
                    /// ********** FTRE ************
                    if (b = GetParameterS(xProgName, $"FTRE{xCnt}", ref t))
                    {
                        // FTRE uses the same all-or-exception float list parsing as FGRZ, stored
                        // under "FTRE_0" plus the group number.
                        string[] xFTRE = t.Split(new char[] { ',' });
                        float[] values = new float[xFTRE.Length];
                        for (int j = 0; j < xFTRE.Length; j++)
                        {
                            values[j] = float.Parse(xFTRE[j], CultureInfo.InvariantCulture);
                        }
                        ((D9310Parameter)parameter).Programs[xProgram].SetValue($"FTRE_0{xCnt}", values);
                    }
                }

                ((D9310Parameter)parameter).Programs[xProgram].UpdateFEAUs();
            }
            /// !!!!!!!!!! PROGRAM 0 enden !!!!!!!!!!!!!
            return param;
        }

        #endregion

        #region - private Funktionen -

        /// <summary>
        /// Looks up one raw string: returns false and leaves ret untouched when the section or key
        /// is missing, or returns true with ret set to the stored text. Callers test the result
        /// rather than ret, because after a miss ret still holds the previous key's value.
        /// </summary>
        private bool GetParameterS(string section, string key, ref string ret)
        {
            // Get the value
            if (!iniFileContent.ContainsKey(section)) return false;
            // Both ContainsKey checks come first, so the TryGetValue below only runs for a key
            // known to exist.
            if (!iniFileContent[section].ContainsKey(key)) return false;


            // ret is a ref parameter passed on as out, so the caller's variable is overwritten
            // here with the stored text.
            return iniFileContent[section].TryGetValue(key, out ret);
        }

        /// <summary>
        /// Integer variant of the lookup: returns the parsed value, or 0 when the key is missing or
        /// its text is not an integer.
        /// </summary>
        private int GetParameterI(string section, string key)
        {
            string ret = "";
            int i = 0;
            bool b = iniFileContent[section].TryGetValue(key, out ret);
            if (b)
            {
                // A failed parse sets i to 0, so 0 comes back both for a missing key and for text
                // such as "abc". A caller cannot tell either case from a stored 0.
                b = int.TryParse(ret, out i);
            }
            return i;
        }

        #endregion

    }
}
