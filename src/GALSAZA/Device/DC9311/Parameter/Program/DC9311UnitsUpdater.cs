using System;
using System.Globalization;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    public class DC9311UnitsUpdater
    {
        public static bool UpdateAllUnits(IDC9311UnitModel model)
        {
            // The unit table is built when it is still null. Its first three entries always take
            // the current BEIN_0..BEIN_2 texts, and the fixed units follow.
            // EINH_X and EINH_Y index into this table: index 3 gives "mm" and index 5 gives "kN".
            if (model.DeviceUnits == null)
                model.DeviceUnits = new string[] { model.BEIN_0, model.BEIN_1, model.BEIN_2, "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
            model.DeviceUnits[0] = model.BEIN_0;
            model.DeviceUnits[1] = model.BEIN_1;
            model.DeviceUnits[2] = model.BEIN_2;
            
            // X and Y are resolved first because the envelope, threshold and trapezoid steps below
            // read EinheitX and EinheitY. Moving those steps above this one would give them the
            // units from before the update.
            String temp = GetChanelUnit(model, 0);
            // Each unit is assigned only when it differs, so a value that has not changed is never
            // written again.
            if (model.EinheitX != temp)
                model.EinheitX = temp;

            temp = GetChanelUnit(model, 1);
            if (model.EinheitY != temp)
                model.EinheitY = temp;

            // Switch channel units are only updated when SCHA_1 exists. Each Chanel is passed to
            // GetChanelUnit, which accepts only 0 or 1 and throws for any other value.
            if (model.SCHA_1 != null)
            {
                temp = GetChanelUnit(model, model.SCHA_1.Chanel);
                if (model.SCHA_1Unit != temp)
                    model.SCHA_1Unit = temp;

                temp = GetChanelUnit(model, model.SCHA_2.Chanel);
                if (model.SCHA_2Unit != temp)
                    model.SCHA_2Unit = temp;

                temp = GetChanelUnit(model, model.SCHA_3.Chanel);
                if (model.SCHA_3Unit != temp)
                    model.SCHA_3Unit = temp;

                temp = GetChanelUnit(model, model.SCHA_4.Chanel);
                if (model.SCHA_4Unit != temp)
                    model.SCHA_4Unit = temp;

                temp = GetChanelUnit(model, model.SCHA_5.Chanel);
                if (model.SCHA_5Unit != temp)
                    model.SCHA_5Unit = temp;

                temp = GetChanelUnit(model, model.SCHA_6.Chanel);
                if (model.SCHA_6Unit != temp)
                    model.SCHA_6Unit = temp;
            }

            //Hüllkurve 1
            temp = GetEnvelopeHKDEUnit(model);
            if (model.Envelope1_HKDEUnit != temp)
                model.Envelope1_HKDEUnit = temp;

            temp = GetEnvelopeHKGRUnit(model);
            if (model.Envelope1_HKGRUnit != temp)
                model.Envelope1_HKGRUnit = temp;


            //Schwelle 1
            temp = GetThresholdUnit(model, 1, 0);
            if (model.Threshold1_UnitA != temp)
                model.Threshold1_UnitA = temp;

            temp = GetThresholdUnit(model, 1, 1);
            if (model.Threshold1_UnitB != temp)
                model.Threshold1_UnitB = temp;


            //Schwelle 2
            temp = GetThresholdUnit(model, 2, 0);
            if (model.Threshold2_UnitA != temp)
                model.Threshold2_UnitA = temp;

            temp = GetThresholdUnit(model, 2, 1);
            if (model.Threshold2_UnitB != temp)
                model.Threshold2_UnitB = temp;


            //Trapezfester 1
            temp = model.TTYP_1 == 0 ? model.EinheitX : model.EinheitY;
            if (model.TrapezWindow1_AUnit != temp)
                model.TrapezWindow1_AUnit = temp;

            temp = model.TTYP_1 == 1 ? model.EinheitX : model.EinheitY;
            if (model.TrapezWindow1_BUnit != temp)
                model.TrapezWindow1_BUnit = temp;


            //Trapezfester 2
            temp = model.TTYP_2 == 0 ? model.EinheitX : model.EinheitY;
            if (model.TrapezWindow2_AUnit != temp)
                model.TrapezWindow2_AUnit = temp;

            temp = model.TTYP_2 == 1 ? model.EinheitX : model.EinheitY;
            if (model.TrapezWindow2_BUnit != temp)
                model.TrapezWindow2_BUnit = temp;


            //Maximalwert
            temp = GetSTOM_Unit(model, model.STOM);
            if (model.STOM_Unit != temp)
                model.STOM_Unit = temp;


            //Minimalwert
            temp = GetSTAM_Unit(model, model.STAM);
            if (model.STAM_Unit != temp)
                model.STAM_Unit = temp;


            //BZUG
            temp = GetBZUG_YUnit(model, model.BZUG);
            if (model.BZUG_YUnit != temp)
                model.BZUG_YUnit = temp;


            //Kalibrierpunkt 0
            temp = GetKalUnit(model, 0);
            if (model.KalUnitX != temp)
                model.KalUnitX = temp;


            //Kalibrierpunkt 1
            temp = GetKalUnit(model, 1);
            if (model.KalUnitY != temp)
                model.KalUnitY = temp;

            // This always returns true. Any failure surfaces as an exception from the helpers, and
            // units assigned before that point stay updated.
            return true;
        }
        /// <summary>Bestimmt die Kalibriereinheit des Kanals</summary>
        /// <param name="chanel">Umzusetzender Kanal: 0=X, 1=Y</param>
        /// <returns>Gerätegemäße Einheit des Logikkanals (z.B. für X mm, kN, Nm, bar, u.v.a.)</returns>
        private static string GetKalUnit(IDC9311UnitModel Model, int chanel)
        {
            int pos;
            //Position bestimmen
            switch (chanel)
            {
                case 0:
                    pos = Model.EINH_X;
                    break;
                case 1:
                    pos = Model.EINH_Y;
                    break;
                default:
                    throw new NotSupportedException("UnitChanel: " + chanel);
            }

            //Kanal ist Eingang => Einheit: V/V
            switch (Model.KANA[chanel])
            {
                case 2: return "mV/V"; //Brückenspannung
                case 0: return "V/V"; //Brückenspannung
                case 1: //Verschiebeweg
                case 3:
                    return "V";         //Brückenspannung
                case 4: return "nC";
            }

            //Kanal ist Logik => Einheit holen
            return Model.DeviceUnits[pos];
        }
        /// <summary>Bestimmt die realle x-Einheit des Kanals</summary>
        /// <param name="chanel">Umzusetzender Kanal: 0=X, 1=Y</param>
        /// <returns>Gerätegemäße Einheit des Logikkanals (z.B. für X mm, kN, Nm, bar, u.v.a.)</returns>
        private static string GetChanelUnit(IDC9311UnitModel Model, int chanel)
        {
            int pos;
            //Position bestimmen
            switch (chanel)
            {
                case 0:
                    pos = Model.EINH_X;
                    break;
                case 1:
                    pos = Model.EINH_Y;
                    break;
                default:
                    throw new NotSupportedException("UnitChanel: " + chanel);
            }


            //Kanal ist Zeit => Einheit: sek.
            if (Model.KANA[chanel] == 5) return "s";

            //Kanal ist Logik => Einheit holen
            return Model.DeviceUnits[pos];
        }
        /// <summary> Einheit der Hüllkurvengrenze holen </summary>
        private static String GetEnvelopeHKGRUnit(IDC9311UnitModel Model)
        {
            // HKES 0 or 1 puts the limit in X and the delta in Y, and every other value swaps
            // them. This must stay the mirror of GetEnvelopeHKDEUnit.
            if ((Model.HKES_1 == 0) | (Model.HKES_1 == 1)) //Hüllkurve in X?
                return Model.EinheitX; //Ja: Einheit x
            else //Nein: Einheit y
                return Model.EinheitY;
        }
        /// <summary> Einheit der Hüllkurvendeltas holen </summary>
        private static String GetEnvelopeHKDEUnit(IDC9311UnitModel Model)
        {
            if ((Model.HKES_1 == 0) | (Model.HKES_1 == 1)) //Hüllkurve in X?
                return Model.EinheitY;  //Ja: Einheit y
            else //Nein: Einheit x
                return Model.EinheitX;
        }
        /// <summary> Einheit des Schwellen Kanals holen </summary>
        private static String GetThresholdUnit(IDC9311UnitModel Model, int channel, int typ)
        {
            // A threshold side gets X when STYP equals typ. With STYP_1 = 0, UnitA is X and UnitB
            // is Y. With STYP_1 = 1 they are reversed. Any other STYP value gives Y to both.
            switch (channel)
            {
                case 1:
                    if (Model.STYP_1 == typ)
                        return Model.EinheitX;
                    else
                        return Model.EinheitY;
                case 2:
                    if (Model.STYP_2 == typ)
                        return Model.EinheitX;
                    else
                        return Model.EinheitY;

                // Channel numbers other than 1 or 2 fall back to the X unit instead of throwing.
                default:
                    return Model.EinheitX;
            }
        }
        /// <summary> Einheit des Fenster Kanals holen für FunktionDSK </summary>
        private static String GetWindowUnitYFDSK(IDC9311UnitModel Model, int iWindowNo)
        {
            // The result is the window unit divided by the X unit, for example "kN/mm".
            return String.Format("{0}/{1}", GetWindowUnitY(Model, iWindowNo), Model.EinheitX);
        }
        /// <summary> Logikeinheit des Fenster Kanals holen </summary>
        private static String GetWindowUnitY(IDC9311UnitModel Model, int iWindowNo)
        {
            return GetChanelUnit(Model, 0);
        }
        /// <summary> Einheit des Fertig-Bit in Y-Achse holen </summary>
        private static String GetBZUG_YUnit(IDC9311UnitModel Model, int iBZUG)
        {
            // Values 0 and 1 carry no unit. Any value above 9 or below 0 throws, which stops
            // UpdateAllUnits after the earlier units have already been written.
            switch (iBZUG)
            {
                case 0:
                case 1: //Ohne Bedingung
                    return "";
                case 2:
                case 3:
                case 4:
                case 5:
                    return GetChanelUnit(Model, 1); //Y-Achse
                case 6:
                case 7:
                case 8:
                case 9:
                    return "s"; //Zeitkanal
                default:
                    throw new NotSupportedException("GetBZUG_YUnit: " + iBZUG);
            }
        }
        /// <summary> Einheit des Minimalwert-Bit in Y-Achse holen </summary>
        private static String GetSTAM_Unit(IDC9311UnitModel Model, int iSTAM)
        {
            switch (iSTAM)
            {
                case 0: //Ohne Bedingung
                    return "";
                case 1:
                case 2: //X-Achse
                    return GetChanelUnit(Model, 0);
                case 3:
                case 4: //Y-Achse
                    return GetChanelUnit(Model, 1);
                case 5:
                case 6: //Zeitkanal
                    return "s";
                default:
                    throw new NotSupportedException("GetSTAM_Unit: " + iSTAM);
            }
        }
        /// <summary> Einheit des Maximalwert-Bit in Y-Achse holen </summary>
        private static String GetSTOM_Unit(IDC9311UnitModel Model, int iSTOM)
        {
            // Values 5 to 8 do not go through a channel lookup: 5 is fixed to "s", and 6, 7 and 8
            // have no unit (the 9311 has no third channel).
            switch (iSTOM)
            {
                case 0: //Ohne Bedingung
                    return "";
                case 1:
                case 2: //X-Achse
                    return GetChanelUnit(Model, 0);
                case 3:
                case 4: //Y-Achse
                    return GetChanelUnit(Model, 1);
                case 5: //Zeitkanal
                    return "s";
                case 6: //WPK Bedingung
                    return "";
                case 7:
                case 8: //KWA
                    return "";
                default:
                    throw new NotSupportedException("GetSTOM_Unit: " + iSTOM);
            }
        }
        /// <summary> Anstieg-Einheit holen (3-Punkt-Anstiegsauswertung) </summary>
        private static String GetAUFB_Unit(IDC9311UnitModel Model)
        {
            // The result is a slope unit formed as X over Y, for example "mm/kN".
            return String.Format("{0}/{1}", Model.EinheitX, Model.EinheitY);
        }
    }
    /// <summary>Klasse für das Parsen von Strings, die Float-Werte enthalten können</summary>
    public class CheckFloat : IBCPPersistable
    {
        public float Value
        {
            get;
            set;
        }

        /// <para>Benutzen Sie diese Property zum Serialisieren</para>
        public string Persistable
        {
            get
            {
                // The invariant culture keeps the decimal point as "." on every system locale, so
                // "1.5" reads back the same.
                return string.Format("{0}", Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            set
            {
                // IsValid is cleared before parsing, so a rejected value never keeps the flag from
                // an earlier valid one.
                this.IsValid = false;
                float val = 0;
                // Parsing also uses the invariant culture, so text written by the getter
                // round-trips.
                bool isOk = float.TryParse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out val);
                // Parsed text that is infinite or NaN counts as invalid, as does text that fails
                // to parse, such as "abc".
                this.IsValid = isOk && !float.IsInfinity(val) && !float.IsNaN(val) && !float.IsNegativeInfinity(val) && !float.IsPositiveInfinity(val);
                // An invalid value is stored as NaN, so callers must check IsValid rather than
                // relying on Value.
                this.Value = IsValid ? val : float.NaN;
            }
        }

        public Boolean IsValid { get; protected set; }
    }
}
