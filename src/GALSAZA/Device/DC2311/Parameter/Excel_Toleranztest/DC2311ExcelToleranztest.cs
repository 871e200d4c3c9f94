using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using SpreadsheetGear;

using GALSAZA.Device.DC2311.UI;

namespace GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest
{
    /// <summary>
    /// Class for administration of the device specific page in an Excel file.
    /// Excel file must be set by 'Init(...)'.
    /// </summary>
    class DC2311ExcelToleranztest
    {
        #region class attributes
        /// <summary>
        /// List containing all the testequipment devices found in Excel workbook: key= line index, value= Pruefmittel.
        /// </summary>
        public SortedList<int, DC2311Pruefmittel> Pruefmittelliste = new SortedList<int, DC2311Pruefmittel>();
        /// <summary>
        /// Corresponding Excel file name
        /// </summary>
        public string ExcelFileName { get; set; }
        /// <summary>
        /// tabular data for the Resistance test equipment
        /// </summary>
        private DC2311PruefmittelColumnsAndRows _R_PruefmittelColumnsRows = new DC2311PruefmittelColumnsAndRows();
        /// <summary>
        /// tabular data for the PT100 test equipment
        /// </summary>
        private DC2311PruefmittelColumnsAndRows _PT100_PruefmittelColumnsRows = new DC2311PruefmittelColumnsAndRows();
        /// <summary>
        /// tabular data for the TK-U test equipment
        /// </summary>
        private DC2311PruefmittelColumnsAndRows _TK_U_PruefmittelColumnsRows = new DC2311PruefmittelColumnsAndRows();

        /// <summary>
        /// Name of Excel work sheet tab containing the resistance tests
        /// </summary>
        public const string WORKBOOK_PAGE_R = "2311_R";
        /// <summary>
        /// Name of Excel work sheet tab that is removed when initialising
        /// </summary>
        public const string WORKBOOK_PAGE_TK_R = "2311_tk_R";
        /// <summary>
        /// Name of Excel work sheet tab containing the PT 100 tests
        /// </summary>
        public const string WORKBOOK_PAGE_PT100 = "2311_PT100";
        /// <summary>
        /// Name of Excel work sheet tab containing the DC voltage tests
        /// </summary>
        public const string WORKBOOK_PAGE_TK_U = "2311_U_tk";

        /// <summary>
        /// ChangesMade is used to delete the temporary Excel file in the destructor
        /// </summary>
        private bool ChangesMade = false;
        /// <summary>
        /// Indicating that the current worksheet already had write protection when loaded
        /// </summary>
        private bool HasWriteProtection_R = false;
        /// <summary>
        /// Indicating that the current worksheet already had write protection when loaded
        /// </summary>
        private bool HasWriteProtection_PT100 = false;
        /// <summary>
        /// Indicating that the current worksheet already had write protection when loaded
        /// </summary>
        private bool HasWriteProtection_TK_U = false;

        /// <summary>
        /// connected Excel file
        /// </summary>
        private SpreadsheetGear.IWorkbook workbook;
        /// <summary>
        /// current worksheet
        /// </summary>
        private SpreadsheetGear.IWorksheet worksheet;

