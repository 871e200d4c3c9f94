/*
 * Holds four float bounds, XMin, XMax, YMin and YMax, and converts them to and from one
 * space-separated line through Persistable. The setter reports through IsValid whether the text
 * had enough tokens.
 */
using System;
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306ManualZoom : IBCPPersistable
    {
        public float XMin { get; set; }
        public float XMax { get; set; }
        public float YMin { get; set; }
        public float YMax { get; set; }
     
        /// <summary>
        /// 持久化字串
        /// </summary>
        public string Persistable
        {
            get
            {
                // For example, XMin=0, XMax=10.5, YMin=-1, YMax=2 is written as "0 10.5 -1 2"
                // whatever the culture of the machine.
                return string.Format("{0} {1} {2} {3}", XMin.ToString(NumberFormatInfo.InvariantInfo), XMax.ToString(NumberFormatInfo.InvariantInfo),
                    this.YMin.ToString(NumberFormatInfo.InvariantInfo), this.YMax.ToString(NumberFormatInfo.InvariantInfo));
            }
            set
            {
                // IsValid is cleared first so that a null or short value leaves it false.
                IsValid = false;

                try
                {
                      string[] valueArray = value.Split(new char[] { ' ' });
                    // With fewer than four tokens, all four bounds keep their old values.
                    if (valueArray.Length < 4) 
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    float fTemp = 0;
                    // NumberStyles.Float accepts a sign and an exponent, so "1e2" reads as 100. A
                    // token that does not parse gives 0. Nothing here checks that XMin is below
                    // XMax.
                    float.TryParse(valueArray[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.XMin = fTemp;
                    float.TryParse(valueArray[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.XMax = fTemp;
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMin = fTemp;
                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); this.YMax = fTemp;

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
