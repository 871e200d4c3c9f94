/*
 * Converts one channel's six limits to and from a single comma-separated text through the
 * Persistable property. Reading it formats the six floats in a fixed order. Assigning it parses
 * the text back and records in IsValid whether the whole text was accepted, so callers should
 * check IsValid after every assignment.
 */
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    /// <summary>
    /// Six limits of one channel persisted as "Rdc lower,Rdc upper,Rac lower,Rac upper,Ucell
    /// lower,Ucell upper" with the invariant culture, e.g. "0.5,1.5,0.2,0.8,3.6,4.2".
    /// </summary>
    public class DC2511LIMT : IBCPPersistable
    {
        public float LowerLimitRdc { get; set; }
        public float UpperLimitRdc { get; set; }
        public float LowerLimitRac { get; set; }
        public float UpperLimitRac { get; set; }
        public float LowerLimitUcell { get; set; }
        public float UpperLimitUcell { get; set; }

        public string Persistable
        {
            get
            {
                // The invariant culture forces a dot as the decimal sign; a culture with a decimal
                // comma would split each number into two fields, and the setter would then read
                // the wrong values.
                return string.Format("{0},{1},{2},{3},{4},{5}", LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
                                                                UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
                                                                LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
                                                                UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
                                                                LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
                                                                UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            }

            set
            {
                // Cleared first so that any early return or swallowed exception leaves IsValid
                // false, including a null text, which makes Split throw, and a text that is too
                // short.
                IsValid = false;
                try
                {
                    string[] values = value.Split(',');
                    if (values.Length < 6)
                    {
                        throw new System.NotSupportedException(string.Format("DC2511LIMT Set Persistable={0}", value));
                    }
                    // All six fields are parsed into this buffer before any property is touched,
                    // so a text such as "0.5,x,0.2,0.8,3.6,4.2" leaves every old limit unchanged.
                    // Fields after the sixth are ignored.
                    float[] limits = new float[6];
                    for (int i = 0; i < 6; i++)
                    {
                        if (!float.TryParse(values[i].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out limits[i]))
                        {
                            return;
                        }
                    }
                    LowerLimitRdc = limits[0];
                    UpperLimitRdc = limits[1];
                    LowerLimitRac = limits[2];
                    UpperLimitRac = limits[3];
                    LowerLimitUcell = limits[4];
                    UpperLimitUcell = limits[5];

                    IsValid = true;
                }
                catch
                {

                }
            }
        }
        public bool IsValid { get; protected set; }
    }
}