        /// <summary>
        /// Check for valid setup
        /// </summary>
        public bool Valid
        {
            // True only after InitType has located every required column and row for all three
            // sheets; IsValid is judged per type, so each layout must be complete.
            get
            {
                return ((_R_PruefmittelColumnsRows.IsValid(E2311PruefmittelType.Type_R)) &&
                        (_PT100_PruefmittelColumnsRows.IsValid(E2311PruefmittelType.Type_PT100)) &&
                        (_TK_U_PruefmittelColumnsRows.IsValid(E2311PruefmittelType.Type_TK_U)));
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Called by the destructor of DC2311ExcelToleranztest
        /// Deletes the file after closing if no changes were made
        /// </summary>
        public void Dispose()
        {
            // Without a change flag the file is treated as a working copy and removed; once any
            // write set ChangesMade to true the file is kept.
            if (!this.ChangesMade)
            {
                if ((ExcelFileName != null) && (File.Exists(ExcelFileName)))
                {
                    // A failed delete (file locked or read-only) is swallowed because this also
                    // runs from the finalizer, where an exception must not escape.
                    try
                    {
                        File.Delete(ExcelFileName);
                    }
                    catch
                    {
                        // nothing else to do
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Initialises the DC2311 Excelworkbook to the specified file.
        /// </summary>
        /// <param name="excelFileName">Full qualified Excel file name</param>
        /// <returns>True if file could be successfully connected</returns>
        public bool Init(string excelFileName)
        {
            this.ExcelFileName = excelFileName;

            // Every later call reads this.workbook, so Init must succeed before any other member
            // is used.
            this.workbook = SpreadsheetGear.Factory.GetWorkbook(this.ExcelFileName);

            // The three required sheets are checked before any scan, so a missing sheet stops Init
            // with a message and the file is neither changed nor saved.
            if (!WorksheetExists(WORKBOOK_PAGE_R))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_R), "Ungültige Exceldatei", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            if (!WorksheetExists(WORKBOOK_PAGE_PT100))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_PT100), "Ungültige Exceldatei", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            if (!WorksheetExists(WORKBOOK_PAGE_TK_U))
            {
                MessageBox.Show(string.Format("In der angegebenen Exceldatei fehlt folgendes Tabellenblatt, damit eine Prüfung durchgeführt werden kann:\n\n{0}", WORKBOOK_PAGE_TK_U), "Ungültige Exceldatei", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // Each InitType call appends its rows to Pruefmittelliste, so the keys run 0, 1, 2...
            // across R, then PT100, then TK_U in this order.
            InitType(E2311PruefmittelType.Type_R);
            InitType(E2311PruefmittelType.Type_PT100);
            InitType(E2311PruefmittelType.Type_TK_U);

            // The TK_R sheet is optional; it is deleted only when present, so a workbook without
            // it still initialises.
            if (WorksheetExists(WORKBOOK_PAGE_TK_R))
            {
                this.workbook.Worksheets[WORKBOOK_PAGE_TK_R].Delete();
            }

            // Saved with changesMade false, so the sheet deletion is written to disk but Dispose
            // may still delete the file if no measured value is written later.
            SaveWorkbook(false);

            return true;
        }
        /// <summary>
        /// Check the requested worksheet exits in the loaded EXCEL file
        /// </summary>
        /// <param name="name">Name of Worksheet to test</param>
        /// <returns>True if the worksheet exists in the current EXCEL file</returns>
        public bool WorksheetExists(string name)
        {
            // Names are compared with ==, so the match is case-sensitive and exact.
            for (int i = 0; i < this.workbook.Worksheets.Count; i++)
            {
                if (this.workbook.Worksheets[i].Name == name)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Activate a worksheet for editing
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool SetWorkbookActive(E2311PruefmittelType type)
        {
            // The return value only reports whether the workbook's own active sheet matches;
            // callers ignore it and rely on this.worksheet being reassigned.
            bool returnValue = false;

            switch (type)
            {
                case E2311PruefmittelType.Type_PT100:
                    this.worksheet = this.workbook.Worksheets[WORKBOOK_PAGE_PT100];
                    returnValue = ((this.workbook.ActiveWorksheet).ToString() == WORKBOOK_PAGE_PT100);
                    break;
                case E2311PruefmittelType.Type_TK_U:
                    this.worksheet = this.workbook.Worksheets[WORKBOOK_PAGE_TK_U];
                    returnValue = ((this.workbook.ActiveWorksheet).ToString() == WORKBOOK_PAGE_TK_U);
                    break;
                case E2311PruefmittelType.Type_R:
                // Any unknown type falls back to the resistance sheet, the same fallback used by
                // InitType and GetTypeList.
                default:
                    this.worksheet = this.workbook.Worksheets[WORKBOOK_PAGE_R];
                    returnValue = ((this.workbook.ActiveWorksheet).ToString() == WORKBOOK_PAGE_R);
                    break;
            }

            return returnValue;
        }
        /// <summary>
        /// Process one type of Tolerance Test
        /// Write header information in Excel Page
        /// Collect line data for each testequipment in Excel Page
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool InitType(E2311PruefmittelType type)
        {
            // Points at the per-type layout object so the scan below fills the record of the sheet
            // being processed.
            DC2311PruefmittelColumnsAndRows activeWorksheetDetials = null;

            // switch to target Excel page and get header data
            switch (type)
            {
                case E2311PruefmittelType.Type_PT100:
                    // Initialize resets the layout record before the scan, so a repeated InitType
                    // starts from fresh column and row values.
                    this._PT100_PruefmittelColumnsRows.Initialize();
                    this.SetWorkbookActive(E2311PruefmittelType.Type_PT100);
                    // Records whether the sheet was protected when loaded, before anything is
                    // written.
                    HasWriteProtection_PT100 = this.worksheet.ProtectContents;
                    activeWorksheetDetials = this._PT100_PruefmittelColumnsRows;
                    break;
                case E2311PruefmittelType.Type_TK_U:
                    this._TK_U_PruefmittelColumnsRows.Initialize();
                    this.SetWorkbookActive(E2311PruefmittelType.Type_TK_U);
                    HasWriteProtection_TK_U = this.worksheet.ProtectContents;
                    activeWorksheetDetials = this._TK_U_PruefmittelColumnsRows;
                    break;
                case E2311PruefmittelType.Type_R:
                default:
                    this._R_PruefmittelColumnsRows.Initialize();
                    this.SetWorkbookActive(type);
                    HasWriteProtection_R = this.worksheet.ProtectContents;
                    activeWorksheetDetials = this._R_PruefmittelColumnsRows;
                    break;
            }

            // scan Excel workbook and collect various information
            // - Basic device information row
            // - info about columns for columns pruefmittel, messstrom, sollwert
            // - where does section with measurement equipment and data start
            // - if defined info for column 'Messstrom + Speisespannung'
            int lineCount = this.worksheet.UsedRange.Row + this.worksheet.UsedRange.RowCount;
            // The loops use zero-based row and column indices, the same indexing used for every
            // Cells access in this class.
            int columnCount = this.worksheet.UsedRange.Column + this.worksheet.UsedRange.ColumnCount;
            for (int line = 0; line < lineCount; line++)
            {
                for (int column = 0; column < columnCount; column++)
                {
                    object val = this.worksheet.Cells[line, column].Value;

                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_SERIAL_NO))
                    {
                        // The value sits one column right of its label; e.g. a serial-number label
                        // in column 2 stores column 3.
                        activeWorksheetDetials.BasicSerialNoColumn = column + 1;
                        activeWorksheetDetials.BasicSerialNoRow = line;
                    }
                    // Firmware
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_FIRMWARE))
                    {
                        activeWorksheetDetials.BasicFirmwareVersionColumn = column + 1;
                        activeWorksheetDetials.BasicFirmwareVersionRow = line;
                    }
                    // calibration date
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_CALIBRATION_DATE))
                    {
                        // Dates, tester and temperature are written three columns right of their
                        // label, not one as for serial number and firmware.
                        activeWorksheetDetials.BasicCalibrationDateColumn = column + 3;
                        activeWorksheetDetials.BasicCalibrationDateRow = line;
                    }
                    // test date
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_TEST_DATE))
                    {
                        activeWorksheetDetials.BasicTestDateColumn = column + 3;
                        activeWorksheetDetials.BasicTestDateRow = line;
                    }
                    // inspector
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_INSPECTOR))
                    {
                        activeWorksheetDetials.BasicTesterColumn = column + 3;
                        activeWorksheetDetials.BasicTesterRow = line;
                    }
                    // room temperature
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_ROOM_TEMPERATURE))
                    {
                        activeWorksheetDetials.BasicTestTemperatureColumn = column + 3;
                        activeWorksheetDetials.BasicTestTemperatureRow = line;
                    }

                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_EVALUATION))
                    {
                        // Later matches overwrite earlier ones, so if a label occurs twice the
                        // last occurrence wins.
                        activeWorksheetDetials.Bewertungspalte = column;
                    }
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_TEST_EQUIPMENT))
                    {
                        activeWorksheetDetials.Pruefmittelspalte = column;
                    }
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_PARAMETER_SETTINGS_FUNCTIONS))
                    {
                        activeWorksheetDetials.Messstromspalte = column;
                    }
                    // This label is matched with Contains, not equality, so any cell text that
                    // includes it counts.
                    if ((val != null) && (val.ToString().Contains(activeWorksheetDetials.R_MEAS_CURRENT_VOLTAGE)))
                    {
                        activeWorksheetDetials.MessstromSpeisespannungSpalte = column;
                    }
                    // Only the first range label is kept; the Messbereich < 0 check blocks later
                    // duplicates from overwriting it.
                    if ((activeWorksheetDetials.Messbereich < 0) && (val != null) && (val.ToString() == activeWorksheetDetials.R_MEAS_RANGE))
                    {
                        activeWorksheetDetials.Messbereich = column;
                    }
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_MEAS_UNIT))
                    {
                        activeWorksheetDetials.Einheit = column;
                    }
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_DEVICE_SPECIFIC_INFOS))
                    {
                        // Data rows start two rows below this label; e.g. a label in row 10 gives
                        // data from row 12.
                        activeWorksheetDetials.StartDatenzeilen = line + 2;
                    }
                    if (val != null)
                    {
                        // The target-value label differs per sheet, so only the label belonging to
                        // the current type sets Sollwert.
                        if (((type == E2311PruefmittelType.Type_R) && (val.ToString() == activeWorksheetDetials.R_TARGET_VALUE)) ||
                            ((type == E2311PruefmittelType.Type_PT100) && (val.ToString() == activeWorksheetDetials.PT100_TARGET_VALUE)) ||
                            ((type == E2311PruefmittelType.Type_TK_U) && (val.ToString() == activeWorksheetDetials.U_TK_TARGET_VALUE_PYROMETER)))
                        {
                            activeWorksheetDetials.Sollwert = column;
                        }
                    }
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.U_TK_TARGET_VALUE_MEASURED))
                    {
                        activeWorksheetDetials.T_TK_SollwertMeasured = column;
                    }
                    // This label must come last in the header: reaching it ends both loops, so
                    // labels after it in reading order are never seen.
                    if ((val != null) && (val.ToString() == activeWorksheetDetials.R_MEAS_ACQUISITION))
                    {
                        activeWorksheetDetials.Messwerterfassung = column;
                        // Setting line to lineCount together with break leaves the outer loop as
                        // well as the inner one.
                        line = lineCount; // to finish the outer loop
                        break;
                    }
                }
            }

            // find test device data (nr., serial no) for each option (line).
            for (int i = activeWorksheetDetials.StartDatenzeilen; i < lineCount; i++)
            {
                // Rows with an empty test-equipment cell are skipped; the scan runs to the end of
                // the used range.
                var val = this.worksheet.Cells[i, activeWorksheetDetials.Pruefmittelspalte].Value;
                if ((val != null) && !String.IsNullOrEmpty(val.ToString()))
                {
                    // Key is the running count, so entries of all types share one sequence; e.g.
                    // type Type_PT100 with cell "3" gives No "PT100_3".
                    Pruefmittelliste.Add(Pruefmittelliste.Count, new DC2311Pruefmittel { Type = type, No = type.ToString().Replace("Type_", "") + "_" + val.ToString(), Row = i });
                }
            }

            return true;
        }
        /// <summary>
        /// Read the U TK test voltage for the specified row
        /// </summary>
        /// <param name="row">Row to read</param>
        /// <param name="targetValue">Table entry for this test point</param>
        /// <returns>True if a value has been found and the table contains a valid floating point string</returns>
        public bool GetU_TK_TargetVoltage(int row, ref float targetValue)
        {
            float retVal = float.PositiveInfinity;

            SetWorkbookActive(E2311PruefmittelType.Type_TK_U);
            // An empty target cell gives an empty string and a false result; parsing
            // uses the current culture.
            bool retBool = float.TryParse(Convert.ToString(this.worksheet.Cells[row, GetTypeList(E2311PruefmittelType.Type_TK_U).Sollwert].Value), out retVal);

            // targetValue keeps its incoming value when parsing fails.
            if (retBool)
            {
                targetValue = retVal;
            }

            return retBool;
        }
        /// <summary>
        /// Set the U TK test voltage for the specified row
        /// </summary>
        /// <param name="row">Row to write</param>
        /// <param name="targetValue">Table entry for this test point</param>
        /// <returns>True if a value has been found and the table contains a valid floating point string</returns>
        public bool SetU_TK_TargetVoltage(int row, float targetValue)
        {
            bool retVal = true;

            SetWorkbookActive(E2311PruefmittelType.Type_TK_U);
            // Writes to the measured-target column, not the Sollwert column that
            // GetU_TK_TargetVoltage reads.
            this.worksheet.Cells[row, GetTypeList(E2311PruefmittelType.Type_TK_U).T_TK_SollwertMeasured].Value = targetValue;

            // Always returns true; the write is not saved here.
            return retVal;
        }
        /// <summary>
        /// writes measured value to specified type specified cell
        /// </summary>
        /// <param name="type">row (test device)</param>
        /// <param name="row">row (test device)</param>
        /// <param name="columnOffset">column offset of measurement</param>
        /// <param name="value">measured value</param>
        /// <returns>True if successful</returns>
        public bool SaveMeasvalue(E2311PruefmittelType type, int row, int columnOffset, float value)
        {
            // The measurement column is the offset from the acquisition column; e.g. acquisition
            // column 7 and offset 2 writes column 9.
            WriteCellValue(type, row, GetTypeList(type).Messwerterfassung + columnOffset, value, true);
            // Saving with true marks the file as changed, so Dispose keeps it.
            return SaveWorkbook(true);
        }
        /// <summary>
        /// Writes device specific information from DC2311 into excel file (at beginning of typical SpecInfo16 ["Resistance OL-Test" sheet] worksheet):
        /// tester, serialNo, firmware version, calibration date, temperature
        /// </summary>
        /// <param name="type"></param>
        /// <param name="tester">tester's name</param>
        /// <param name="serialNo">serial number</param>
        /// <param name="calibrationDate">calibration date</param>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="temperature">ambient temperature [°C]</param>
        /// <returns></returns>
        public bool SetBasicDataIntoExcelDocument(E2311PruefmittelType type, string tester, string serialNo, string calibrationDate, string firmwareVersion, string temperature)
        {
            SetWorkbookActive(type);

            // Writes with changesMade false and does not save, so these header values reach disk
            // only with a later save.
            WriteCellValue(type, GetTypeList(type).BasicTesterRow, GetTypeList(type).BasicTesterColumn, tester, false);         // inspector
            WriteCellValue(type, GetTypeList(type).BasicSerialNoRow, GetTypeList(type).BasicSerialNoColumn, serialNo, false);   // serial no
            WriteCellValue(type, GetTypeList(type).BasicCalibrationDateRow, GetTypeList(type).BasicCalibrationDateColumn, calibrationDate, false);      // calibration date
            WriteCellValue(type, GetTypeList(type).BasicFirmwareVersionRow, GetTypeList(type).BasicFirmwareVersionColumn, firmwareVersion, false);       // firmware
            // The test date is the current local time as a string in the current culture's format.
            WriteCellValue(type, GetTypeList(type).BasicTestDateRow, GetTypeList(type).BasicTestDateColumn, DateTime.Now.ToLocalTime().ToString(), false);    // test date
            WriteCellValue(type, GetTypeList(type).BasicTestTemperatureRow, GetTypeList(type).BasicTestTemperatureColumn, temperature, false);              // room temperature

            return true;
        }
        /// <summary>
        /// returns pass/fail condition from actual measurement from worksheet
        /// </summary>
        /// <param name="type"></param>
        /// <param name="row">EXCEL row (test device)</param>
        /// <param name="passFail">bw. [OK|NOK]</param>
        /// <returns></returns>
        public bool GetPassFail(E2311PruefmittelType type, int row, ref string passFail)
        {
            SetWorkbookActive(type);
            // Reads the displayed Text, not Value, so the evaluation cell's formatted result is
            // returned.
            string result = this.worksheet.Cells[row, GetTypeList(type).Bewertungspalte].Text;

            passFail = result;

            return true;
        }
        /// <summary>
        /// Returns actual unit from specified row (test device) in worksheet 'resistance OL Test' 
        /// </summary>
        /// <param name="type"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public string GetUnit(E2311PruefmittelType type, int row)
        {
            SetWorkbookActive(type); ;
            // The unit column is taken from the layout of the given type;
            // "W" in the cell becomes "Ω".
            return this.worksheet.Cells[row, GetTypeList(type).Einheit].Value.ToString().Replace("W", "Ω");
        }
        /// <summary>
        /// Returns the annalytical Datastructure for the accesspointes in the PRüfmittel Excel file conaining the details on columns, rows of specified access point
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private DC2311PruefmittelColumnsAndRows GetTypeList(E2311PruefmittelType type)
        {
            switch (type)
            {
                case E2311PruefmittelType.Type_PT100: return this._PT100_PruefmittelColumnsRows;
                case E2311PruefmittelType.Type_TK_U: return this._TK_U_PruefmittelColumnsRows;
                case E2311PruefmittelType.Type_R:
                default: return this._R_PruefmittelColumnsRows;
            }
        }
        /// <summary>
        /// Returns resistance value from specified worksheet row (test equipment) as formatted string including unit.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="row">Excel sheet row of element</param>
        /// <returns>Resistance value as string</returns>
        public string GetResistanceValue(E2311PruefmittelType type, int row)
        {
            SetWorkbookActive(type);
            var val = this.worksheet.Cells[row, GetTypeList(type).Sollwert].Value;
            // An empty target cell is shown as "?" instead of an empty value.
            if (val == null)
            {
                val = "?";
            }

            var unit = this.worksheet.Cells[row, GetTypeList(type).Einheit].Value;
            // The unit cell must not be empty, since ToString is called on it.
            unit = unit.ToString().Replace("W", "Ω");

            return String.Format("{0} {1}", val, unit);
        }
        /// <summary>
        /// Returns combined string with current and range information read from worksheet row 'resistance OL Tests' Sheet
        /// </summary>
        /// <param name="type"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public string GetCrrentAndRange(E2311PruefmittelType type, int row)
        {
            SetWorkbookActive(type); ;
            object unit;
            switch (type)
            {
                case E2311PruefmittelType.Type_PT100:
                    #region
                    //PT100
                    object unitPT100 = this.worksheet.Cells[row, GetTypeList(type).Einheit].Value;
                    object targetValuePT100 = this.worksheet.Cells[row, GetTypeList(type).Sollwert].Value;
                    // The PT100 text holds the target value only; the range string built below is
                    // not part of the result.
                    string targetValuePT100Str = String.Format("{0}: {1} {2}", "Sollwert", targetValuePT100, unitPT100);
                    object rangePT100 = this.worksheet.Cells[row, GetTypeList(type).Messbereich].Value;
                    var rangePT100Str = String.Format("{0}: {1} {2}", "Messbereich", rangePT100, unitPT100);

                    var extraStrPT100 = this.worksheet.Cells[row, GetTypeList(type).Messstromspalte].Value;
                    // The extra column is appended unless it reads exactly "PT100".
                    if (String.Format("{0}", extraStrPT100) != "PT100")
                        return String.Format("{0} | {1}", targetValuePT100Str, extraStrPT100);
                    else
                        return String.Format("{0}", targetValuePT100Str);
                #endregion
                case E2311PruefmittelType.Type_TK_U:
                    #region
                    //U TK
                    unit = this.worksheet.Cells[row, GetTypeList(type).Einheit].Value;
                    unit = unit.ToString().Replace("W", "Ω");
                    // The unit read above is replaced, so the voltage text always shows "V".
                    unit = "V";
                    var targetValue = this.worksheet.Cells[row, GetTypeList(type).Sollwert].Value;
                    string targetValueUTKStr = "?";
                    if (targetValue != null)
                    {
                        float targetValue_F = 0.0f;
                        // Dots become the current culture's decimal separator before parsing; on
                        // failure the value shows as 0.000000.
                        float.TryParse(targetValue.ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out targetValue_F);
                        targetValueUTKStr = String.Format("{0}: {1} {2}", "Sollwert", targetValue_F.ToString("0.000000"), unit);
                    }
                    var rangeUTK = this.worksheet.Cells[row, GetTypeList(type).Messbereich].Value;
                    var rangeUTKStr = String.Format("{0}: {1} {2}", "Messbereich", rangeUTK, unit);

                    var currentUTK = this.worksheet.Cells[row, GetTypeList(type).MessstromSpeisespannungSpalte].Value;
                    var currentUTKStr = String.Format("{0}: {1}", "Messstrom", currentUTK);

                    var extraUTK = this.worksheet.Cells[row, GetTypeList(type).Messstromspalte].Value;
                    // The extra column is appended unless it reads exactly "Messstrom groß".
                    if (String.Format("{0}", extraUTK) != "Messstrom groß")
                        return String.Format("{0} | {1}", targetValueUTKStr, extraUTK);
                    else
                        return String.Format("{0}", targetValueUTKStr);
                #endregion
                case E2311PruefmittelType.Type_R:
                default:
                    #region
                    //- unit
                    unit = this.worksheet.Cells[row, GetTypeList(type).Einheit].Value;
                    unit = unit.ToString().Replace("W", "Ω");

                    //range
                    var mabe = this.worksheet.Cells[row, GetTypeList(type).Messbereich].Value;
                    var rangeStr = String.Format("{0}: {1} {2}", "Messbereich", mabe, unit);

                    // current
                    var mest = this.worksheet.Cells[row, GetTypeList(type).MessstromSpeisespannungSpalte].Value;
                    var currentStr = String.Format("{0}: {1}", "Messstrom", mest);

                    var extra = this.worksheet.Cells[row, GetTypeList(type).Messstromspalte].Value;
                    var extraStr = String.Format("{0}", extra);

                    // Example: "Messbereich: 20 Ω | Messstrom: 10 mA | ..." followed by the extra
                    // column text.
                    return String.Format("{0} | {1} | {2}", rangeStr, currentStr, extraStr);
                    #endregion
            }
        }
        /// <summary>
        /// Return range and current value for 'Resistance Tests' Sheet device parameters
        /// </summary>
        /// <param name="row">Excel row (test device) to get data from</param>
        /// <param name="mabe">range</param>
        /// <param name="mest">current</param>
        /// <returns>True if range and current parameters could be successfully read from worksheet</returns>
        public bool Get_R_RangeAndCurrentParameter(int row, ref int mabe, ref int mest)
        {
            // - unit
            var unit = this.worksheet.Cells[row, this._R_PruefmittelColumnsRows.Einheit].Value;
            // Uses this.worksheet as last activated, so the resistance sheet must be active before
            // the call.
            unit = unit.ToString().Replace("W", "Ω");

            //range
            var mabeVal = this.worksheet.Cells[row, this._R_PruefmittelColumnsRows.Messbereich].Value;
            int mabeInt = -1;
            int mabeUI = -1;
            int mestUI = -1;
            // A range cell that is not an integer leaves mabeInt at 0, which
            // GetRangeDeviceParameter rejects for known units.
            int.TryParse(mabeVal.ToString(), out mabeInt);
            // A failed lookup of range or current makes the method return false.
            if (!GetRangeDeviceParameter(mabeInt, unit.ToString(), ref mabeUI))
            {
                return false;
            }
            mabe = mabeUI;
            // current
            var mestVal = this.worksheet.Cells[row, this._R_PruefmittelColumnsRows.MessstromSpeisespannungSpalte].Value;
            // The current code depends on the range code just found, so the range must be resolved
            // first.
            if (!GetCurrentDeviceParameter(mestVal.ToString(), mabe, ref mestUI))
            {
                return false;
            }
            mest = mestUI;

            return true;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Class destructor
        /// </summary>
        ~DC2311ExcelToleranztest()
        {
            // The finalizer deletes an unchanged file, so the file may disappear whenever the
            // object is collected.
            Dispose();

            return;
        }
        /// <summary>
        /// Saves all changes made to the current workbook
        /// </summary>
        /// <param name="changesMade"></param>
        /// <returns></returns>
        private bool SaveWorkbook(bool changesMade)
        {
            bool retVal = true;

            while (true)
            {
                try
                {
                    // Protection is lifted on the current worksheet before saving and is never
                    // restored on other sheets.
                    if (this.worksheet.ProtectContents == true)
                    {
                        this.worksheet.ProtectContents = false;
                    }

                    workbook.Save();

                    // Protection is restored from the resistance sheet's flag, whichever sheet is
                    // current.
                    if (HasWriteProtection_R)
                    {
                        this.worksheet.ProtectContents = true;
                    }

                    // The flag is set only after a successful save, so a failed save leaves the
                    // previous state.
                    this.ChangesMade = changesMade;
                }
                catch (IOException e)
                {
                    DialogResult btn = MessageBox.Show(
                        String.Format("Fehler beim Zugriff auf die Excel-Zieldatei:\n{0}\n\n" +
                                      "Falls diese geöffnet ist, muss diese unbedingt geschlossen werden, damit die Werte darin gespeichert werden können!\n\n" +
                                      "Details: {1}", this.ExcelFileName, e.Message),
                        "Fehler Messdaten speichern", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);

                    // Retry repeats the save, Abort returns false; Ignore leaves the loop and
                    // still returns true.
                    if (btn == DialogResult.Retry)
                    {
                        continue;
                    }
                    else if (btn == DialogResult.Abort)
                    {
                        return (false);
                    }
                }
                break;
            }

            return retVal;
        }
        /// <summary>
        /// Write a value for a specific row/column in the current worksheet
        /// </summary>
        /// <param name="type">Type of device to write to</param>
        /// <param name="row">row</param>
        /// <param name="column">column</param>
        /// <param name="value">value to write to cell</param>
        /// <param name="changesMade">save must ne done afterwards</param>
        /// <returns></returns>
        private bool WriteCellValue(E2311PruefmittelType type, int row, int column, object value, bool changesMade)
        {
            SetWorkbookActive(type);
            this.worksheet.Cells[row, column].Value = value;

            // Only raises the flag, so a later write with false keeps an earlier true.
            this.ChangesMade = this.ChangesMade || changesMade;

            return true;
        }
        /// <summary>
        /// Takes the range and the unit parameter to calculate the device specific 'Messbereich' bit for the device call
        /// </summary>
        /// <param name="range">Resistance measurement range value</param>
        /// <param name="unit">Resistance measurement range unit</param>
        /// <param name="mabe">byfff specifying Messbereich</param>
        /// <returns>success</returns>
        private bool GetRangeDeviceParameter(int range, string unit, ref int mabe)
        {
            // An unknown unit leaves mabe untouched and still returns true.
            switch (unit)
            {
                // Codes run in steps of one through the ranges 2, 20, 200 per unit: mΩ gives 0..2,
                // Ω 3..5, kΩ 6..8; e.g. 20 Ω gives 4.
                case "mΩ":
                    switch (range)
                    {
                        case 2: mabe = 0; break;
                        case 20: mabe = 1; break;
                        case 200: mabe = 2; break;
                        default:
                            MessageBox.Show(string.Format("Invalid Measurement Range '{0} {1}'!", range, unit), string.Format("Function Error [{0}]", "GetRangeDeviceParameter"));
                            return false;
                    }
                    break;
                case "Ω":
                    switch (range)
                    {
                        case 2: mabe = 3; break;
                        case 20: mabe = 4; break;
                        case 200: mabe = 5; break;
                        default:
                            MessageBox.Show(string.Format("Invalid Measurement Range '{0} {1}'!", range, unit), string.Format("Function Error [{0}]", "GetRangeDeviceParameter"));
                            return false;
                    }
                    break;
                case "kΩ":
                    switch (range)
                    {
                        case 2: mabe = 6; break;
                        case 20: mabe = 7; break;
                        case 200: mabe = 8; break;
                        default:
                            MessageBox.Show(string.Format("Invalid Measurement Range '{0} {1}'!", range, unit), string.Format("Function Error [{0}]", "GetRangeDeviceParameter"));
                            return false;
                    }
                    break;
                default:
                    break;
            }

            return true;
        }
        /// <summary>
        /// Takes the current and range information and determines the current bit for the device call
        /// </summary>
        /// <param name="current">Current value to use</param>
        /// <param name="mabe">byte specifying Messbereich</param>
        /// <param name="mest">byte specifying Messstrom</param>
        /// <returns>success</returns>
        private bool GetCurrentDeviceParameter(string current, int mabe, ref int mest)
        {
            // Only the 200 mΩ and the Ω ranges take a choice of current; the higher current gives
            // 0 and the lower 1, e.g. Ω/200 with "1 mA" gives 1.
            switch (mabe)
            {
                case 0: // mΩ/2 -> aus Doku übernommen
                    mest = 0;
                    break;

                case 1: // mΩ/20 -> aus Doku übernommen
                    mest = 0;
                    break;

                case 2: // mΩ/200
                    // Current strings must match exactly, including the space, e.g. "100 mA".
                    if (current == "1 A")
                    {
                        mest = 0;
                    }
                    else if (current == "100 mA")
                    {
                        mest = 1;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Invalid Current in combination with MABE'{0} - MABE: {1}'!", current, mabe), string.Format("Function Error [{0}]", "GetCurrentDeviceParameter"));
                        return false;
                    }
                    break;
                case 3: // Ω/2
                case 4: // Ω/20
                    if (current == "100 mA")
                    {
                        mest = 0;
                    }
                    else if (current == "10 mA")
                    {
                        mest = 1;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Invalid Current in combination with MABE'{0} - MABE: {1}'!", current, mabe), string.Format("Function Error [{0}]", "GetCurrentDeviceParameter"));
                        return false;
                    }
                    break;
                case 5: // Ω/200
                    if (current == "10 mA")
                    {
                        mest = 0;
                    }
                    else if (current == "1 mA")
                    {
                        mest = 1;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Invalid Current in combination with MABE'{0} - MABE: {1}'!", current, mabe), string.Format("Function Error [{0}]", "GetCurrentDeviceParameter"));
                        return false;
                    }
                    break;
                case 6: // kΩ/2
                case 7: // kΩ/20
                case 8: // kΩ/200
                    mest = 0;
                    break;
                // Any code outside 0..8, including -1 from a failed range lookup, is reported and
                // returns false.
                default:
                    MessageBox.Show(string.Format("Invalid Current in combination with MABE'{0} - MABE: {1}'!", current, mabe), string.Format("Function Error [{0}]", "GetCurrentDeviceParameter"));
                    return false;
            }

            return true;
        }
        #endregion
    }
}
