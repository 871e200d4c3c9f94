/*
 * Holds six float values and an integer Count and converts them to and from one space-separated
 * line through Persistable for IBCPPersistable storage. The getter writes Mx, My, Kx, Ky, TareX,
 * TareY and Count in that order. The setter reads the same seven positions back and reports
 * success through IsValid.
 */
using MeldaTra.Persistence.Contracts;
using System;
using System.Globalization;
namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306CurveParameter : IBCPPersistable
    {
        public float Mx { get; set; }
        public float My { get; set; }
        public float Kx { get; set; }
        public float Ky { get; set; }
        public float TareX { get; set; }
        public float TareY { get; set; }
        public int Count { get; set; }

        public string Persistable
        {
            get
            {
                // Count is written as a plain integer in the last position, and the six floats use
                // the invariant "." decimal point.
                return string.Format("{0} {1} {2} {3} {4} {5} {6}", Mx.ToString(NumberFormatInfo.InvariantInfo), My.ToString(NumberFormatInfo.InvariantInfo),
                    Kx.ToString(NumberFormatInfo.InvariantInfo), Ky.ToString(NumberFormatInfo.InvariantInfo), TareX.ToString(NumberFormatInfo.InvariantInfo), TareY.ToString(NumberFormatInfo.InvariantInfo), Count);

            }
            set
            {
                // IsValid is reset so that a null value or a value that is too short leaves it
                // false after the empty catch.
                IsValid = false;
                try
                {
                    string[] valueArray = value.Split(new char[] { ' ' });
                    // A value with fewer than seven tokens leaves every property unchanged. A
                    // value with extra tokens is accepted, and the extra tokens are ignored.
                    if (valueArray.Length < 7) throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    int iTemp = 0;
                    float fTemp = 0;
                    // Count sits at index 6 even though it is read first. TryParse does not throw
                    // here, so the read order does not matter, and all seven properties are set
                    // together. A token that does not parse gives 0.
                    int.TryParse(valueArray[6], out iTemp);
                    this.Count = iTemp;

                    float.TryParse(valueArray[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.Mx = fTemp;
                    float.TryParse(valueArray[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.My = fTemp;
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.Kx = fTemp;
                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.Ky = fTemp;
                    float.TryParse(valueArray[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.TareX = fTemp;
                    float.TryParse(valueArray[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.TareY = fTemp;
                    // For example, "1 2 0.5 0.5 0 0 3" gives Mx=1, My=2, Kx=0.5, Ky=0.5, TareX=0,
                    // TareY=0, Count=3 and IsValid true.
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
