/*
 * Carries ten float values, P1 to P10, and converts them to and from one space-separated line
 * through Persistable for IBCPPersistable storage. The getter writes P1 to P10 in order with the
 * invariant culture. The setter reads them back from the same positions and sets IsValid only when
 * at least ten tokens were present.
 */
using System;
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306NumericResult : IBCPPersistable
    {
        public float P1 { get; set; }
        public float P2 { get; set; }
        public float P3 { get; set; }
        public float P4 { get; set; }
        public float P5 { get; set; }
        public float P6 { get; set; }
        public float P7 { get; set; }
        public float P8 { get; set; }
        public float P9 { get; set; }
        public float P10 { get; set; }

        public string Persistable
        {
            get
            {
                // The argument order must match the setter's indices 0 to 9. Each float uses "."
                // as its decimal separator, so the text reads back the same on any culture.
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}", P1.ToString(NumberFormatInfo.InvariantInfo), P2.ToString(NumberFormatInfo.InvariantInfo),
                    P3.ToString(NumberFormatInfo.InvariantInfo), P4.ToString(NumberFormatInfo.InvariantInfo), P5.ToString(NumberFormatInfo.InvariantInfo), P6.ToString(NumberFormatInfo.InvariantInfo),
                    P7.ToString(NumberFormatInfo.InvariantInfo), P8.ToString(NumberFormatInfo.InvariantInfo), P9.ToString(NumberFormatInfo.InvariantInfo), P10.ToString(NumberFormatInfo.InvariantInfo));
            }
            set
            {
                // IsValid is reset first. If Split throws on a null value, the empty catch leaves
                // it false.
                IsValid = false;

                try
                {
                    // The split is on a single space, so repeated spaces create empty tokens that
                    // parse as 0 and shift later values.
                    string[] valueArray = value.Split(new char[] { ' ' });
                    // With fewer than ten tokens, the code stops before any assignment, so P1 to
                    // P10 keep their previous values.
                    if (valueArray.Length < 10) 
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    float fTemp = 0;
                    // NumberStyles.Float does not allow group separators, so a token such as "1,5"
                    // fails and gives 0, while "2.5E1" gives 25.
                    float.TryParse(valueArray[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P1 = fTemp;
                    float.TryParse(valueArray[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P2 = fTemp;
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P3 = fTemp;
                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P4 = fTemp;
                    float.TryParse(valueArray[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P5 = fTemp;
                    float.TryParse(valueArray[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P6 = fTemp;
                    float.TryParse(valueArray[6], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P7 = fTemp;
                    float.TryParse(valueArray[7], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P8 = fTemp;
                    float.TryParse(valueArray[8], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P9 = fTemp;
                    float.TryParse(valueArray[9], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P10 = fTemp;
                    // This point is reached only after the length check, because TryParse does not
                    // throw. All ten properties have then been replaced.
                    IsValid = true;

                }
                catch
                { }
            }
        }

        /// <summary>
        /// true if [is valid].
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid { get; protected set; }
    }
}
