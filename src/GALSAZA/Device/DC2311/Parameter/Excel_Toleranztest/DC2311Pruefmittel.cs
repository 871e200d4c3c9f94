/*
 * Holds where the fields of the tolerance test sheet sit (column and row indices) together with
 * the fixed caption texts of those fields, and describes one test point of that sheet. Initialize
 * sets every index to -1, the index properties are then filled from outside, and IsValid reports
 * whether all needed positions were set, with one extra position required only for the Type_TK_U
 * test point type.
 */
using System;

namespace GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest
{
    #region DC2311PruefmittelColumnsAndRows

    /// <summary>
    /// Caption texts are read-only constants; the int properties start at 0 and only take their
    /// "not found" state of -1 once Initialize is called.
    /// </summary>
    public class DC2311PruefmittelColumnsAndRows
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
        /// <summary>
        /// R_TARGET_VALUE and U_TK_TARGET_VALUE_PYROMETER return the same text "Sollwert", so a
        /// match on that text cannot tell the two apart.
        /// </summary>
        public string R_TARGET_VALUE { get { return "Sollwert"; } }
        public string PT100_TARGET_VALUE { get { return "Sollwert / tatsächlicher Wert [°C]"; } }
        public string U_TK_TARGET_VALUE_PYROMETER { get { return "Sollwert"; } }
        public string U_TK_TARGET_VALUE_MEASURED { get { return "gemessene Spannung an Sense-Eingängen"; } }
        public string R_EVALUATION { get { return "Bewertung"; } }

        /// <summary>
        /// Each index is -1 after Initialize; IsValid treats any value of 0 or more as set, so 0 is
        /// a valid first column or row.
        /// </summary>
        public int Pruefmittelspalte { get; set; }
        public int Messstromspalte { get; set; }
        public int MessstromSpeisespannungSpalte { get; set; }
        public int Messbereich { get; set; }
        public int Einheit { get; set; }
        public int Messwerterfassung { get; set; }
        public int StartDatenzeilen { get; set; }
        public int Bewertungspalte { get; set; }
        public int Sollwert { get; set; }
        /// <summary>
        /// Checked by IsValid only when the type is Type_TK_U; other types may leave it at -1.
        /// </summary>
        public int T_TK_SollwertMeasured { get; set; }
        public int BasicSerialNoColumn { get; set; }
        public int BasicFirmwareVersionColumn { get; set; }
        public int BasicCalibrationDateColumn { get; set; }
        public int BasicTestDateColumn { get; set; }
        public int BasicTesterColumn { get; set; }
        public int BasicTestTemperatureColumn { get; set; }
        /// <summary>
        /// The Basic entries come in column and row pairs, each pair locating one single header
        /// value such as the serial number or test date.
        /// </summary>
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
            // Without this reset all indices stay 0 and IsValid would pass for a sheet where
            // nothing was found, so call Initialize before filling the indices.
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
            // Always returns true; there is no failing path.
            return true;
        }
        public bool IsValid(E2311PruefmittelType type)
        {
            // Every index except T_TK_SollwertMeasured must be 0 or more; a single -1 makes the
            // result false.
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
            // Example: with T_TK_SollwertMeasured still -1 and all other indices set, this returns
            // true for any other type but false for Type_TK_U.
            if (type == E2311PruefmittelType.Type_TK_U)
            {
                retVal = retVal && (T_TK_SollwertMeasured >= 0);
            }
            return retVal;
        }
    }
    #endregion

    #region DC2311Pruefmittel
    /// <summary>
    /// One test point of the tolerance test sheet: its type, the sheet row and the equipment
    /// number ("R_3", "PT100_1"...).
    /// </summary>
    public class DC2311Pruefmittel
    {
        public E2311PruefmittelType Type { get; set; }
        /// <summary>
        /// Sheet row of this test point, as an index of the same kind as StartDatenzeilen.
        /// </summary>
        public int Row { get; set; }
        public string No { get; set; }
    }
    #endregion
}
