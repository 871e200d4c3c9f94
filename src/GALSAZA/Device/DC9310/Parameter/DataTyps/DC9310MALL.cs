/*
 * Holds the 25 general curve fields of a measurement and converts them to and from one comma
 * separated line with fixed positions 0 to 24. The getter formats floats and bools through
 * DC9310PersistableValues and ints with ToString. The setter parses every numeric and flag field
 * into locals first and assigns the properties only after all of them succeed. The object is
 * therefore either fully updated with IsValid true, or unchanged with IsValid false. The text
 * fields at positions 0, 1 and 9 are taken as trimmed strings without checks.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// MALL? general curve data of a measurement, the 25 comma separated fields P1 to P25:
    /// units, scaling, counters, result, extreme/end/start points and the overload flags.
    /// </summary>
    public class DC9310MALL : IBCPPersistable
    {
        #region Properties

        public string MALL_UnitX { get; set; }
        public string MALL_UnitY { get; set; }
        /// <summary>
        /// MALL_Mx, MALL_My, MALL_Kx and MALL_Ky occupy positions 2 to 5 of the line.
        /// </summary>
        public float MALL_Mx { get; set; }
        public float MALL_My { get; set; }
        public float MALL_Kx { get; set; }
        public float MALL_Ky { get; set; }
        /// <summary>
        /// The three counters at positions 6 to 8 are the only integer fields; MALL_Result at
        /// position 9 sits between them and the float points.
        /// </summary>
        public int MALL_MeasCount { get; set; }
        public int MALL_PieceCount { get; set; }
        public int MALL_NioCount { get; set; }
        public string MALL_Result { get; set; }
        /// <summary>
        /// The extreme points follow as X,Y pairs at positions 10 to 17, in the order Ymin, Ymax,
        /// Xmin, Xmax.
        /// </summary>
        public float MALL_Ymin_X { get; set; }
        public float MALL_Ymin_Y { get; set; }
        public float MALL_Ymax_X { get; set; }
        public float MALL_Ymax_Y { get; set; }
        public float MALL_Xmin_X { get; set; }
        public float MALL_Xmin_Y { get; set; }
        public float MALL_Xmax_X { get; set; }
        public float MALL_Xmax_Y { get; set; }
        /// <summary>
        /// The end point comes before the start point in the line: End at 18 and 19, Start at 20
        /// and 21.
        /// </summary>
        public float MALL_End_X { get; set; }
        public float MALL_End_Y { get; set; }
        public float MALL_Start_X { get; set; }
        public float MALL_Start_Y { get; set; }
        /// <summary>
        /// The three flags at positions 22 to 24 go through the bool Format and TryParseBool
        /// helpers, so their text form is whatever those two helpers agree on.
        /// </summary>
        public bool MALL_XOverload { get; set; }
        public bool MALL_YOverload { get; set; }
        public bool MALL_OverCount { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The array order defines the line layout, and the setter reads by the same
                // indexes. Moving or adding an entry here needs the same change in the setter and
                // in its length check of 25.
                return string.Join(",", new[]
                {
                    MALL_UnitX,
                    MALL_UnitY,
                    DC9310PersistableValues.Format(MALL_Mx),
                    DC9310PersistableValues.Format(MALL_My),
                    DC9310PersistableValues.Format(MALL_Kx),
                    DC9310PersistableValues.Format(MALL_Ky),
                    MALL_MeasCount.ToString(),
                    MALL_PieceCount.ToString(),
                    MALL_NioCount.ToString(),
                    MALL_Result,
                    DC9310PersistableValues.Format(MALL_Ymin_X),
                    DC9310PersistableValues.Format(MALL_Ymin_Y),
                    DC9310PersistableValues.Format(MALL_Ymax_X),
                    DC9310PersistableValues.Format(MALL_Ymax_Y),
                    DC9310PersistableValues.Format(MALL_Xmin_X),
                    DC9310PersistableValues.Format(MALL_Xmin_Y),
                    DC9310PersistableValues.Format(MALL_Xmax_X),
                    DC9310PersistableValues.Format(MALL_Xmax_Y),
                    DC9310PersistableValues.Format(MALL_End_X),
                    DC9310PersistableValues.Format(MALL_End_Y),
                    DC9310PersistableValues.Format(MALL_Start_X),
                    DC9310PersistableValues.Format(MALL_Start_Y),
                    DC9310PersistableValues.Format(MALL_XOverload),
                    DC9310PersistableValues.Format(MALL_YOverload),
                    DC9310PersistableValues.Format(MALL_OverCount)
                });
            }
            set
            {
                // IsValid is cleared before any check so each early return leaves it false.
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                // Fewer than 25 parts rejects the line; extra parts are ignored, so a longer line
                // still parses.
                if (v.Length < 25) return;

                // Each local is named after the index it comes from; indexes 0, 1 and 9 have none
                // because those fields are text.
                float p2;
                float p3;
                float p4;
                float p5;
                int p6;
                int p7;
                int p8;
                float p10;
                float p11;
                float p12;
                float p13;
                float p14;
                float p15;
                float p16;
                float p17;
                float p18;
                float p19;
                float p20;
                float p21;
                bool p22;
                bool p23;
                bool p24;
                // Parsing stops at the first failing field. For example, a non-numeric value at
                // index 6 returns before any property changes.
                if (!DC9310PersistableValues.TryParseFloat(v[2], out p2)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[3], out p3)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[4], out p4)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[5], out p5)) return;
                if (!DC9310PersistableValues.TryParseInt(v[6], out p6)) return;
                if (!DC9310PersistableValues.TryParseInt(v[7], out p7)) return;
                if (!DC9310PersistableValues.TryParseInt(v[8], out p8)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[10], out p10)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[11], out p11)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[12], out p12)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[13], out p13)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[14], out p14)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[15], out p15)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[16], out p16)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[17], out p17)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[18], out p18)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[19], out p19)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[20], out p20)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[21], out p21)) return;
                if (!DC9310PersistableValues.TryParseBool(v[22], out p22)) return;
                if (!DC9310PersistableValues.TryParseBool(v[23], out p23)) return;
                if (!DC9310PersistableValues.TryParseBool(v[24], out p24)) return;

                // Assignment starts only after every parse has succeeded, which makes the update
                // all or nothing.
                MALL_UnitX = v[0].Trim();
                MALL_UnitY = v[1].Trim();
                MALL_Mx = p2;
                MALL_My = p3;
                MALL_Kx = p4;
                MALL_Ky = p5;
                MALL_MeasCount = p6;
                MALL_PieceCount = p7;
                MALL_NioCount = p8;
                MALL_Result = v[9].Trim();
                MALL_Ymin_X = p10;
                MALL_Ymin_Y = p11;
                MALL_Ymax_X = p12;
                MALL_Ymax_Y = p13;
                MALL_Xmin_X = p14;
                MALL_Xmin_Y = p15;
                MALL_Xmax_X = p16;
                MALL_Xmax_Y = p17;
                MALL_End_X = p18;
                MALL_End_Y = p19;
                MALL_Start_X = p20;
                MALL_Start_Y = p21;
                MALL_XOverload = p22;
                MALL_YOverload = p23;
                MALL_OverCount = p24;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
