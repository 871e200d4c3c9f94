/*
 * Reads a tolerance-test workbook with three sheets (resistance, PT100 and voltage), finds the
 * header cells on each sheet, and builds a list of test points with their AC and DC rows and
 * per-row measurement parameters. Init must run first: it opens the file, checks the sheets, runs
 * InitType for each type and saves. Afterwards callers pick a type and channel, whose sheet
 * becomes the shared worksheet field. They then read target values, units and parameter strings,
 * and write measured values, each of which saves the file. Channels above 1 use copies of the base
 * sheet named like "2511_R_Ch2".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using SpreadsheetGear;

namespace GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest
{
    #region DC2511PruefmittelColumnsAndRows

    /// <summary>
    /// Layout of one sheet. The text properties are the header labels searched for, and the integer
    /// properties hold the column or row where each label was found, with -1 meaning not found.
    /// </summary>
    public class DC2511PruefmittelColumnsAndRows
    {
        public string R_SERIAL_NO { get { return "S/N"; } }
        public string R_FIRMWARE { get { return "Firmware"; } }
        public string R_CALIBRATION_DATE { get { return "Cal-Datum Gerät"; } }
        public string R_TEST_DATE { get { return "Prüf-Datum"; } }
        public string R_INSPECTOR { get { return "Inspector"; } }
        public string R_ROOM_TEMPERATURE { get { return "Raumtemperatur"; } }
        public string R_TEST_EQUIPMENT { get { return "Prüfmittel-Nr"; } }
        public string R_PARAMETER_SETTINGS_FUNCTIONS { get { return "Parameter / Einstellungen / Funktion / Merkmal / Frequenz…"; } }
        public string R_MEAS_CURRENT_VOLTAGE { get { return "Messstrom / Speisespannung"; } }
        public string R_MEAS_RANGE { get { return "Messbereich"; } }
        public string R_MEAS_UNIT { get { return "Einheit"; } }
        public string R_MEAS_ACQUISITION { get { return "Messwerterfassung"; } }
        public string R_DEVICE_SPECIFIC_INFOS { get { return "Gerätespezifische Informationen"; } }
        public string R_TARGET_VALUE { get { return "Sollwert"; } }
        public string PT100_TARGET_VALUE { get { return "Sollwert / tatsächlicher Wert [°C]"; } }
        public string U_TK_TARGET_VALUE_PYROMETER { get { return "Sollwert"; } }
        public string U_TK_TARGET_VALUE_MEASURED { get { return "gemessene Spannung an Sense-Eingängen"; } }
        public string R_EVALUATION { get { return "Bewertung"; } }

        /// <summary>
        /// Bewertungspalte and the data columns hold the label's own column. The Basic* columns
        /// point at the value cell beside the label.
        /// </summary>
        public int Pruefmittelspalte { get; set; }
        public int Messstromspalte { get; set; }
        public int MessstromSpeisespannungSpalte { get; set; }
        public int Messbereich { get; set; }
        public int Einheit { get; set; }
        public int Messwerterfassung { get; set; }
        public int StartDatenzeilen { get; set; }
        public int Bewertungspalte { get; set; }
        /// <summary>
        /// Indexed by sheet row and sized to the used row count. True where InitType found a 60 V
        /// range for that row.
        /// </summary>
        public bool[] Is60VoltRows;   //Cache to avoid Excel-Access
        public int Sollwert { get; set; }
        public int T_TK_SollwertMeasured { get; set; }
        /// <summary>
        /// Indexed by sheet row. Holds the "P1,P2" text built by InitType, and stays null for rows
        /// before any measurement mode was seen and for every PT100 row.
        /// </summary>
        public string[] BartParam_P1_P2;   //Cache to avoid Excel-Access
        public int BasicSerialNoColumn { get; set; }
        public int BasicFirmwareVersionColumn { get; set; }
        public int BasicCalibrationDateColumn { get; set; }
        public int BasicTestDateColumn { get; set; }
        public int BasicTesterColumn { get; set; }
        public int BasicTestTemperatureColumn { get; set; }
        public int BasicSerialNoRow { get; set; }
        public int BasicFirmwareVersionRow { get; set; }
        public int BasicCalibrationDateRow { get; set; }
        public int BasicTestDateRow { get; set; }
        public int BasicTesterRow { get; set; }
        public int BasicTestTemperatureRow { get; set; }

        /// <summary>
        /// Initialize
        /// </summary>
        public bool Initialize()
        {
            // Resets every position to -1, so IsValid fails until InitType finds the labels again.
            // The two row caches are left as they are.
            Pruefmittelspalte = -1;
            Messstromspalte = -1;
            MessstromSpeisespannungSpalte = -1;
            Messbereich = -1;
            Einheit = -1;
            Messwerterfassung = -1;
            StartDatenzeilen = -1;
            Bewertungspalte = -1;
            Sollwert = -1;
            T_TK_SollwertMeasured = -1;
            BasicSerialNoColumn = -1;
            BasicFirmwareVersionColumn = -1;
            BasicCalibrationDateColumn = -1;
            BasicTestDateColumn = -1;
            BasicTesterColumn = -1;
            BasicTestTemperatureColumn = -1;
            BasicSerialNoRow = -1; ;
            BasicFirmwareVersionRow = -1;
            BasicCalibrationDateRow = -1;
            BasicTestDateRow = -1;
            BasicTesterRow = -1;
            BasicTestTemperatureRow = -1;
            return true;
        }
        /// <summary>
        /// True only when every label except the measured-voltage one was found. For the voltage
        /// type that column is also required, so a voltage sheet without "gemessene Spannung an
        /// Sense-Eingängen" fails.
        /// </summary>
        public bool IsValid(E2511PruefmittelType type)
        {
            bool retVal = Pruefmittelspalte >= 0 &&
                          Messstromspalte >= 0 &&
                          MessstromSpeisespannungSpalte >= 0 &&
                          Messbereich >= 0 &&
                          Einheit >= 0 &&
                          Messwerterfassung >= 0 &&
                          StartDatenzeilen >= 0 &&
                          Bewertungspalte >= 0 &&
                          Sollwert >= 0 &&
                          BasicSerialNoColumn >= 0 &&
                          BasicFirmwareVersionColumn >= 0 &&
                          BasicCalibrationDateColumn >= 0 &&
                          BasicTestDateColumn >= 0 &&
                          BasicTesterColumn >= 0 &&
                          BasicTestTemperatureColumn >= 0 &&
                          BasicSerialNoRow >= 0 &&
                          BasicFirmwareVersionRow >= 0 &&
                          BasicCalibrationDateRow >= 0 &&
                          BasicTestDateRow >= 0 &&
                          BasicTesterRow >= 0 &&
                          BasicTestTemperatureRow >= 0;
            if (type == E2511PruefmittelType.Type_TK_U)
            {
                retVal = retVal && (T_TK_SollwertMeasured >= 0);
            }
            return retVal;
        }
    }
    #endregion

    #region DC2511ExcelToleranztest
    /// <summary>
    /// Die Klasse verwaltet das Excel-Toleranztest-File
    /// Das File enthält 3 Tabellenblätter:
    /// - 1 Blatt (2511_R) für die 2511_R-Module
    /// - 1 Blatt (2511_PT100) für die 2511_PT100-Module (hier sind keine Widerstandswerte vorhanden, sondern nur die Referenz-Temperatur anzugeben)
    /// - 1 Blatt (2511_U) für die 2511_TK_U-Module (hier sind keine Widerstandswerte vorhanden, sondern nur die Referenz-Temperatur und die Referenz-Spannung anzugeben)
    /// 
    /// Der Aufbau des Excel ist sehr ähnlich, allerdings gibt es Unterschiede in den Spaltenüberschriften für den Sollwert.
    /// </summary>
    internal class DC2511ExcelToleranztest
    {
        #region Members
        public const string WORKBOOK_PAGE_R = "2511_R";
        public const string WORKBOOK_PAGE_PT100 = "2511_PT100";
        public const string WORKBOOK_PAGE_TK_U = "2511_U";

        public string ExcelFileName { get; set; }
        /// <summary>
        /// Test points of all three types in one list. Each key is the list count at insertion (0,
        /// 1, 2, …), so the key doubles as an index. InitType appends and never clears it.
        /// </summary>
        public SortedList<int, DC2511Pruefmittel> Pruefmittelliste = new SortedList<int, DC2511Pruefmittel>();
        /// <summary>
        /// Set by measurement writes and replaced by SaveWorkbook. While it is false, Dispose
        /// deletes the file.
        /// </summary>
        private bool ChangesMade;
        /// <summary>
        /// Protection state read from each base sheet in InitType.
        /// </summary>
        private bool HasWriteProtection_R;
        private bool HasWriteProtection_PT100;
        private bool HasWriteProtection_TK_U;
        /// <summary>
        /// True when all three sheet layouts pass their IsValid checks.
        /// </summary>
        public bool Valid 
        {
            get
            {
                return _R_PruefmittelColumnsRows.IsValid(E2511PruefmittelType.Type_R) &&
                       _PT100_PruefmittelColumnsRows.IsValid(E2511PruefmittelType.Type_PT100) &&
                       _TK_U_PruefmittelColumnsRows.IsValid(E2511PruefmittelType.Type_TK_U);
            }
        }
        private DC2511PruefmittelColumnsAndRows _R_PruefmittelColumnsRows = new DC2511PruefmittelColumnsAndRows();
        private DC2511PruefmittelColumnsAndRows _PT100_PruefmittelColumnsRows = new DC2511PruefmittelColumnsAndRows();
        private DC2511PruefmittelColumnsAndRows _TK_U_PruefmittelColumnsRows = new DC2511PruefmittelColumnsAndRows();
        private IWorkbook workbook = null;
        /// <summary>
        /// The sheet most recently chosen by SetWorkbookActive. Cell reads and writes go through
        /// it, so methods select their sheet first, except GetBartParameter.
        /// </summary>
        private IWorksheet worksheet = null;
        #endregion

        /// <summary>
        /// Deletes the workbook file when no measured value was written to it. A failed delete, for
        /// example while the file is open elsewhere, is ignored.
        /// </summary>
        public void Dispose()
        {
            //Exceldatei entfernen, falls Exceldatei nicht mehr benötigt wird
            if (!ChangesMade && ExcelFileName != null && System.IO.File.Exists(ExcelFileName))
            {
                try
                {
                    System.IO.File.Delete(ExcelFileName);
                }
                catch
                {
                    //Wenn Exceldatei gerade in Excel geöffnet ist, kann diese nicht entfernt werden
                }
            }
        }

        /// <summary>
        /// Opens the workbook and requires the three base sheets, showing an error and returning
        /// false if one is missing. It then scans each layout. The final save with false resets
        /// ChangesMade, so a file that only had its layout read is removed again on Dispose.
        /// </summary>
        public bool Init(string excelFileName)
        {
            ExcelFileName = excelFileName;
            //Arbeitsmappe öffnen
            workbook = SpreadsheetGear.Factory.GetWorkbook(ExcelFileName);


            #region Erforderliche Tabellenblätter prüfen
            //Arbeitsblätter prüfen
            if (!WorksheetExists(WORKBOOK_PAGE_R))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_R), "Ungültige Exceldatei", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!WorksheetExists(WORKBOOK_PAGE_PT100))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_PT100), "Ungültige Exceldatei", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!WorksheetExists(WORKBOOK_PAGE_TK_U))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_TK_U), "Ungültige Exceldatei", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            // Order decides the keys in Pruefmittelliste: R points come first, then PT100, then
            // voltage.
            InitType(E2511PruefmittelType.Type_R);
            InitType(E2511PruefmittelType.Type_PT100);
            InitType(E2511PruefmittelType.Type_TK_U);

            SaveWorkbook(false);
            return true;
        }

        /// <summary>
        /// Compares sheet names one by one with ordinal, case-sensitive string equality.
        /// </summary>
        public bool WorksheetExists(string name)
        {
            for (int page = 0; page < workbook.Worksheets.Count; page++)
            {
                if (workbook.Worksheets[page].Name == name)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Puts the sheet for a type and channel into worksheet. Channel 1 or lower uses the base
        /// sheet and higher channels a copy, so PT100 channel 3 gives "2511_PT100_Ch3". Any type
        /// other than PT100 and voltage maps to the R sheet. No caller uses the returned
        /// comparison.
        /// </summary>
        private bool SetWorkbookActive(E2511PruefmittelType type, int channel)
        {
            string pageName = (type == E2511PruefmittelType.Type_PT100) ? WORKBOOK_PAGE_PT100 : ((type == E2511PruefmittelType.Type_TK_U) ? WORKBOOK_PAGE_TK_U : WORKBOOK_PAGE_R);
            if (channel > 1)
            {
                pageName = string.Format("{0}_Ch{1}", pageName, channel);
            }
            worksheet = workbook.Worksheets[pageName];
            return (workbook.ActiveWorksheet.ToString() == pageName);
        }
        /// <summary>
        /// Initialisert die Excelspalten und -zeilen
        /// </summary>
        public bool InitType(E2511PruefmittelType type)
        {
            DC2511PruefmittelColumnsAndRows pruefmittelColumnsAndRows = null;
            // Any type other than PT100 or voltage is handled as the R sheet.
            if (type != E2511PruefmittelType.Type_PT100 && type != E2511PruefmittelType.Type_TK_U)
            {
                _R_PruefmittelColumnsRows.Initialize();
                SetWorkbookActive(type, 1);               
                // Read from the base sheet before the scan starts.
                HasWriteProtection_R = worksheet.ProtectContents;
                pruefmittelColumnsAndRows = _R_PruefmittelColumnsRows;
            }
            else if (type == E2511PruefmittelType.Type_PT100)
            {
                _PT100_PruefmittelColumnsRows.Initialize();
                SetWorkbookActive(type, 1);
                HasWriteProtection_PT100 = worksheet.ProtectContents;
                pruefmittelColumnsAndRows = _PT100_PruefmittelColumnsRows;
            }
            else
            {
                _TK_U_PruefmittelColumnsRows.Initialize();
                SetWorkbookActive(type, 1);
                HasWriteProtection_TK_U = worksheet.ProtectContents;
                pruefmittelColumnsAndRows = _TK_U_PruefmittelColumnsRows;
            }

            // Header scan in row-major order over the used range. When a label occurs more than
            // once the last hit wins, except for Messbereich, which keeps the first.
            int rowsCount = worksheet.UsedRange.RowCount;
            int columnsCount = worksheet.UsedRange.ColumnCount;
            for (int row = 0; row < rowsCount; row++)
            {
                for (int col = 0; col < columnsCount; col++)
                {
                    // Row and column indices are zero-based, matching the array indexing used
                    // below.
                    var cellValue = worksheet.Cells[row, col].Value;
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_SERIAL_NO))
                    {
                        // Value cells sit to the right of their labels: one column for serial
                        // number and firmware, three for the others. "S/N" in column 2 gives value
                        // column 3, and "Prüf-Datum" in column 2 gives column 5.
                        pruefmittelColumnsAndRows.BasicSerialNoColumn = col + 1;
                        pruefmittelColumnsAndRows.BasicSerialNoRow = row;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_FIRMWARE))
                    {
                        pruefmittelColumnsAndRows.BasicFirmwareVersionColumn = col + 1;
                        pruefmittelColumnsAndRows.BasicFirmwareVersionRow = row;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_CALIBRATION_DATE))
                    {
                        pruefmittelColumnsAndRows.BasicCalibrationDateColumn = col + 3;	//drei Spalten dahinter!
                        pruefmittelColumnsAndRows.BasicCalibrationDateRow = row;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_TEST_DATE))
                    {
                        pruefmittelColumnsAndRows.BasicTestDateColumn = col + 3;	//drei Spalten dahinter!
                        pruefmittelColumnsAndRows.BasicTestDateRow = row;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_INSPECTOR))
                    {
                        pruefmittelColumnsAndRows.BasicTesterColumn = col + 3;	//drei Spalten dahinter!
                        pruefmittelColumnsAndRows.BasicTesterRow = row;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_ROOM_TEMPERATURE))
                    {
                        pruefmittelColumnsAndRows.BasicTestTemperatureColumn = col + 3;	//drei Spalten dahinter!
                        pruefmittelColumnsAndRows.BasicTestTemperatureRow = row;
                    }

                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_EVALUATION))
                    {
                        pruefmittelColumnsAndRows.Bewertungspalte = col;
                    }

                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_TEST_EQUIPMENT))
                    {
                        pruefmittelColumnsAndRows.Pruefmittelspalte = col;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_PARAMETER_SETTINGS_FUNCTIONS))
                    {
                        pruefmittelColumnsAndRows.Messstromspalte = col;
                    }
                    // Matched by substring, so a longer header that contains this text also
                    // counts.
                    if ((cellValue != null) && (cellValue.ToString().Contains(pruefmittelColumnsAndRows.R_MEAS_CURRENT_VOLTAGE)))
                    {
                        pruefmittelColumnsAndRows.MessstromSpeisespannungSpalte = col;
                    }
                    // Only the first match is kept.
                    if ((pruefmittelColumnsAndRows.Messbereich < 0) &&
                        (cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_MEAS_RANGE))
                    {
                        pruefmittelColumnsAndRows.Messbereich = col;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_MEAS_UNIT))
                    {
                        pruefmittelColumnsAndRows.Einheit = col;
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_DEVICE_SPECIFIC_INFOS))
                    {
                        // Data rows begin directly under this label.
                        pruefmittelColumnsAndRows.StartDatenzeilen = row + 1;
                    }
                    // The target-value header differs per sheet. The R and voltage sheets share
                    // the label "Sollwert", and PT100 uses its own.
                    if (cellValue != null)
                    {
                        if (((type == E2511PruefmittelType.Type_R) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_TARGET_VALUE)) ||
                            ((type == E2511PruefmittelType.Type_PT100) && (cellValue.ToString() == pruefmittelColumnsAndRows.PT100_TARGET_VALUE)) ||
                            ((type == E2511PruefmittelType.Type_TK_U) && (cellValue.ToString() == pruefmittelColumnsAndRows.U_TK_TARGET_VALUE_PYROMETER)))
                        {
                            pruefmittelColumnsAndRows.Sollwert = col;
                        }
                    }
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.U_TK_TARGET_VALUE_MEASURED))
                    {
                        pruefmittelColumnsAndRows.T_TK_SollwertMeasured = col;
                    }
                    // This label ends the whole scan. Setting row to rowsCount and breaking exits
                    // both loops, so labels that come later in reading order are never found.
                    if ((cellValue != null) && (cellValue.ToString() == pruefmittelColumnsAndRows.R_MEAS_ACQUISITION))
                    {
                        pruefmittelColumnsAndRows.Messwerterfassung = col;
                        row = rowsCount;
                        break;
                    }
                }
            }
            // goodData and MessbereichenthaltendeZeilen pair AC with DC rows. Each numbered row is
            // an AC row and raises the count, and each following row without a number becomes the
            // DC row of the oldest pending AC entry. For example, numbered rows 20 and 21 add
            // entries n and n+1. Rows 22 and 23 then set RowDc of entry n to 22 and of entry n+1
            // to 23, and the count returns to 0.
            bool goodData = true;
            int MessbereichenthaltendeZeilen = 0;



            // New arrays for each scan, sized so any row of the used range can index them.
            pruefmittelColumnsAndRows.Is60VoltRows = new bool[rowsCount];
            pruefmittelColumnsAndRows.BartParam_P1_P2 = new string[rowsCount];

            // Both values carry over from row to row until another row's text changes them, so a
            // mode named once applies to the rows below it.
            bool maxVoltage_Is60 = false;
            int integrationMode = -1;
            for (int row = pruefmittelColumnsAndRows.StartDatenzeilen; row < rowsCount; row++)
            {
                var pruefmittelNo = worksheet.Cells[row, pruefmittelColumnsAndRows.Pruefmittelspalte].Value;
                // Numbered rows count as AC rows only while goodData is true; otherwise they fall
                // through to the DC branch.
                if ((pruefmittelNo != null && !string.IsNullOrEmpty(pruefmittelNo.ToString())) && goodData)
                {
                    //Ermittlung des auszugebenden R-Soll-Wertes
                    var Rsoll = worksheet.Cells[row, pruefmittelColumnsAndRows.Sollwert].Value;
                    float RsollValue = 0f;
                    if (Rsoll != null)
                    {
                        // A missing or unparsable target stays 0, which marks the point as not
                        // positive.
                        float.TryParse(Rsoll.ToString(), out RsollValue);
                    }

                    ++MessbereichenthaltendeZeilen;
                    // No joins the type name without "Type_" and the cell text, so Type_R with "7"
                    // gives "R_7".
                    Pruefmittelliste.Add(Pruefmittelliste.Count, new DC2511Pruefmittel
                    {
                        Type = type,
                        No = type.ToString().Replace("Type_", "") + "_" + pruefmittelNo.ToString(),
                        RowAc = row,
                        Positive = (RsollValue > 0),
                        RValue = RsollValue,
                    });
                }
                else if (pruefmittelNo == null && (worksheet.Cells[row, 0].Value == null))
                {
                    // A row empty in both the equipment column and column 0 ends the current block
                    // and skips the parameter caches. The next non-blank row is then consumed by
                    // the branch below, which resets the count and sets goodData again.
                    goodData = false;
                    continue;
                }
                else
                {
                    if (MessbereichenthaltendeZeilen > 0)
                    {
                        // Count minus the pending number gives the oldest AC entry that is not yet
                        // paired.
                        Pruefmittelliste[Pruefmittelliste.Count - MessbereichenthaltendeZeilen].RowDc = row;
                    }
                    // Also runs when nothing is pending; the floor at 0 keeps the count from going
                    // negative.
                    --MessbereichenthaltendeZeilen;
                    if (MessbereichenthaltendeZeilen <= 0)
                    {
                        MessbereichenthaltendeZeilen = 0;
                        goodData = true;
                    }
                }

                // R sheet: the 60 V flag and the integration mode both come from the text in
                // column 0.
                if (type == E2511PruefmittelType.Type_R)
                {//Ermittlung BartParam_P1_P2
                    var tmpMessstrom = worksheet.Cells[row, 0].Value;
                    if (tmpMessstrom != null)
                    {
                        if (tmpMessstrom.ToString().Contains("Umax = 5 V"))
                        {
                            maxVoltage_Is60 = false;
                        }
                        else if (tmpMessstrom.ToString().Contains("Umax = 60 V"))
                        {
                            maxVoltage_Is60 = true;
                        }

                        // Mode 2, 1 or 0 is chosen by substring for fast, standard or slow
                        // integration.
                        if (tmpMessstrom.ToString().Contains("3-Parameter schnell / U, 1 kHz, 100 Hz"))
                        {
                            integrationMode = 2;
                        }
                        else if (tmpMessstrom.ToString().Contains("3-Parameter standard / U, 1 kHz, 10 Hz"))
                        {
                            integrationMode = 1;
                        }
                        else if (tmpMessstrom.ToString().Contains("3-Parameter langsam / U, 1 kHz,1 Hz"))
                        {
                            integrationMode = 0;
                        }
                    }
                    //P1
                    //0 = -5..5V
                    //1 = -60..60V

                    //P2
                    //0 = integrationSlow
                    //1 = integrationStandard
                    //2 = integrationFast

                    //Format P1,P2
                    if (integrationMode >= 0)
                    {
                        // A row under "Umax = 60 V" and the standard mode text stores "1,1" and
                        // marks the row as 60 V.
                        pruefmittelColumnsAndRows.BartParam_P1_P2[row] = string.Format("{0},{1}", (maxVoltage_Is60 ? 1 : 0), integrationMode);
                        pruefmittelColumnsAndRows.Is60VoltRows[row] = maxVoltage_Is60;
                    }
                }
                else if (type == E2511PruefmittelType.Type_TK_U)
                {
                    var tmpMessstrom = worksheet.Cells[row, 0].Value;
                    if (tmpMessstrom != null)
                    {
                        if (tmpMessstrom.ToString().Contains("3-Parameter schnell / U, 1 kHz, 100 Hz"))
                        {
                            integrationMode = 2;
                        }
                        else if (tmpMessstrom.ToString().Contains("3-Parameter standard / U, 1 kHz, 10 Hz"))
                        {
                            integrationMode = 1;
                        }
                        else if (tmpMessstrom.ToString().Contains("3-Parameter langsam / U, 1 kHz,1 Hz"))
                        {
                            integrationMode = 0;
                        }
                    }

                    // Voltage sheet: the 60 V flag comes from the range column and is true only
                    // when the value parses exactly to 60. An unparsable value gives 0 and thus 5
                    // V.
                    tmpMessstrom = worksheet.Cells[row, pruefmittelColumnsAndRows.Messbereich].Value; //mit dem Messbereich wird indirekt aufgesetzt!
                    if (tmpMessstrom != null)
                    {
                        float f;
                        float.TryParse(tmpMessstrom.ToString(), out f);
                        maxVoltage_Is60 = (f == 60);
                    }

                    //P1
                    //0 = -5..5V
                    //1 = -60..60V

                    //P2
                    //0 = integrationSlow
                    //1 = integrationStandard
                    //2 = integrationFast

                    //Format P1,P2
                    if (integrationMode >= 0)
                    {
                        pruefmittelColumnsAndRows.BartParam_P1_P2[row] = string.Format("{0},{1}", (maxVoltage_Is60 ? 1 : 0), integrationMode);
                        pruefmittelColumnsAndRows.Is60VoltRows[row] = maxVoltage_Is60;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the target voltage of a voltage-sheet row for the channel. targetValue changes
        /// only when the cell parses as a float.
        /// </summary>
        public bool GetU_TK_TargetVoltage(int channel, int row, ref float targetValue)
        {
            //Ist-Spannungswert setzen
            float tmpValue = float.PositiveInfinity;
            // Channel 1 reads the base voltage sheet; higher channels read the copy made by
            // CopyPageToChannel.
            SetWorkbookActive(E2511PruefmittelType.Type_TK_U, channel);
            var retVal = float.TryParse(worksheet.Cells[row, GetTypeList(E2511PruefmittelType.Type_TK_U).Sollwert].Value.ToString(), out tmpValue);
            if (retVal)
            {
                targetValue = tmpValue;
            }
            return retVal;
        }
        public bool SetU_TK_TargetVoltage(int channel, int row, float targetValue)
        {           
            bool retVal = true;
            //Ist-Spannungswert setzen
            SetWorkbookActive(E2511PruefmittelType.Type_TK_U, channel);
            // Written directly rather than through WriteCellValue, so ChangesMade is not set and
            // nothing is saved here.
            worksheet.Cells[row, GetTypeList(E2511PruefmittelType.Type_TK_U).T_TK_SollwertMeasured].Value = targetValue;
            return retVal;
        }

        /// <summary>
        /// Writes the AC value into row and the DC value into the DC row paired with it in
        /// Pruefmittelliste, both at column Messwerterfassung + columnOffset, then saves. Returns
        /// false when no entry has row as its RowAc or when the save is aborted.
        /// </summary>
        public bool SaveMeasvalueR(E2511PruefmittelType type, int channel, int row, int columnOffset, float valueRac, float valueRdc)
        {
            bool acWritten = WriteCellValue(type, channel, row, GetTypeList(type).Messwerterfassung + columnOffset, valueRac, true);
            bool dcWritten = false;
            // The first entry whose RowAc equals row decides the DC row.
            for (int index = 0; index < Pruefmittelliste.Count; ++index)
            {
                if (Pruefmittelliste[index].RowAc == row)
                {
                    dcWritten = WriteCellValue(type, channel, Pruefmittelliste[index].RowDc, GetTypeList(type).Messwerterfassung + columnOffset, valueRdc, true);
                    break;
                }
            }
            // Saves even when no DC row was found.
            bool saved = SaveWorkbook(true);
            return acWritten && dcWritten && saved;
        }
        /// <summary>
        /// Temperature and voltage values go into a single cell with no DC counterpart.
        /// </summary>
        public bool SaveMeasvalueTemp(E2511PruefmittelType type, int channel, int row, int columnOffset, float valueTemp)
        {
            bool written = WriteCellValue(type, channel, row, GetTypeList(type).Messwerterfassung + columnOffset, valueTemp, true);            
            bool saved = SaveWorkbook(true);
            return written && saved;
        }
        public bool SaveMeasvalueU(E2511PruefmittelType type, int channel, int row, int columnOffset, float valueU2511)
        {
            bool written = WriteCellValue(type, channel, row, GetTypeList(type).Messwerterfassung + columnOffset, valueU2511, true);        
            bool saved = SaveWorkbook(true);
            return written && saved;
        }

        /// <summary>
        /// Prepares the channel sheet and fills its header cells. These writes pass false, so they
        /// neither mark the file as changed nor save it, and the result is always true.
        /// </summary>
        public bool SetBasicDataIntoExcelDocument(E2511PruefmittelType type, int channel, string tester, string serialNo, string calibrationDate, string firmwareVersion, string temperature)
        {
            // The copy must exist before SetWorkbookActive looks the channel sheet up by name.
            CopyPageToChannel(type, channel);

            SetWorkbookActive(type, channel);
            WriteCellValue(type, channel, GetTypeList(type).BasicTesterRow, GetTypeList(type).BasicTesterColumn, tester, false);
            WriteCellValue(type, channel, GetTypeList(type).BasicSerialNoRow, GetTypeList(type).BasicSerialNoColumn, serialNo, false);
            WriteCellValue(type, channel, GetTypeList(type).BasicCalibrationDateRow, GetTypeList(type).BasicCalibrationDateColumn, calibrationDate, false);
            WriteCellValue(type, channel, GetTypeList(type).BasicFirmwareVersionRow, GetTypeList(type).BasicFirmwareVersionColumn, firmwareVersion, false);
            // The test date is the current local time in the current culture's default format.
            WriteCellValue(type, channel, GetTypeList(type).BasicTestDateRow, GetTypeList(type).BasicTestDateColumn, DateTime.Now.ToLocalTime().ToString(), false);
            WriteCellValue(type, channel, GetTypeList(type).BasicTestTemperatureRow, GetTypeList(type).BasicTestTemperatureColumn, temperature, false);
            return true;
        }
        /// <summary>
        /// Takes the cell's Text, the displayed form of the evaluation cell, rather than its raw
        /// value. Always returns true.
        /// </summary>
        public bool GetPassFail(E2511PruefmittelType type, int channel, int row, ref string passFail)
        {
            SetWorkbookActive(type, channel);
            string val = worksheet.Cells[row, GetTypeList(type).Bewertungspalte].Text;
            passFail = val;
            return true;
        }

        public string GetUnit(E2511PruefmittelType type, int channel, int row)
        {
            SetWorkbookActive(type, channel);
            // Every "W" in the unit text is replaced by "Ω".
            return worksheet.Cells[row, GetTypeList(type).Einheit].Value.ToString().Replace("W", "Ω").ToString();
        }
        /// <summary>
        /// Maps a type to its layout; any other value falls back to the R layout.
        /// </summary>
        private DC2511PruefmittelColumnsAndRows GetTypeList(E2511PruefmittelType type)
        {
            switch (type)
            {
                case E2511PruefmittelType.Type_R: return _R_PruefmittelColumnsRows;
                case E2511PruefmittelType.Type_PT100: return _PT100_PruefmittelColumnsRows;
                case E2511PruefmittelType.Type_TK_U: return _TK_U_PruefmittelColumnsRows;
            }
            return _R_PruefmittelColumnsRows;
        }
        /// <summary>
        /// Joins target and unit with a space, so cells holding 100 and "W" give "100 Ω".
        /// </summary>
        public string GetResistanceValue(E2511PruefmittelType type, int channel, int row)
        {
            SetWorkbookActive(type, channel);
            var sollwert = worksheet.Cells[row, GetTypeList(type).Sollwert].Value;
            var einheit = worksheet.Cells[row, GetTypeList(type).Einheit].Value;
            einheit = einheit.ToString().Replace("W", "Ω");
            return "" + sollwert + " " + einheit;
        }
        /// <summary>
        /// Builds the display text for a test point. The format depends on the type, with parts
        /// separated by " | ".
        /// </summary>
        public string GetCrrentAndRange(E2511PruefmittelType type, int channel, int rowAc, int rowDc)
        {
            SetWorkbookActive(type, channel);
            
            var einheit = worksheet.Cells[rowAc, GetTypeList(type).Einheit].Value;
            // R format: range with unit, measuring current, AC and DC row descriptions, sign and
            // voltage range, as in "Messbereich: 100 Ω | Messstrom: … | … | … | positiv | 5 Volt".
            if (type != E2511PruefmittelType.Type_PT100 && type != E2511PruefmittelType.Type_TK_U)
            {
                einheit = einheit.ToString().Replace("W", "Ω");
                var resValue = worksheet.Cells[rowAc, GetTypeList(type).Messbereich].Value;
                string txt_Range = string.Format("{0}: {1} {2}", "Messbereich", resValue, einheit);

                var resValue2 = worksheet.Cells[rowAc, GetTypeList(type).MessstromSpeisespannungSpalte].Value;
                string txt_MeasCurrent = string.Format("{0}: {1}", "Messstrom", resValue2);

                var resValue3 = worksheet.Cells[rowAc, GetTypeList(type).Messstromspalte].Value;
                var txt3Ac = string.Format("{0}", resValue3);
                var resValue4 = worksheet.Cells[rowDc, GetTypeList(type).Messstromspalte].Value;
                var txt3Dc = string.Format("{0}", resValue4);

                var targetValue = worksheet.Cells[rowAc, GetTypeList(type).Sollwert].Value;
                string txt_Sign = "positiv";
                // The sign is taken from a minus anywhere in the target text.
                if (targetValue.ToString().Contains("-"))
                {
                    txt_Sign = "negativ";
                }

                // Uses the per-row cache filled by InitType.
                string txt_VoltageRange = IsCell60VRange(type, rowAc) ? "60 Volt" : "5 Volt";

                return string.Format("{0} | {1} | {2} | {3} | {4} | {5}", txt_Range, txt_MeasCurrent, txt3Ac, txt3Dc, txt_Sign, txt_VoltageRange);                
            }
            else if (type == E2511PruefmittelType.Type_PT100)
            {
                einheit = worksheet.Cells[rowAc, GetTypeList(type).Einheit].Value;
                var refValue = worksheet.Cells[rowAc, GetTypeList(type).Sollwert].Value;
                string txt_RefValue = string.Format("{0}: {1} {2}", "Sollwert", refValue, einheit);

                var measValue = worksheet.Cells[rowAc, GetTypeList(type).Messbereich].Value;
                string txt_MeasValue = string.Format("{0}: {1} {2}", "Messbereich", measValue, einheit);

                var measType = worksheet.Cells[rowAc, GetTypeList(type).Messstromspalte].Value;
                string txt_MeasType = string.Format("{0}", measType);

                // The measurement type is appended only when it is not "PT100".
                if (txt_MeasType != "PT100")
                {
                    return string.Format("{0} | {1}", txt_RefValue, measType);
                }
                else
                {
                    return string.Format("{0}", txt_RefValue);
                }                
            }
            else
            {
            //Format: Sollwert | Messart | 5 Volt <=> 60 Volt
                einheit = worksheet.Cells[rowAc, GetTypeList(type).Einheit].Value;
                einheit = einheit.ToString().Replace("W", "Ω");
                // The unit shown for the voltage type is always "V".
                einheit = "V";

                var value = worksheet.Cells[rowAc, GetTypeList(type).Sollwert].Value;
                string txt_RefValue = "?";
                if (value != null)
                {
                    float f = 0;
                    // Dots become the current culture's decimal separator before parsing, so "0.5"
                    // still parses as 0.5 under a comma culture. The value is shown with six
                    // decimals, as 0.500000 with that culture's separator.
                    float.TryParse(value.ToString().Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out f);
                    txt_RefValue = string.Format("{0}: {1} {2}", "Sollwert", f.ToString("0.000000"), einheit);
                }

                var resValue = worksheet.Cells[rowAc, GetTypeList(type).Messbereich].Value;
                string txt_Range = string.Format("{0}: {1} {2}", "Messbereich", resValue, einheit);

                var resValue2 = worksheet.Cells[rowAc, GetTypeList(type).MessstromSpeisespannungSpalte].Value;
                string txt_MeasCurrent = string.Format("{0}: {1}", "Messstrom", resValue2);

                var resValue3 = worksheet.Cells[rowAc, GetTypeList(type).Messstromspalte].Value;
                var txt3Ac = string.Format("{0}", resValue3);

                string txt_VoltageRange = IsCell60VRange(type, rowAc) ? "60 Volt" : "5 Volt";

                // For the voltage type, only target, row description and voltage range are
                // returned.
                return string.Format("{0} | {1} | {2}", txt_RefValue, txt3Ac, txt_VoltageRange);
            }
        }
        /// <summary>
        /// Looks up the cached 60 V flag. row must lie inside the used range that InitType scanned.
        /// </summary>
        public bool IsCell60VRange(E2511PruefmittelType type, int row)
        {
            return GetTypeList(type).Is60VoltRows[row];
        }
        /// <summary>
        /// Builds "P1,P2,P3" from the row's cached P1,P2 and a third value taken from the row
        /// itself, so a cached "1,1" with range 100 gives "1,1,2". Cells are read from the current
        /// worksheet, so the caller must have selected the sheet.
        /// </summary>
        public bool GetBartParameter(E2511PruefmittelType type, int row, ref string bart)
        {
            int bartValue = -1;
            // R sheet: the trimmed range column maps 10, 30, 100 and 300 to 0–3, and any other
            // range returns false.
            if (type == E2511PruefmittelType.Type_R)
            {
                var rangeValue_cell = worksheet.Cells[row, GetTypeList(type).Messbereich].Value;
                if (rangeValue_cell.ToString().Trim() == ("10"))
                {
                    bartValue = 0;
                }
                else if (rangeValue_cell.ToString().Trim() == ("30"))
                {
                    bartValue = 1;
                }
                else if (rangeValue_cell.ToString().Trim() == ("100"))
                {
                    bartValue = 2;
                }
                else if (rangeValue_cell.ToString().Trim() == ("300"))
                {
                    bartValue = 3;
                }
                else
                {
                    return false;
                }
            }
            else if (type == E2511PruefmittelType.Type_TK_U)
            {
                // Voltage sheet: column 0 decides. An overload row gives 0 on a 60 V row and 1
                // otherwise, "10 mOhm" gives 0 and "30 mOhm" gives 1, and any other text leaves -1
                // in the result.
                var rangeValue_cell = worksheet.Cells[row, 0].Value;
                if (rangeValue_cell != null)
                {
                    if ((rangeValue_cell.ToString().Trim() == ("positive Überlast")) ||
                        (rangeValue_cell.ToString().Trim() == ("negative Überlast")))
                    {
                        if (GetTypeList(type).Is60VoltRows[row])
                        {
                            bartValue = 0;
                        }
                        else
                        {
                            bartValue = 1;
                        }
                    }
                    else if (rangeValue_cell.ToString().Trim() == ("10 mOhm"))
                    {
                        bartValue = 0;
                    }
                    else if (rangeValue_cell.ToString().Trim() == ("30 mOhm"))
                    {
                        bartValue = 1;
                    }
                }
            }

            // Rows without cached P1,P2, including every PT100 row, return false and leave bart
            // unchanged.
            if (GetTypeList(type).BartParam_P1_P2[row] == null ||
                GetTypeList(type).BartParam_P1_P2[row] == "")
            {
                return false;
            }
            bart = string.Format("{0},{1}", GetTypeList(type).BartParam_P1_P2[row], bartValue);
            return true;
        }

        /// <summary>
        /// For channels above 1, creates the channel sheet once by copying the base sheet and
        /// renaming the active sheet, which is taken to be the copy. Channel 1 uses the base sheet
        /// as is. Always returns true.
        /// </summary>
        public bool CopyPageToChannel(E2511PruefmittelType type, int channel)
        {
            string pageBase = "";
            if (type == E2511PruefmittelType.Type_R)
            {
                pageBase = WORKBOOK_PAGE_R;
            }
            else if (type == E2511PruefmittelType.Type_PT100)
            {
                pageBase = WORKBOOK_PAGE_PT100;
            }
            else if (type == E2511PruefmittelType.Type_TK_U)
            {
                pageBase = WORKBOOK_PAGE_TK_U;
            }

            string pageName = string.Format("{0}_Ch{1}", pageBase, channel);            
            if (channel > 1)
            {
                if (!workbook.Sheets.Contains(workbook.Sheets[pageName]))
                {                    
                    workbook.Sheets[pageBase].CopyAfter(workbook.Sheets[pageBase]);
                    workbook.ActiveSheet.Name = pageName;
                }                
            }
            return true;
        }

        /// <summary>
        /// The finalizer runs Dispose, so the file cleanup also happens when the object is
        /// collected without an explicit call.
        /// </summary>
        ~DC2511ExcelToleranztest()
        {
            Dispose();
        }
        /// <summary>
        /// Saves the whole workbook, lifting protection on the current sheet for the save. On an
        /// I/O error the user chooses Abort (returns false), Retry (saves again) or Ignore (returns
        /// true without updating ChangesMade).
        /// </summary>
        private bool SaveWorkbook(bool changesMade)
        {
            while (true)
            {
                try
                {
                    if (worksheet.ProtectContents == true)
                    {
                        worksheet.ProtectContents = false;
                    }
                    workbook.Save();
                    // Protection is restored according to the flag read from the R sheet,
                    // whichever sheet is current.
                    if (HasWriteProtection_R)
                    {
                        worksheet.ProtectContents = true;
                    }
                    // Replaces ChangesMade, so SaveWorkbook(false) clears earlier marks.
                    ChangesMade = changesMade;
                    break;
                }
                catch (System.IO.IOException exIO)
                {
                    var retVal = MessageBox.Show(string.Format("Fehler beim Zugriff auf die Excel-Zieldatei:\n{0}\n\nFalls diese geöffnet ist, muss diese unbedingt geschlossen werden, damit die Werte darin gespeichert werden können!\n\nDetails: {1}", ExcelFileName, exIO.Message), "Fehler Messdaten speichern", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                    if (retVal == DialogResult.Abort)
                    {
                        return false;
                    }
                    else if (retVal == DialogResult.Retry)
                    {
                        continue;
                    }
                }
                break;
            }
            return true;
        }
        /// <summary>
        /// Selects the sheet, writes one cell and ORs changesMade into ChangesMade, so once set it
        /// stays set. Write errors are swallowed and the result is always true.
        /// </summary>
        private bool WriteCellValue(E2511PruefmittelType type, int channel, int row, int column, object value, bool changesMade)
        {
            SetWorkbookActive(type, channel);
            try
            {
                worksheet.Cells[row, column].Value = value;
                ChangesMade = ChangesMade || changesMade;
            }
            catch (Exception)
            {

            }
            return true;
        }

    }

    /// <summary>
    /// One test point: its type, the sheet rows of its AC and DC measurements, its name and its
    /// target value. Positive is true when the target is above 0.
    /// </summary>
    public class DC2511Pruefmittel
    {
        public E2511PruefmittelType Type { get; set; }
        public int RowAc { get; set; }
        public int RowDc { get; set; }
        public string No { get; set; }
        public bool Positive { get; set; }
        public float RValue { get; set; }
    }
    #endregion
}
