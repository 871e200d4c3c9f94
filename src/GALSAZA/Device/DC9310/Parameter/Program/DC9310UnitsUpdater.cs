/*
 * Derives every unit label of a unit model from its settings and writes the results back into the
 * same model. It first makes sure both unit tables exist and that slot 0 holds the user defined
 * unit. It then resolves EinheitX and EinheitY from those tables. Later labels copy EinheitX or
 * EinheitY, so these two must be computed first. Each property is assigned only when its value
 * differs.
 */
namespace GALSAZA.Device.DC9310.Parameter.Program
{
    /// <summary>
    /// Recomputes the unit texts of a program or a measurement from the unit indexes (EINX/EINY),
    /// the user defined units (BDEX/BDEY), the sensor types and the measuring mode.
    /// </summary>
    public class DC9310UnitsUpdater
    {
        /// <summary>
        /// Index 0 of the unit tables is the user defined unit.
        /// </summary>
        public static bool UpdateAllUnits(IDC9310UnitModel model)
        {
            // Missing tables are filled with the built-in lists; their slot 0 is a placeholder
            // until BDEX or BDEY replaces it.
            if (model.DeviceUnitsX == null)
                model.DeviceUnitsX = new string[] { "xxxx", "mm", "grd", "V", "s", "ms" };
            if (model.DeviceUnitsY == null)
                model.DeviceUnitsY = new string[] { "yyyy", "N", "kN", "Nm", "bar", "V" };

            // Benutzerdefinierte Einheiten
            if (!string.IsNullOrEmpty(model.BDEX) && model.DeviceUnitsX[0] != model.BDEX)
            {
                // The table is cloned and swapped in rather than edited in place. Any other holder
                // of the old array keeps its contents, and the model receives a new reference.
                var units = (string[])model.DeviceUnitsX.Clone();
                units[0] = model.BDEX;
                model.DeviceUnitsX = units;
            }
            if (!string.IsNullOrEmpty(model.BDEY) && model.DeviceUnitsY[0] != model.BDEY)
            {
                var units = (string[])model.DeviceUnitsY.Clone();
                units[0] = model.BDEY;
                model.DeviceUnitsY = units;
            }

            // X, Y
            var tmp = GetUnit(model.DeviceUnitsX, model.InputScaleX);
            if (model.EinheitX != tmp)
                model.EinheitX = tmp;

            // X is indexed by InputScaleX, but Y is indexed by EINY. An index outside the table
            // yields an empty unit; for example, index 6 on a six entry table gives an empty
            // string instead of an exception.
            tmp = GetUnit(model.DeviceUnitsY, model.EINY);
            if (model.EinheitY != tmp)
                model.EinheitY = tmp;

            // Kalibrierwerte: Normsignal V, Potentiometer V/V, DMS mV/V, Piezo nC
            tmp = model.XSensor == 0 ? "V" : "V/V";
            if (model.KalUnitX != tmp)
                model.KalUnitX = tmp;

            // YSensor 0 gives mV/V and 2 gives nC. Every other value, including negative ones,
            // falls to V. For X the only split is 0 versus anything else.
            switch (model.YSensor)
            {
                case 0:
                    tmp = "mV/V";
                    break;
                case 2:
                    tmp = "nC";
                    break;
                default:
                    tmp = "V";
                    break;
            }
            if (model.KalUnitY != tmp)
                model.KalUnitY = tmp;

            // Schaltpunkte
            if (model.SCHA != null)
            {
                tmp = GetChanelUnit(model, model.SCHA.Chanel);
                if (model.SCHA_Unit != tmp)
                    model.SCHA_Unit = tmp;
            }
            if (model.SwitchPointsB != null)
            {
                tmp = GetChanelUnit(model, model.SwitchPointsB.Chanel);
                if (model.SCHB_Unit != tmp)
                    model.SCHB_Unit = tmp;
            }

            // Messraster: X bei Y=F(X), sonst Zeit
            tmp = model.MeasureFunction == "Y=F(X)" ? model.EinheitX : "ms";
            if (model.RAST_Unit != tmp)
                model.RAST_Unit = tmp;

            // Bezug
            tmp = model.ReferenceSetting == "ABS" ? "" : model.EinheitY;
            // With reference setting ABS the BZUG Y unit is blank; any other setting shows
            // EinheitY.
            if (model.BZUG_YUnit != tmp)
                model.BZUG_YUnit = tmp;

            // Start/Stop intern
            tmp = model.ControlMode == "INTERNY" ? model.EinheitY : model.EinheitX;
            if (model.STSP_Unit != tmp)
                model.STSP_Unit = tmp;

            // The method always returns true, so a caller cannot learn from the result whether
            // anything changed.
            return true;
        }

        private static string GetUnit(string[] units, int index)
        {
            if (units == null || index < 0 || index >= units.Length) return string.Empty;
            return units[index];
        }

        private static string GetChanelUnit(IDC9310UnitModel model, string chanel)
        {
            // Only the exact text X selects EinheitX; any other value, including null, gives
            // EinheitY.
            return chanel == "X" ? model.EinheitX : model.EinheitY;
        }
    }
}
