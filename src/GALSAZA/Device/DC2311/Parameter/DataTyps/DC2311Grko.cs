/*
 * Holds four resistance readings, each kept as the number and unit text it was read with, and
 * converts them to and from one comma-separated text. The ohm properties scale each stored pair to
 * ohms through GetOhmValue. The Persistable getter writes those ohm values with no unit. The
 * setter splits each field into a number and an optional unit, and changes the stored pairs only
 * when all four numbers parse. IsValid reports whether the last parse succeeded.
 */
using MeldaTra.Persistence.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Parameter.DataTyps
{
    public class DC2311Grko : IBCPPersistable
    {

        #region Properties

        /// <summary>
        /// Reading scales the stored value by its unit. Writing stores the number as given and
        /// forces the unit to "OHM", so the same number reads back unchanged.
        /// </summary>
        public float GRKO_1_ValueOhm
        {
            get
            {
                return GetOhmValue(GRKO_1_Value, GRKO_1_Unit);

            }
            set
            {
                GRKO_1_Value = value;
                GRKO_1_Unit = "OHM";
            }
        }

        public float GRKO_1_Value { get; set; }

        public string GRKO_1_Unit { get; set; }

        public float GRKO_2_ValueOhm
        {
            get
            {
                return GetOhmValue(GRKO_2_Value, GRKO_2_Unit);
            }
            set
            {
                GRKO_2_Value = value;
                GRKO_2_Unit = "OHM";
            }
        }

        public float GRKO_2_Value { get; set; }

        public string GRKO_2_Unit { get; set; }

        public float GRKO_3_ValueOhm
        {
            get
            {
                return GetOhmValue(GRKO_3_Value, GRKO_3_Unit);
            }
            set
            {
                GRKO_3_Value = value;
                GRKO_3_Unit = "OHM";
            }
        }

        public float GRKO_3_Value { get; set; }

        public string GRKO_3_Unit { get; set; }

        public float GRKO_4_ValueOhm
        {
            get
            {
                return GetOhmValue(GRKO_4_Value, GRKO_4_Unit);
            }
            set
            {
                GRKO_4_Value = value;
                GRKO_4_Unit = "OHM";
            }
        }

        public float GRKO_4_Value { get; set; }

        public string GRKO_4_Unit { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The unit must match one of the listed spellings exactly. Any other text, including null
        /// or empty, falls to the default and the value is taken as ohms. For example, 2.5 with
        /// "mOhm" gives 0.0025, and 1.5 with "KOHM" gives 1500.
        /// </summary>
        private float GetOhmValue(float valWithUnit, string Unit)
        {
            switch (Unit)
            {
                case "µOHM":
                case "µOhm":
                    return valWithUnit / 1000000;
                case "mOHM":
                case "mOhm":
                    return valWithUnit / 1000;
                case "kOHM":
                case "kOhm":
                case "KOHM":
                case "KOhm":
                    return valWithUnit * 1000;
                case "MOHM":
                case "MOhm":
                    return valWithUnit * 1000000;
                default:
                    return valWithUnit;
            }
        }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The values are written in ohms with invariant formatting and no unit, for
                // example "1500,0.5,2,3". The setter reads fields without a unit as "OHM", so this
                // text round-trips.
                return $"{GRKO_1_ValueOhm.ToString(NumberFormatInfo.InvariantInfo)},{GRKO_2_ValueOhm.ToString(NumberFormatInfo.InvariantInfo)},{GRKO_3_ValueOhm.ToString(NumberFormatInfo.InvariantInfo)},{GRKO_4_ValueOhm.ToString(NumberFormatInfo.InvariantInfo)}";
            }
            set
            {
                // The empty catch below swallows every exception, including the field-count
                // exception and one from a null value. The setter therefore never throws and
                // simply leaves IsValid false.
                try
                {
                    // IsValid is cleared first, so any early exit or failed parse leaves it false
                    // while the stored values are left untouched.
                    IsValid = false;
                    string[] strArr = value.Split(',');

                    // Fields after the fourth are ignored.
                    if (strArr.Length < 4)
                        throw new NotSupportedException($"{nameof(DC2311Grko)} Set Persistable={value}");

                    float grko_1_Value;
                    string grko_1_Unit;
                    bool grko_1_Conv;
                    // TrimStart drops the space that usually follows a comma. The first
                    // space-separated token is the number and the second is the unit, so " 1.5
                    // kOHM" gives "1.5" and "kOHM". Any further tokens are ignored.
                    string[] strArrWw = strArr[0].TrimStart().Split(' ');
                    if (strArrWw.Length > 1)
                    {
                        grko_1_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_1_Value);
                        grko_1_Unit = strArrWw[1];
                    }
                    else
                    {
                        grko_1_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_1_Value);
                        // A bare number is taken as ohms, which matches what the getter writes.
                        grko_1_Unit = "OHM";
                    }
                        

                    float grko_2_Value;
                    string grko_2_Unit;
                    bool grko_2_Conv;
                    strArrWw = strArr[1].TrimStart().Split(' ');
                    if (strArrWw.Length > 1)
                    {
                        grko_2_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_2_Value);
                        grko_2_Unit = strArrWw[1];
                    }
                    else
                    {
                        grko_2_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_2_Value);
                        grko_2_Unit = "OHM";
                    }


                    float grko_3_Value;
                    string grko_3_Unit;
                    bool grko_3_Conv;
                    strArrWw = strArr[2].TrimStart().Split(' ');
                    if (strArrWw.Length > 1)
                    {
                        grko_3_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_3_Value);
                        grko_3_Unit = strArrWw[1];
                    }
                    else
                    {
                        grko_3_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_3_Value);
                        grko_3_Unit = "OHM";
                    }


                    float grko_4_Value;
                    string grko_4_Unit;
                    bool grko_4_Conv;
                    strArrWw = strArr[3].TrimStart().Split(' ');
                    if (strArrWw.Length > 1)
                    {
                        grko_4_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_4_Value);
                        grko_4_Unit = strArrWw[1];
                    }
                    else
                    {
                        grko_4_Conv = float.TryParse(strArrWw[0].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out grko_4_Value);
                        grko_4_Unit = "OHM";
                    }
                    
                    // The update is all-or-nothing: if any of the four numbers fails to parse,
                    // every value and unit keeps its previous content.
                    if (grko_1_Conv && grko_2_Conv && grko_3_Conv && grko_4_Conv)
                    {
                        GRKO_1_Value = grko_1_Value;
                        GRKO_2_Value = grko_2_Value;
                        GRKO_3_Value = grko_3_Value;
                        GRKO_4_Value = grko_4_Value;
                        GRKO_1_Unit = grko_1_Unit;
                        GRKO_2_Unit = grko_2_Unit;
                        GRKO_3_Unit = grko_3_Unit;
                        GRKO_4_Unit = grko_4_Unit;
                        IsValid = true;
                    }
                }
                catch
                {

                }
            }
        }

        public bool IsValid { get; protected set; }
        #endregion
    }
}
