/*
 * Holds one window's settings and converts them to and from one space-separated line through
 * Persistable for IBCPPersistable storage. The line carries WindowType, then the floats P3 to P6,
 * then the integers P7 to P9. The setter reports through IsValid whether at least eight tokens
 * were present.
 */
using System;
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306WindowSetting : IBCPPersistable
    {
        public int WindowType { get; set; }
        /// <summary>
        /// YChannel is a field with a default of 1. It is not part of the Persistable text, so it
        /// is neither written nor restored.
        /// </summary>
        public int YChannel = 1;
        public float P3 { get; set; }
        public float P4 { get; set; }
        public float P5 { get; set; }
        public float P6 { get; set; }
        public int P7 { get; set; }
        public int P8 { get; set; }
        public int P9 { get; set; }

        public string Persistable
        {
            get
            {
                // P3 to P9 sit at token positions 1 to 7, after WindowType at position 0. For
                // example, WindowType=2, P3=1.5, P4=0, P5=10, P6=20, P7=0, P8=1, P9=0 gives "2 1.5
                // 0 10 20 0 1 0".
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", WindowType, P3.ToString(NumberFormatInfo.InvariantInfo),
                   P4.ToString(NumberFormatInfo.InvariantInfo), P5.ToString(NumberFormatInfo.InvariantInfo), P6.ToString(NumberFormatInfo.InvariantInfo),
                   P7, P8, P9);
                
            }
            set
            {
                // IsValid is cleared first, so a null or short value leaves it false.
                IsValid = false;

                try
                {
                    string[] valueArray = value.Split(new char[] { ' ' });
                    // With fewer than eight tokens, all properties keep their old values, and
                    // extra tokens are ignored.
                    if (valueArray.Length < 8) 
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    int iTemp = 0;
                    float fTemp = 0;
                    int.TryParse(valueArray[0], out iTemp);
                    this.WindowType = iTemp;
                    // P3 to P6 read with the invariant culture and NumberStyles.Float, so "1e1"
                    // reads as 10. A token that does not parse gives 0.
                    float.TryParse(valueArray[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P3 = fTemp;
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P4 = fTemp;
                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P5 = fTemp;
                    float.TryParse(valueArray[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.P6 = fTemp;
                    // P7 to P9 are integers, so a token such as "2.0" does not parse and gives 0.
                    int.TryParse(valueArray[5], out iTemp); this.P7 = iTemp;
                    int.TryParse(valueArray[6], out iTemp); this.P8 = iTemp;
                    int.TryParse(valueArray[7], out iTemp); this.P9 = iTemp;
                    IsValid = true;

                }
                catch
                { }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="DC9306WindowSetting"/> is valid.
        /// </summary>
        /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
        public bool IsValid { get; protected set; }
    }
}
