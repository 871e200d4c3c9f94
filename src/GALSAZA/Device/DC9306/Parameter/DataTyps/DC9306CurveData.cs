/*
 * Converts eight float curve values to and from one space-separated text line through Persistable,
 * so the object can be stored and restored through the IBCPPersistable contract. Reading
 * Persistable writes the values in a fixed order. Assigning it splits the text, reads the values
 * back by position and sets IsValid to report whether the assignment succeeded.
 */
using System;
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306CurveData : IBCPPersistable
    {
        public float LastX { get; set; }
        public float LastY { get; set; }
        public float XMaxX { get; set; }
        public float XMaxY { get; set; }
        public float YMinX { get; set; }
        public float YMinY { get; set; }
        public float YMaxX { get; set; }
        public float YMaxY { get; set; }

     
        /// <summary>
        /// 持久化字串
        /// </summary>
        public string Persistable
        {
            get
            {
                // The positions are LastX, LastY, XMaxX, XMaxY, YMinX, YMinY, YMaxX, YMaxY, each
                // written with a "." decimal point. The setter reads them back index by index in
                // the same order, so reordering one side breaks the other.
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", LastX.ToString(NumberFormatInfo.InvariantInfo), LastY.ToString(NumberFormatInfo.InvariantInfo),
                    this.XMaxX.ToString(NumberFormatInfo.InvariantInfo), this.XMaxY.ToString(NumberFormatInfo.InvariantInfo), this.YMinX.ToString(NumberFormatInfo.InvariantInfo), this.YMinY.ToString(NumberFormatInfo.InvariantInfo),
                    this.YMaxX.ToString(NumberFormatInfo.InvariantInfo), this.YMaxY.ToString(NumberFormatInfo.InvariantInfo));
            }
            set
            {
                // IsValid is cleared first so that any early exit from the try, including a null
                // value whose Split throws, leaves it false.
                IsValid = false;

                try
                {

                      // The split is on a single space, so two spaces in a row give an empty
                      // token; that token parses as 0 and pushes every later value one position
                      // along.
                      string[] valueArray = value.Split(new char[] { ' ' });
                    // With fewer than eight tokens, the code leaves before any property changes,
                    // so the old values stay and the empty catch swallows the exception. Tokens
                    // after the eighth are ignored.
                    if (valueArray.Length < 8) 
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    float fTemp = 0;
                    // TryParse writes 0 into fTemp when a token does not parse, so "abc" becomes 0
                    // while IsValid still ends true.
                    float.TryParse(valueArray[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.LastX = fTemp;
                    float.TryParse(valueArray[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.LastY = fTemp;
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.XMaxX = fTemp;
                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.XMaxY = fTemp;
                    float.TryParse(valueArray[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMinX = fTemp;
                    float.TryParse(valueArray[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMinY = fTemp;
                    float.TryParse(valueArray[6], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMaxX = fTemp;
                    float.TryParse(valueArray[7], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMaxY = fTemp;
   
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
