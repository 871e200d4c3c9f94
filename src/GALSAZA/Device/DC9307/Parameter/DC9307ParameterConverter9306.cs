/*
 * Reads a parameter file in the 9306 INI layout and maps its values onto a 9307 parameter set that
 * starts from the defaults given to the constructor. ConvertParameter first reads the COMMON
 * section: user units, language, display flags, active program and Profibus. It then reads the
 * sections PROGRAM 00 to PROGRAM 31, building each one from a clone of the first default program
 * and storing it back at the same index. Most steps append an entry to a shared log list, which is
 * shown in a dialog. Only when the user confirms with OK are the log and the converted set written
 * as timestamped files, and Get9307Parameter returns the result.
 */
using System;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Implementation;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.Utilities;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.Parameter
{
    /// <summary>
    /// Holds the state for converting one file: construct it, call ConvertParameter, then read
    /// Get9307Parameter. ConvertLog is never cleared, so a second ConvertParameter call on the same
    /// instance appends its entries to those of the first.
    /// </summary>
    public class DC9307ParameterConverter9306
    {
        /// <summary>
        /// Severity passed with each log entry: Info when a value was taken over, Warning when a
        /// key is missing, Error for 9306 window types that are reported but not converted.
        /// </summary>
        public enum msgType
        {
            Info = 0,
            Warning = 1,
			Error = 2
        }

        /// <summary>
        /// Default 9307 set from the constructor; its first program is cloned as the template for
        /// every converted program.
        /// </summary>
        private D9307Parameter _defaultParameter9307;
        /// <summary>
        /// Set being filled; it is initialised to the default set, so any value the 9306 file does
        /// not supply stays at its default.
        /// </summary>
        private D9307Parameter _convertedParameter9307;
        /// <summary>
        /// Every float.TryParse in this class uses this format with '.' as the decimal separator,
        /// so a value such as 12.5 in the file parses the same on a machine whose culture uses ','
        /// as the separator.
        /// </summary>
        private System.Globalization.NumberFormatInfo _nfi = new System.Globalization.NumberFormatInfo();

        /// <summary>
        /// Path of the 9306 INI file; every ReadValue call in ConvertParameter reads from it.
        /// </summary>
        private string _parameterFile9306;

        /// <summary>
        /// Entries in the order the conversion steps run; they are shown in the result dialog and
        /// then written to the CONVERT section of the result file.
        /// </summary>
        private List<DC9307ParameterConverterLogdata> ConvertLog = new List<DC9307ParameterConverterLogdata>();
        /// <summary>
        /// Most recently created entry; each step assigns it, and the ConvertLog.Add that follows
        /// stores it.
        /// </summary>
        private DC9307ParameterConverterLogdata logInfo;

        /// <summary>
        /// Only stores its arguments and sets the decimal separator; no file is read until
        /// ConvertParameter runs.
        /// </summary>
        public DC9307ParameterConverter9306(D9307Parameter defaultParameter9307, string parameterFile9306)
        {
            _nfi.NumberDecimalSeparator = ".";

            _defaultParameter9307 = defaultParameter9307;
            _convertedParameter9307 = _defaultParameter9307;
            _parameterFile9306 = parameterFile9306;
        }

        /// <summary>
        /// Before ConvertParameter has run this is the default set. If the dialog was cancelled,
        /// the in-memory set is still converted; only the output files are not written.
        /// </summary>
        public D9307Parameter Get9307Parameter()
        {
            return _convertedParameter9307;
        }

        /// <summary>
        /// Konvertierung einer Parameterdatei Format 9306
        /// </summary>
        /// <returns>true: Konvertierung erfolgreich; false: Konvertierung nicht erfolgreich</returns>
        public bool ConvertParameter()
        {
            // One INI reader serves all reads; a fresh instance is created later for writing the
            // result log.
            CBCPPersistenceProviderIniApi iniFile = new CBCPPersistenceProviderIniApi();
            bool bResult = false;
            string strResult = "";
            int iResult;
            float fResult;
            string[] Arr;
			string userEinheit1 = string.Empty;
			string userEinheit2 = string.Empty;

            // COMMON units holds two user-defined unit names separated by a space. They are only
            // used later, when a program's unit code is 41 or 42. A non-empty value needs at least
            // two fields for Arr[1] to exist.
            strResult = iniFile.ReadValue<string>("COMMON", "units", "", _parameterFile9306);
            if (strResult.Length > 0)
			{
                Arr = strResult.Split(' ');
                userEinheit1 = Arr[0];			// Anwender-Einheit 1 merken
                userEinheit2 = Arr[1];			// Anwender-Einheit 2 merken
            }

			// Sprache
			iResult = iniFile.ReadValue<int>("COMMON", "language", "0", _parameterFile9306); 
            // Language codes above 4 fall back to 1. A missing key reads as the default text "0"
            // and stays 0, and negative values pass through unchanged.
            if (iResult > 4)
                iResult = 1;
            _convertedParameter9307.SPRA = iResult;

            //
            // Anzeigeoptionen
            //
            strResult = iniFile.ReadValue<string>("COMMON", "display", "", _parameterFile9306);
            if (strResult.Length > 0)
            {
                // Display flags are taken by position, and the positions are not in order: MFRE_02
                // comes from field 3, MFRE_04 from field 2, MFRE_05 from field 5, MFRE_06 from
                // field 4, and field 1 is skipped. Only the exact text "1" sets a flag, so "1 0 0
                // 1 0 0" sets MFRE_00 and MFRE_02 and clears the others. Six fields are needed.
                Arr = strResult.Split(' ');
                _convertedParameter9307.MFRE_00 = Arr[0] == "1" ? true : false;
                _convertedParameter9307.MFRE_02 = Arr[3] == "1" ? true : false;
                _convertedParameter9307.MFRE_04 = Arr[2] == "1" ? true : false;
                _convertedParameter9307.MFRE_05 = Arr[5] == "1" ? true : false;
                _convertedParameter9307.MFRE_06 = Arr[4] == "1" ? true : false;
                logInfo = new DC9307ParameterConverterLogdata(-1, msgType.Info, Resources.ParamConvert9306_ProgramOk, true);
            }
            else
                logInfo = new DC9307ParameterConverterLogdata(-1, msgType.Warning, Resources.ParamConvert9306_ProgramNa, false);
            ConvertLog.Add(logInfo);

            //
            // Programm
            //
            strResult = iniFile.ReadValue<string>("COMMON", "program", "", _parameterFile9306);
            if (strResult.Length > 0)
            {
                logInfo = new DC9307ParameterConverterLogdata(-1, msgType.Info, Resources.ParamConvert9306_ProgramOk, true);
                // Convert.ToInt16 throws FormatException for non-numeric text. Nothing in this
                // method catches it, so the conversion ends before any log is shown.
                _convertedParameter9307.PRNR = Convert.ToInt16(strResult); // Aktives Programm setzen (1-...)
            }
            else
                logInfo = new DC9307ParameterConverterLogdata(-1, msgType.Warning, Resources.ParamConvert9306_ProgramNa, false);
            ConvertLog.Add(logInfo);

            //
            // Profibus
            //
            strResult = iniFile.ReadValue<string>("COMMON", "profibus", "", _parameterFile9306);
            if (strResult.Length > 0)
            {
                // Field 0 is the address and field 2 the selection; field 1 is not read. The
                // selection is shifted from 1-based to 0-based, so "5 0 3" gives PBAD 5 and PBIN
                // 2. A failed parse yields 0, which makes PBIN -1.
                Arr = strResult.Split(' ');
                bResult = int.TryParse(Arr[0], out iResult);
                _convertedParameter9307.PBAD = iResult; // Profibus-Adresse
                bResult = int.TryParse(Arr[2], out iResult);
                _convertedParameter9307.PBIN = iResult - 1; // Auswahl-Programm von Master
            }

			// These locals are only used after the program loop, to show the dialog and write the
			// output files.
			frmParameterConvert9306Logs frmConvert9306Logs;
            IBCFAppContext appContext;
            IBCPPersistenceProvider persistenceProvider;
            string convertDate;
            string convertPath;
            string logPatharaFile;
            // The template is cloned once, before the loop. Every program therefore starts from
            // the same values, even after the first iteration replaces Programs[0].
            D9307ParameterProgram _defaultProgram9307 = (D9307ParameterProgram)_defaultParameter9307.Programs[0].Clone();

            // Sections PROGRAM 00 to PROGRAM 31 are read. The 9306 number serves both as ProgNo
            // and as the index into Programs, so PROGRAM 05 goes to Programs[5].
            for (int _pronr = 0; _pronr <= 31; _pronr++)
            {
                string _section = string.Format("PROGRAM {0}", _pronr.ToString("00"));
                // Each program works on a fresh clone of the template rather than on the template
                // itself.
                D9307ParameterProgram _parameterProgram9307 = (D9307ParameterProgram)_defaultProgram9307.Clone();
                _parameterProgram9307.ProgNo = _pronr;
                // Window and display fields are numbered, so they are set through the reflection
                // tool by a name pattern and a two-digit number, e.g. "FEST_{0}" with "03".
                CBCRModelReflectionTool reflectionTool = new CBCRModelReflectionTool(_parameterProgram9307);
                // Set by the X-channel step for input types 7, 8 and 9. It decides how
                // calibration-x is read further down, so the X-channel step has to run before the
                // calibration step.
                bool isWindow = false;

                // Programmname
                string strPnam = iniFile.ReadValue<string>(_section, "name", "", _parameterFile9306);
                // A program without a name is treated as absent. A warning is logged, and continue
                // skips every other key, so Programs[_pronr] keeps its default entry and this code
                // does not mark it active.
                if (strPnam.Length > 0)
                {
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_NameOk, true);
                    _parameterProgram9307.PNAM = strPnam;
                    ConvertLog.Add(logInfo);
                    logInfo.DescriptionText();
                }
                else
                {
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_NameNa, false);
                    ConvertLog.Add(logInfo);
                    logInfo.DescriptionText();
                    continue;
                }

                // Einheiten
                strResult = iniFile.ReadValue<string>(_section, "units", "", _parameterFile9306);
                // Field 0 is the X unit code and field 1 the Y unit code, mapped by
                // Convert_UnitsToEinh with "mm" and "N" as fallbacks. Example: "9 1" gives "mm"
                // and "N"; "41 2" gives the first COMMON user unit (or "mm" when that is empty)
                // and "kN".
                if (strResult.Length > 0)
                {
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_UnitsOk, true);
                    Arr = strResult.Split(' ');
                    // The axis codes are fixed to 0 and 1 whatever the file says; only the unit
                    // texts come from the file.
                    _parameterProgram9307.EINH_X = 0;                                         // X-Achse = Weg
                    _parameterProgram9307.EINH_Y1 = 1;                                          // Y-Achse = Kraft
                    _parameterProgram9307.BEIN_0 = Convert_UnitsToEinh(Convert.ToInt16(Arr[0]), userEinheit1, userEinheit2, "mm");  // Einheit Weg
                    _parameterProgram9307.BEIN_1 = Convert_UnitsToEinh(Convert.ToInt16(Arr[1]), userEinheit1, userEinheit2, "N");   // Einheit Kraft
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_UnitsNa, false);
                ConvertLog.Add(logInfo);

                // Kraftüberwachung
                strResult = iniFile.ReadValue<string>(_section, "switch", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_SwitchOk, true);
                    // The line holds 16 space-separated fields in four groups of four: thresholds
                    // (0–3), channel modes (4–7), switch modes (8–11) and references (12–15), each
                    // group ordered SCHA_1 to SCHA_4. A field that fails to parse leaves the
                    // template value in place.
                    Arr = strResult.Split(' ');
                    // Schwellen
                    bResult = float.TryParse(Arr[0], System.Globalization.NumberStyles.Float, _nfi, out fResult);      // Schalter-Position
                    if (bResult) _parameterProgram9307.SCHA_1_Value = fResult;
                    bResult = float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out fResult);      // Schalter-Negativ
                    if (bResult) _parameterProgram9307.SCHA_2_Value = fResult;
                    bResult = float.TryParse(Arr[2], System.Globalization.NumberStyles.Float, _nfi, out fResult);      // Überlast-Position
                    if (bResult) _parameterProgram9307.SCHA_3_Value = fResult;
                    bResult = float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out fResult);      // Überlast-Negativ
                    if (bResult) _parameterProgram9307.SCHA_4_Value = fResult;
                    // Kanal-Mode
                    bResult = int.TryParse(Arr[4], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_1_Chanel = iResult;
                    bResult = int.TryParse(Arr[5], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_2_Chanel = iResult;
                    bResult = int.TryParse(Arr[6], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_3_Chanel = iResult;
                    bResult = int.TryParse(Arr[7], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_4_Chanel = iResult;
                    // switch-Mode
                    bResult = int.TryParse(Arr[8], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_1_Level = iResult;
                    bResult = int.TryParse(Arr[9], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_2_Level = iResult;
                    bResult = int.TryParse(Arr[10], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_3_Level = iResult;
                    bResult = int.TryParse(Arr[11], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_4_Level = iResult;
                    // Reference
                    bResult = int.TryParse(Arr[12], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_1_Reference = iResult;
                    bResult = int.TryParse(Arr[13], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_2_Reference = iResult;
                    bResult = int.TryParse(Arr[14], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_3_Reference = iResult;
                    bResult = int.TryParse(Arr[15], out iResult);
                    if (bResult) _parameterProgram9307.SCHA_4_Reference = iResult;
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_SwitchNa, false);
                ConvertLog.Add(logInfo);

                // X-Kanal
                strResult = iniFile.ReadValue<string>(_section, "input-x", "", _parameterFile9306);
                // Field 0 is the 9306 X input type, mapped to a 9307 KANA_X code: 2→2 with NOEI_X
                // from field 1, 3→1 with POSP_X from field 2, 7→8, 8→6. Types 4 to 6 change
                // nothing. Types 7 to 9 mark the channel as window-based. Any other value keeps
                // the template KANA_X.
                if (strResult.Length > 0)
                {
                    Arr = strResult.Split(' ');
                    bResult = int.TryParse(Arr[0], out iResult);
                    if (bResult)
                    {
                        switch (iResult)
                        {
                            case 2: // Drehpot.
                                _parameterProgram9307.KANA_X = 2;
                                bResult = int.TryParse(Arr[1], out iResult);
                                _parameterProgram9307.NOEI_X = iResult;
                                logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_InputXNormOk, true);
                                break;
                            case 3: // Schaltposition
                                _parameterProgram9307.KANA_X = 1;
                                bResult = int.TryParse(Arr[2], out iResult);
                                // Field 2 is 1-based in 9306, so "3 0 4" gives POSP_X 3.
                                _parameterProgram9307.POSP_X = iResult - 1;
                                logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_InputXPotiOk, true);
                                break;
                            case 4: // Piezzo
                            case 5: // Temperaturmessung
                            case 6: // Logger
                                break;
                            case 7: // Störungsanalyse          
                                _parameterProgram9307.KANA_X = 8;
                                isWindow = true;
                                break;
                            case 8: // Digitaler Weg GMH-Display Skalen1 Universaleingang          
                                _parameterProgram9307.KANA_X = 6;
                                isWindow = true;
                                break;
                            // Type 9 only marks the channel as window-based and leaves KANA_X at
                            // the template value.
                            case 9: // Analoges Eingangssignal
                                isWindow = true;
                                break;
                        }
                    }
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_InputXOk, true);
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_InputXNa, false);
                ConvertLog.Add(logInfo);

                // Y-Kanal
                strResult = iniFile.ReadValue<string>(_section, "input-y", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    Arr = strResult.Split(' ');
                    // Y input type 0 (force) sets KANA_Y1 to 3, type 1 sets it to 14, and type 2
                    // sets it to 5. Any other type leaves KANA_Y1 and its range fields unchanged.
                    bResult = int.TryParse(Arr[0], out iResult);
                    if (bResult)
                    {
                        switch (iResult)
                        {
                            case 0: // Kraft
                                _parameterProgram9307.KANA_Y1 = 3;
                                // DMSP_Y1 is read from field 2 before the range in field 1 because
                                // the range mapping below depends on it.
                                bResult = int.TryParse(Arr[2], out iResult);
                                _parameterProgram9307.DMSP_Y1 = iResult;     //       0 -> komma-verschoben 1 -> komma-stabil
                                bResult = int.TryParse(Arr[1], out iResult);
                                // Range code n maps to a DMEI/DMNK pair from the steps 0/1, 1/2,
                                // 2/4, 3/10, 4/20, 5/40. With DMSP_Y1 0 the pair is step n;
                                // otherwise it is step n-1. Example: code 3 gives 3/10 when
                                // DMSP_Y1 is 0 and 2/4 when it is 1. Codes 0 and 6 give the end
                                // steps in both cases. Codes outside 0–6 keep the template.
                                switch (iResult)
                                {
                                    case 0:
                                        _parameterProgram9307.DMEI_Y1 = 0;
                                        _parameterProgram9307.DMNK_Y1 = 1;
                                        break;
                                    case 1:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 1;
                                            _parameterProgram9307.DMNK_Y1 = 2;
                                        }
                                        else
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 0;
                                            _parameterProgram9307.DMNK_Y1 = 1;
                                        }
                                        break;
                                    case 2:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 2;
                                            _parameterProgram9307.DMNK_Y1 = 4;
                                        }
                                        else
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 1;
                                            _parameterProgram9307.DMNK_Y1 = 2;
                                        }
                                        break;
                                    case 3:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 3;
                                            _parameterProgram9307.DMNK_Y1 = 10;
                                        }
                                        else
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 2;
                                            _parameterProgram9307.DMNK_Y1 = 4;
                                        }
                                        break;
                                    case 4:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 4;
                                            _parameterProgram9307.DMNK_Y1 = 20;
                                        }
                                        else
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 3;
                                            _parameterProgram9307.DMNK_Y1 = 10;
                                        }
                                        break;
                                    case 5:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 5;
                                            _parameterProgram9307.DMNK_Y1 = 40;
                                        }
                                        else
                                        {
                                            _parameterProgram9307.DMEI_Y1 = 4;
                                            _parameterProgram9307.DMNK_Y1 = 20;
                                        }
                                        break;
                                    case 6:
                                        if (_parameterProgram9307.DMSP_Y1 == 0)
                                            logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_InputYDmsWarning, false);
                                        _parameterProgram9307.DMEI_Y1 = 5;
                                        _parameterProgram9307.DMNK_Y1 = 40;
                                        break;
                                }
                                break;
                            case 1:
                                _parameterProgram9307.KANA_Y1 = 14;
                                bResult = int.TryParse(Arr[1], out iResult);
                                // Range codes 4 to 12 map to PIEI_Y1 0 to 9 with 5 skipped: 4–8
                                // give 0–4 and 9–12 give 6–9. Other codes keep the template value.
                                switch (iResult)
                                {
                                    case 4: _parameterProgram9307.PIEI_Y1 = 0; break;
                                    case 5: _parameterProgram9307.PIEI_Y1 = 1; break;
                                    case 6: _parameterProgram9307.PIEI_Y1 = 2; break;
                                    case 7: _parameterProgram9307.PIEI_Y1 = 3; break;
                                    case 8: _parameterProgram9307.PIEI_Y1 = 4; break;
                                    case 9: _parameterProgram9307.PIEI_Y1 = 6; break;
                                    case 10: _parameterProgram9307.PIEI_Y1 = 7; break;
                                    case 11: _parameterProgram9307.PIEI_Y1 = 8; break;
                                    case 12: _parameterProgram9307.PIEI_Y1 = 9; break;
                                }
                                break;
                            case 2:
                                _parameterProgram9307.KANA_Y1 = 5;
                                bResult = int.TryParse(Arr[1], out iResult);
                                // Codes 2 and 3 give NOEI_Y1 0 and 1, code 4 is also mapped to 1,
                                // and other codes keep the template value.
                                switch (iResult)
                                {
                                    case 2:
                                        _parameterProgram9307.NOEI_Y1 = 0;
                                        break;
                                    case 3:
                                        _parameterProgram9307.NOEI_Y1 = 1;
                                        break;
                                    case 4:
                                        _parameterProgram9307.NOEI_Y1 = 1;
                                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_InputYNormWarning, false);
                                        break;
                                }
                                break;
                        }
                    }
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_InputYOk, true);
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_InputYNa, false);
                ConvertLog.Add(logInfo);

                // Kalibrierung X-Achse
                strResult = iniFile.ReadValue<string>(_section, "calibration-x", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    // For window-based X inputs, the line holds max value, reference, direction
                    // and increment. Otherwise it holds four scale values, read as for Y. In the
                    // window form a field is assigned even when its parse fails, so a bad field
                    // becomes 0.
                    if (isWindow)
                    {
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_CalibrationXOk, true);
                        Arr = strResult.Split(' ');
                        bResult = float.TryParse(Arr[0], System.Globalization.NumberStyles.Float, _nfi, out fResult);  // Max-Wert
                        _parameterProgram9307.INTP_X = fResult;
                        bResult = int.TryParse(Arr[1], out iResult);                                                    // Referenz
                        _parameterProgram9307.INZR_X = iResult;
                        bResult = int.TryParse(Arr[2], out iResult);                                                    // Richtung
                        _parameterProgram9307.INRF_X = iResult;
                        bResult = float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out fResult);  // Inkrement
                        _parameterProgram9307.INRW_X = fResult;
                        // The incremental key is only read for window-based X inputs. Modes 0 and
                        // 1 set INST_X, and mode 0 also zeroes INSW_X. An unparsable first field
                        // reads as 0 and so selects mode 0. Any other number clears INST_X.
                        strResult = iniFile.ReadValue<string>(_section, "incremental", "", _parameterFile9306);         // WegInkrement?
                        if (strResult.Length > 0)
                        {
                            string[] Arr1 = strResult.Split(' ');
                            // The incremental mode is taken from the first field of the
                            // incremental line.
                            bResult = int.TryParse(Arr1[0], out iResult);
                            if (iResult == 0)
                            {
                                _parameterProgram9307.INST_X = true;
                                _parameterProgram9307.INSW_X = 0;
                            }
                            else if (iResult == 1)
                            {
                                _parameterProgram9307.INST_X = true;
                                bResult = float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                            }
                            else
                            {
                                _parameterProgram9307.INST_X = false;
                            }
                        }
                    }
                    else
                    {
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_CalibrationXOk, true);
                        // Fields 0–3 go to SKAL_X_Skal_U, SKAL_X_Skal_O, SKAL_X_Kal_U and
                        // SKAL_X_Kal_O in that order. Each is assigned only when it parses.
                        Arr = strResult.Split(' ');
                        bResult = float.TryParse(Arr[0], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                        if (bResult) _parameterProgram9307.SKAL_X_Skal_U = fResult;
                        bResult = float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                        if (bResult) _parameterProgram9307.SKAL_X_Skal_O = fResult;
                        bResult = float.TryParse(Arr[2], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                        if (bResult) _parameterProgram9307.SKAL_X_Kal_U = fResult;
                        bResult = float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                        if (bResult) _parameterProgram9307.SKAL_X_Kal_O = fResult;
                    }
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_CalibrationXNa, false);
                ConvertLog.Add(logInfo);

                // Kalibrierung Y-Achse
                strResult = iniFile.ReadValue<string>(_section, "calibration-y", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    // Y calibration is read the same way for every input type: fields 0–3 go into
                    // the four SKAL_Y1 values, and unparsable fields keep the template value.
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, Resources.ParamConvert9306_CalibrationYOk, true);
                    Arr = strResult.Split(' ');
                    bResult = float.TryParse(Arr[0], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    if (bResult) _parameterProgram9307.SKAL_Y1_Skal_U = fResult;
                    bResult = float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    if (bResult) _parameterProgram9307.SKAL_Y1_Skal_O = fResult;
                    bResult = float.TryParse(Arr[2], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    if (bResult) _parameterProgram9307.SKAL_Y1_Kal_U = fResult;
                    bResult = float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    if (bResult) _parameterProgram9307.SKAL_Y1_Kal_O = fResult;
                }
                else
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Warning, Resources.ParamConvert9306_CalibrationYNa, false);
                ConvertLog.Add(logInfo);

                // Fenster
                for (int i = 1; i <= 10; i++)
                {
                    strResult = iniFile.ReadValue<string>(_section, string.Format("window{0}", i.ToString("00")), "", _parameterFile9306);
                    if (strResult.Length > 0)
                    {
                        Arr = strResult.Split(' ');
                        int kb;
                        bResult = int.TryParse(Arr[0], out kb);         // Fenster-Mode Kutter-Bit
                        float wX1;
                        float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out wX1);
                        float wX2;
                        float.TryParse(Arr[2], System.Globalization.NumberStyles.Float, _nfi, out wX2);
                        float wY1;
                        float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out wY1);
                        float wY2;
                        float.TryParse(Arr[4], System.Globalization.NumberStyles.Float, _nfi, out wY2);
                        // Nothing is logged for a window whose mode field does not parse.
                        // Otherwise exactly one entry is added after the switch.
                        if (bResult)
                        {
                            switch (kb)
                            {
                                case 0: // es
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_WindowIsOff, i), true);
                                    break;
                                case 1: // kr
                                    // Mode 1 switches the window on with its four limits and takes
                                    // event, action and FKAB from fields 5 to 7, so the line needs
                                    // eight fields.
                                    reflectionTool.SetValue("FEST_{0}", true, i.ToString("00"));        // Fenstergrenzen On
                                    reflectionTool.SetValue("FBEW_{0}", true, i.ToString("00"));        // Fenster außerhalb erlaubt, True = außerhalb darf nichts messen
                                    reflectionTool.SetValue("FGRZ_{0}_Xmin", wX1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Xmax", wX2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymin", wY1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymax", wY2, i.ToString("00"));        // Fenstergrenze
                                    // Event codes 0–3 each set one of EL, ER, EO or EU, and code 4
                                    // sets all four; e.g. 2 sets only EO. An unparsable field
                                    // reads as 0 and so sets EL. The action code in field 6 below
                                    // uses the same scheme for AL, AR, AO and AU.
                                    bResult = int.TryParse(Arr[5], out iResult);                        // Event-Bit
                                    bResult = ((iResult == 0) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EL", bResult, i.ToString("00"));      // Ereignis bei unterschreiben (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 1) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_ER", bResult, i.ToString("00"));      // Ereignis bei überschreiten (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 2) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EO", bResult, i.ToString("00"));      // Ereignis bei Unterschreitung der oberen Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 3) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EU", bResult, i.ToString("00"));      // Ereignis bei Überschreitung der unteren Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = int.TryParse(Arr[6], out iResult);                        // Aktion-Bit
                                    bResult = ((iResult == 0) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_AL", bResult, i.ToString("00"));      // Aktion bei unterschreiben
                                    bResult = ((iResult == 1) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_AR", bResult, i.ToString("00"));      // Aktion bei überschreiten
                                    bResult = ((iResult == 2) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_AO", bResult, i.ToString("00"));      // Aktion bei Unterschreitung der oberen Grenze
                                    bResult = ((iResult == 3) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_AU", bResult, i.ToString("00"));      // Aktion bei Überschreitung der unteren Grenze
                                    bResult = int.TryParse(Arr[7], out iResult);                        // kutter
                                    reflectionTool.SetValue("FKAB_{0}", iResult, i.ToString("00"));         // Kutter
                                    reflectionTool.SetValue("FDUB_{0}", true, i.ToString("00"));         // Kutter
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_WindowPassOk, i), true);
                                    break;
                                case 2: // lf
                                    // Modes 2, 3, 7, 10 and 11 are not converted. They change no
                                    // value and are logged as errors so the dialog lists them.
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowHystError, i), false);
                                    break;
                                case 3: // kg
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowGradientError, i), false);
                                    break;
                                case 4: // om
                                    // Mode 4 uses fixed flags rather than fields 5–7: window on,
                                    // limits set, EL and AR set, FOBE 1 and FDUB set. The other
                                    // event and action flags keep their template values.
                                    reflectionTool.SetValue("FEST_{0}", true, i.ToString("00"));        // Fenstergrenzen On
                                    reflectionTool.SetValue("FBEW_{0}", true, i.ToString("00"));        // Fenster außerhalb erlaubt, True = außerhalb darf nichts messen
                                    reflectionTool.SetValue("FGRZ_{0}_Xmin", wX1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Xmax", wX2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymin", wY1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymax", wY2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FEAU_{0}_EL", true, i.ToString("00"));     // Ereignis bei unterschreiben (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_AR", true, i.ToString("00"));     // Aktion bei überschreiten
                                    reflectionTool.SetValue("FOBE_{0}", 1, i.ToString("00"));           // Online
                                    reflectionTool.SetValue("FDUB_{0}", true, i.ToString("00"));         // Kutter
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_WindowOnlineOk, i), true);
                                    break;
                                case 5: // os
                                    // Mode 5 takes events from field 5 as in mode 1, but clears
                                    // all four action flags and leaves FKAB and FDUB at the
                                    // template values.
                                    reflectionTool.SetValue("FEST_{0}", true, i.ToString("00"));        // Fenstergrenzen On
                                    reflectionTool.SetValue("FBEW_{0}", true, i.ToString("00"));        // Fenster außerhalb erlaubt, True = außerhalb darf nichts messen
                                    reflectionTool.SetValue("FGRZ_{0}_Xmin", wX1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Xmax", wX2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymin", wY1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymax", wY2, i.ToString("00"));        // Fenstergrenze
                                    bResult = int.TryParse(Arr[5], out iResult);                        // Event-Bit
                                    bResult = ((iResult == 0) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EL", bResult, i.ToString("00"));    // Ereignis bei unterschreiben (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 1) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_ER", bResult, i.ToString("00"));      // Ereignis bei überschreiten (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 2) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EO", bResult, i.ToString("00"));      // Ereignis bei Unterschreitung der oberen Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    bResult = ((iResult == 3) || (iResult == 4)) ? true : false;
                                    reflectionTool.SetValue("FEAU_{0}_EU", bResult, i.ToString("00"));   // Ereignis bei Überschreitung der unteren Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_AL", false, i.ToString("00"));     // Aktion bei unterschreiben
                                    reflectionTool.SetValue("FEAU_{0}_AR", false, i.ToString("00"));     // Aktion bei überschreiten
                                    reflectionTool.SetValue("FEAU_{0}_AO", false, i.ToString("00"));     // Aktion bei Unterschreitung der oberen Grenze
                                    reflectionTool.SetValue("FEAU_{0}_AU", false, i.ToString("00"));     // Aktion bei Überschreitung der unteren Grenze
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_WindowBlockOk, i), true);
                                    break;
                                case 6: // nf
                                    // Mode 6 clears every event and action flag and sets FKAB to
                                    // 2. Its log entry has Info severity but is flagged false.
                                    reflectionTool.SetValue("FEST_{0}", true, i.ToString("00"));        // Fenstergrenzen On
                                    reflectionTool.SetValue("FBEW_{0}", true, i.ToString("00"));        // Fenster außerhalb erlaubt, True = außerhalb darf nichts messen
                                    reflectionTool.SetValue("FGRZ_{0}_Xmin", wX1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Xmax", wX2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymin", wY1, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FGRZ_{0}_Ymax", wY2, i.ToString("00"));        // Fenstergrenze
                                    reflectionTool.SetValue("FEAU_{0}_EL", false, i.ToString("00"));     // Ereignis bei unterschreiben (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_ER", false, i.ToString("00"));      // Ereignis bei überschreiten (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_EO", false, i.ToString("00"));      // Ereignis bei Unterschreitung der oberen Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_EU", false, i.ToString("00"));   // Ereignis bei Überschreitung der unteren Grenze (wenn schon vorher drin war, True = löst Event beim Start aus)
                                    reflectionTool.SetValue("FEAU_{0}_AL", false, i.ToString("00"));     // Aktion bei unterschreiben
                                    reflectionTool.SetValue("FEAU_{0}_AR", false, i.ToString("00"));     // Aktion bei überschreiten
                                    reflectionTool.SetValue("FEAU_{0}_AO", false, i.ToString("00"));     // Aktion bei Unterschreitung der oberen Grenze
                                    reflectionTool.SetValue("FEAU_{0}_AU", false, i.ToString("00"));     // Aktion bei Überschreitung der unteren Grenze
                                    reflectionTool.SetValue("FKAB_{0}", 2, i.ToString("00"));           // Kutter
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_WindowNotOk, i), false);
                                    break;
                                case 7: // st 
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowLastError, i), false);
									break;
                                case 10: // ps
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowSwitchPosError, i), false);
									break;
                                case 11: // ng
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowSwitchNegError, i), false);
                                    break;
                                default:
                                    // Any other mode, such as 8, 9 or a value above 11, is logged
                                    // as an unknown window type.
                                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Error, string.Format(Resources.ParamConvert9306_WindowTypeUnknownError, i), false);
                                    break;
                            }
                            ConvertLog.Add(logInfo);
                        }
                    }
                }

                // Referenz
                strResult = iniFile.ReadValue<string>(_section, "reference-x", "", _parameterFile9306);
                // Reference and tolerance are single numbers per axis. Each is assigned only when
                // it parses, so a missing or bad key keeps the template value.
                if (strResult.Length > 0)
				{
					bResult = float.TryParse(strResult, System.Globalization.NumberStyles.Float, _nfi, out fResult);
					if (bResult)
					{
						_parameterProgram9307.STRW_X = fResult; // Schalt-Referenz
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_ReferenceXOk), false);
					}
				}
                strResult = iniFile.ReadValue<string>(_section, "reference-y", "", _parameterFile9306);
                if (strResult.Length > 0)
				{
					bResult = float.TryParse(strResult, System.Globalization.NumberStyles.Float, _nfi, out fResult);
					if (bResult)
					{
						_parameterProgram9307.STRW_Y1 = fResult; // Schalt-Referenz
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_ReferenceYOk), false);
					}
				}

                // Toleranz
                strResult = iniFile.ReadValue<string>(_section, "tolerance-x", "", _parameterFile9306);
                if (strResult.Length > 0)
				{
					bResult = float.TryParse(strResult, System.Globalization.NumberStyles.Float, _nfi, out fResult);
					if (bResult)
					{
						_parameterProgram9307.STAB_X = fResult; // Schalt-Toleranz
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_ToleranceXOk), false);
					}
				}
                strResult = iniFile.ReadValue<string>(_section, "tolerance-y", "", _parameterFile9306);
                if (strResult.Length > 0)
				{
					bResult = float.TryParse(strResult, System.Globalization.NumberStyles.Float, _nfi, out fResult);
					if (bResult)
					{
						_parameterProgram9307.STAB_Y1 = fResult; // Schalt-Toleranz
                        logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_ToleranceYOk), false);
					}
				}

                // Timeout
                strResult = iniFile.ReadValue<string>(_section, "timeout", "", _parameterFile9306);
                if (strResult.Length > 0)
				{
					bResult = float.TryParse(strResult, System.Globalization.NumberStyles.Float, _nfi, out fResult);
					// Values below 0.1 become 30, including an unparsable field, which reads as 0.
					// Example: "0.05" gives 30 and "5" gives 5.
					_parameterProgram9307.STOT = fResult < 0.1 ? 30.0f : fResult; // Schalt-Timeout
                    logInfo = new DC9307ParameterConverterLogdata(_pronr, msgType.Info, string.Format(Resources.ParamConvert9306_TimeoutOk), false);
				}

                // Mode
                strResult = iniFile.ReadValue<string>(_section, "mode", "", _parameterFile9306);
                // The sample and return keys are only read when a mode line exists. Sample goes to
                // KERF. For return, 0 gives ReturnPointValue 1 and any other number gives 3; an
                // unparsable value reads as 0 and so gives 1.
                if (strResult.Length > 0)
				{
					Arr = strResult.Split(' ');
                    strResult = iniFile.ReadValue<string>(_section, "sample", "", _parameterFile9306);
                    if (strResult.Length > 0)
					{
						bResult = int.TryParse(strResult, out iResult);
						_parameterProgram9307.KERF = iResult;
					}
                    strResult = iniFile.ReadValue<string>(_section, "return", "", _parameterFile9306);
                    if (strResult.Length > 0)
					{
						bResult = int.TryParse(strResult, out iResult);
						_parameterProgram9307.ReturnPointValue = iResult == 0 ? 1 : 3;
					}

					int mode;
					// Modes 4 and 5 skip the rest of the mode line, so filter, search direction,
					// sampling and alarm keep their template values. Every other value, including
					// an unparsable one read as 0, runs the default branch.
					bResult = int.TryParse(Arr[0], out mode);  // Auswertung, Alarmschalter
					switch (mode) // mode
					{
						case 4:
							break;
						case 5:
							break;
						default:  // SW
							// Filter codes 0, 1 and 2 set both axes to 0, 4 and 7. Other codes are
							// read as a byte: bits 0–2 give FILT_Y1 and bits 4–6 give FILT_X, and
							// each if chain yields exactly that 3-bit value. Example: "53" (0x35)
							// gives FILT_Y1 5 and FILT_X 3. byte.Parse throws for values outside 0
							// to 255.
							bResult = int.TryParse(Arr[1], out iResult); // mode-Filter
							switch (iResult)
							{ 
								case 0:
									_parameterProgram9307.FILT_X = 0;
									_parameterProgram9307.FILT_Y1 = 0;
									break;
								case 1:
									_parameterProgram9307.FILT_X = 4;
									_parameterProgram9307.FILT_Y1 = 4;
									break;
								case 2:
									_parameterProgram9307.FILT_X = 7;
									_parameterProgram9307.FILT_Y1 = 7;
									break;
								default:
									byte hFilter = byte.Parse(Arr[1]);
									if ((hFilter & 0x07) == 0x07)
										_parameterProgram9307.FILT_Y1 = 7;
									else if ((hFilter & 0x06) == 0x06)
										_parameterProgram9307.FILT_Y1 = 6;
									else if ((hFilter & 0x05) == 0x05)
										_parameterProgram9307.FILT_Y1 = 5;
									else if ((hFilter & 0x04) == 0x04)
										_parameterProgram9307.FILT_Y1 = 4;
									else if ((hFilter & 0x03) == 0x03)
										_parameterProgram9307.FILT_Y1 = 3;
									else if ((hFilter & 0x02) == 0x02)
										_parameterProgram9307.FILT_Y1 = 2;
									else if ((hFilter & 0x01) == 0x01)
										_parameterProgram9307.FILT_Y1 = 1;
									else
										_parameterProgram9307.FILT_Y1 = 0;

									if ((hFilter & 0x70) == 0x70)
										_parameterProgram9307.FILT_X = 7;
									else if ((hFilter & 0x60) == 0x60)
										_parameterProgram9307.FILT_X = 6;
									else if ((hFilter & 0x50) == 0x50)
										_parameterProgram9307.FILT_X = 5;
									else if ((hFilter & 0x40) == 0x40)
										_parameterProgram9307.FILT_X = 4;
									else if ((hFilter & 0x30) == 0x30)
										_parameterProgram9307.FILT_X = 3;
									else if ((hFilter & 0x20) == 0x20)
										_parameterProgram9307.FILT_X = 2;
									else if ((hFilter & 0x10) == 0x10)
										_parameterProgram9307.FILT_X = 1;
									else
										_parameterProgram9307.FILT_X = 0;
									break;
							}
							
							// Suchrichtung
							bResult = int.TryParse(Arr[2], out iResult);
							switch (iResult)
							{
								case 0: // normal
									_parameterProgram9307.STAM = 0;
									break;
								case 1: // SlideZ
									_parameterProgram9307.STAM = 1;
									_parameterProgram9307.STOM = 2;
									bResult = float.TryParse(Arr[7], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-X-start
									_parameterProgram9307.STAX = fResult;
									bResult = float.TryParse(Arr[8], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-X-stop
									_parameterProgram9307.STOX = fResult;
									break;
								case 2: // Y
									_parameterProgram9307.STAM = 3;
									_parameterProgram9307.STOM = 4;
									bResult = float.TryParse(Arr[7], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-X-start
									_parameterProgram9307.SAY1 = fResult;
									bResult = float.TryParse(Arr[8], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-X-stop
									_parameterProgram9307.SOY1 = fResult;
									break;
							}

							// Abtastung
                            switch (mode)
                            {
                                case 0: // normal
                                    _parameterProgram9307.ABTX = true;
                                    bResult = float.TryParse(Arr[6], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-abtast
                                    _parameterProgram9307.ABSX = fResult;
                                    break;
                                case 1: // SlideZ
                                    _parameterProgram9307.ABTX = true;
                                    _parameterProgram9307.ABTZ = true;
                                    bResult = float.TryParse(Arr[6], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-abtast
                                    _parameterProgram9307.ABSZ = fResult / 1000.0f;
                                    break;
                                case 2: // Y
                                    _parameterProgram9307.KANA_X = 15;
                                    _parameterProgram9307.ABTX = false;
                                    _parameterProgram9307.ABTZ = true;
                                    bResult = float.TryParse(Arr[6], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-abtast
                                    _parameterProgram9307.ABSZ = fResult / 1000.0f;
                                    break;
                                case 3: // Zeitabtastung
                                    _parameterProgram9307.ABTZ = true;
                                    bResult = float.TryParse(Arr[6], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-abtast
                                    _parameterProgram9307.ABSZ = fResult / 1000.0f;
                                    break;
                            }

							// AlarmSchalter
							bResult = int.TryParse(Arr[4], out iResult);
							switch (iResult) 
							{
								case 0: // normal 
									_parameterProgram9307.BZUG = 0;
									break;
								case 1: // QuasiStatisch
									break;
								case 2: // AlarmSchalter
									_parameterProgram9307.BZUG = 4;
									bResult = float.TryParse(Arr[5], System.Globalization.NumberStyles.Float, _nfi, out fResult); // mode-alarmposition
									_parameterProgram9307.TRY1 = fResult;
									break;
								case 3: // GGM
									_parameterProgram9307.BZUG = 1;
									break;
								case 4: // KomaPosAbh
									break;
							}
							break;
					}
                }

                // numerisches Display
                strResult = iniFile.ReadValue<string>(_section, "values-n", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
					// Unlike the other keys, this list is comma-separated and needs at least ten
					// entries. Entry k goes through GetNumerischeDarstellung to FRDW_k (01 to 10),
					// and unparsable entries are skipped.
					string[] hArr = strResult.Split(',');
					for (int i = 1; i <= 10; i++)
					{ 
						bResult = int.TryParse(hArr[i-1], out iResult);
						if (bResult)
						{
                            reflectionTool.SetValue("FRDW_{0}_Operand", GetNumerischeDarstellung(iResult), i.ToString("00"));
						}
					}
                }

                // grafisches Display
                strResult = iniFile.ReadValue<string>(_section, "values-g", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    string[] hArr = strResult.Split(',');
                    for (int i = 1; i <= 3; i++)
                    {
                        bResult = int.TryParse(hArr[i - 1], out iResult);
                        if (bResult)
                        {
                            // The three graphic entries go to FRDW_25, FRDW_26 and FRDW_27; e.g. i
                            // = 1 gives the number "25".
                            reflectionTool.SetValue("FRDW_{0}_Operand", GetNumerischeDarstellung(iResult), (i+24).ToString("00"));
						}
                    }
                }

                // Zoomen
                strResult = iniFile.ReadValue<string>(_section, "zoom", "", _parameterFile9306);
                if (strResult.Length > 0)
                {
                    Arr = strResult.Split(' ');
                    _parameterProgram9307.ASKA = false;	// MSKA erlauben
                    // Fields 0–3 become Xmin, Xmax, Ymin and Ymax of MSKA_Y1, and a failed parse
                    // gives 0.
                    bResult = float.TryParse(Arr[0], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    _parameterProgram9307.MSKA_Y1_Xmin = fResult;
                    bResult = float.TryParse(Arr[1], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    _parameterProgram9307.MSKA_Y1_Xmax = fResult;
                    bResult = float.TryParse(Arr[2], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    _parameterProgram9307.MSKA_Y1_Ymin = fResult;
                    bResult = float.TryParse(Arr[3], System.Globalization.NumberStyles.Float, _nfi, out fResult);
                    _parameterProgram9307.MSKA_Y1_Ymax = fResult;
                }

                // konvertiertes Programm hizu fügen
                _parameterProgram9307.IsActive = true;
                // Only named programs reach this point. They are marked active and replace the
                // entry at their own index.
                _convertedParameter9307.Programs[_pronr] = _parameterProgram9307;
            }
            // The dialog lists every collected entry. Any result other than OK returns false
            // before anything is written, although the in-memory set is already converted.
            frmConvert9306Logs = new frmParameterConvert9306Logs(ConvertLog);
            frmConvert9306Logs.ShowDialog();
            if (frmConvert9306Logs.DialogResult != DialogResult.OK)
                return false;
             // The application context and its services are only fetched once the user has
             // confirmed.
             appContext = GlobalFactory.CurrentAppContext;
             persistenceProvider = appContext.GetService<IBCPPersistenceProvider>();
             convertDate = CBCUFormat.GetFormattedDateTime(DateTime.Now);
             // Output goes to a Convert subfolder of the parameter directory, created if missing.
             // Both files share the one timestamp taken here, which pairs the log with its
             // parameter file.
             convertPath = appContext.ApplicationSettings.DirectoryParam + "\\Convert\\";
             logPatharaFile = string.Format(
                convertPath + "9306ConvertResult_{0}.para9307", convertDate);
            CBCUFilePaths.CheckCreateDirectory(convertPath);
            iniFile = new CBCPPersistenceProviderIniApi();
            // Each entry is written under key 0, 1, … in section CONVERT, followed by Count, so a
            // reader can loop from 0 to Count-1.
            for (int i = 0; i < ConvertLog.Count; i++)
            {
                iniFile.Write("CONVERT", i.ToString(), ConvertLog[i].Persistable, logPatharaFile);
            }

            iniFile.Write("CONVERT", "Count", ConvertLog.Count.ToString(), logPatharaFile);

            logPatharaFile = string.Format(
                convertPath + "9306ConvertedParameter_{0}.para9307", convertDate);
            // The converted set is saved through the application's persistence service rather than
            // the INI writer used for the log.
            persistenceProvider.Save(logPatharaFile, _convertedParameter9307);

            // Reaching this line means the user confirmed. Exceptions from parsing, writing or
            // saving are not caught in this method and reach the caller.
            bResult = true;

            return bResult;
        }

        /// <summary>
        /// Anzeige-Parameter aus Format 9306 in Format 9307 konvertieren
        /// </summary>
        /// <param name="i9306"></param>
        /// <returns></returns>
        private int GetNumerischeDarstellung(int i9306)
        {
            int iWert = 0;
            switch (i9306)
            {
                // numerischeDarstellung_0
                case 0:
                    iWert = 0;
                    break; //   0; // DIG_WEG

                // numerischeDarstellung_1
                case 1:
                    iWert = 310;
                    break; //   1; // ABS-1
                case 2:
                    iWert = 311;
                    break; //   2; // ABS-1 ang
                case 3:
                    iWert = 308;
                    break; //   3; // RALa
                case 4:
                    iWert = 309;
                    break; //   4; // RALr
                case 5:
                    iWert = 304;
                    break; //   5; // ALa
                case 6:
                    iWert = 305;
                    break; //   6; // ALr
                case 7:
                    iWert = 302;
                    break; //   7; // ARa
                case 8:
                    iWert = 303;
                    break; //   8; // ARr

                // numerischeDarstellung_2...
                default:
                    int Y = (i9306 - 9) / 8 + 1;
                    int X = (i9306 - 9) % 8;
                    iWert = 400 + Y * 100 + X;
                    break; //   9; // Y_0-0
            }

            return iWert;
        }

        /// <summary>
        /// Einheiten aus Format 9306 in Format 9307 konvertieren
        /// </summary>
        /// <param name="unit9306"></param>
        /// <returns></returns>
        private string Convert_UnitsToEinh(int unit9306, string userEinheit1, string userEinheit2, string defValue)
        {
            switch (unit9306)
            {
                case 0: // mN            
                    return "mN";
                case 1: // N            
                    return "N";
                case 2: // kN            
                    return "kN";
                case 3: // MN            
                    return "MN";
                case 4: // Ncm            
                    return "mNm";
                case 5: // Nm            
                    return "Nm";
                case 6: // kNm            
                    return "kNm";
                case 7: // MNm            
                    return "MNm";
                case 8: // um            
                    return "um";
                case 9: // mm            
                    return "mm";
                case 10: // dm            
                    return "dm";
                case 11: // m            
                    return "m";
                case 12: // inch            
                    return "inch";
                case 13: // mil            
                    return "mil";
                case 14: // m/s            
                    return "m/s";
                case 15: // m/s2            
                    return "m/s2";
                case 16: // mbar            
                    return "mbar";
                case 17: // bar            
                    return "bar";
                case 18: // kbar            
                    return "kbar";
                case 19: // Pa            
                    return "Pa";
                case 20: // hPa            
                    return "hPa";
                case 21: // kPa            
                    return "kPa";
                case 22: // MPa            
                    return "MPa";
                case 23: // GPa            
                    return "GPa";
                case 24: // psi            
                    return "PSI";
                case 25: // kpsi            
                    return "kPSI";
                case 26: // Mpsi            
                    return "MPSI";
                case 27: // mmHg            
                    return "mmHg";
                case 28: // mWs (mmWs)            
                    return "mWs";
                case 29: // Grad            
                    return "grd";
                case 30: // Bogenmaß            
                    return "rad";
                case 31: // Gon            
                    return "gon";
                case 32: // uV            
                    return "uV";
                case 33: // mV            
                    return "mV";
                case 34: // V            
                    return "V";
                case 35: // kV            
                    return "kV";
                case 36: // uA            
                    return "uA";
                case 37: // mA            
                    return "mA";
                case 38: // A            
                    return "A";
                case 39: // kA            
                    return "kA";
                case 40: // inch            
                    return "inch";
                case 41: // Anwender-Einheit 1
                    return (userEinheit1.Length > 0) ? userEinheit1 : defValue; // mm
                case 42: // Anwender-Einheit 2
                    return (userEinheit2.Length > 0) ? userEinheit2 : defValue; // N
                case 43: // Zeit in Sekunden (nur für K009/K009ip mit 50 Hz)    
                    return "s";
                case 99: // einheitenlos
                    return " ";
            }

            return defValue;
        }
    }
}
