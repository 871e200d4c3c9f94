/*
 * Holds the outcome of one window: two integers, Type and Result, then nine float coordinates and
 * values. It converts them to and from one space-separated line through Persistable for
 * IBCPPersistable storage. The getter fixes the token order. The setter reads the same eleven
 * positions back and reports through IsValid whether the text had enough tokens. A new instance
 * reports IsValid false until a successful assignment.
 */
using System;
using MeldaTra.Persistence.Contracts;
using System.Globalization;
namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    /// <summary>
    /// Window結果
    /// </summary>
    public class DC9306WindowResult : IBCPPersistable
    {
        /// <summary>
        /// type
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// result
        /// </summary>
        public int Result { get; set; }

        /// <summary>
        /// point1x
        /// </summary>
        public float EinX { get; set; }

        /// <summary>
        /// Point1y
        /// </summary>
        public float EinY { get; set; }

        /// <summary>
        /// point2x
        /// </summary>
        public float AusX { get; set; }

        /// <summary>
        /// point2y
        /// </summary>
        public float AusY { get; set; }

        /// <summary>
        /// minx
        /// </summary>
        public float MinX { get; set; }

        /// <summary>
        /// miny
        /// </summary>
        public float MinY { get; set; }

        /// <summary>
        /// maxx
        /// </summary>
        public float MaxX { get; set; }

        /// <summary>
        /// maxy
        /// </summary>
        public float MaxY { get; set; }

        /// <summary>
        /// Stg值
        /// </summary>
        public float Stg_DiffY { get; set; }

        /// <summary>
        /// 持久化字串
        /// </summary>
        public string Persistable
        {
            get
            {
                // The token order is Type, Result, EinX, EinY, AusX, AusY, MinX, MinY, MaxX, MaxY,
                // Stg_DiffY. The two integers are written plainly, and the nine floats use the
                // invariant "." decimal point. For example, Type=1, Result=0 with all floats 0
                // except MaxY=2.5 gives "1 0 0 0 0 0 0 0 0 2.5 0".
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}", Type, Result, this.EinX.ToString(NumberFormatInfo.InvariantInfo),
                    this.EinY.ToString(NumberFormatInfo.InvariantInfo), AusX.ToString(NumberFormatInfo.InvariantInfo),
                    AusY.ToString(NumberFormatInfo.InvariantInfo), MinX.ToString(NumberFormatInfo.InvariantInfo), MinY.ToString(NumberFormatInfo.InvariantInfo),
                    MaxX.ToString(NumberFormatInfo.InvariantInfo), MaxY.ToString(NumberFormatInfo.InvariantInfo), Stg_DiffY.ToString (NumberFormatInfo.InvariantInfo));
            }
            set
            {
                // IsValid is reset first so that every failure path, including a null value that
                // throws in Split, ends with it false after the empty catch.
                IsValid = false;

                try
                {
                    // The split uses a single space, so a double space yields an empty token that
                    // becomes 0 and shifts every later field by one.
                    string[] valueArray = value.Split(new char[] { ' ' });
                    // Eleven tokens are required. A shorter value throws before any field is
                    // assigned and keeps the old values, and extra tokens are ignored.
                    if (valueArray.Length < 11)
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    int iTemp = 0;
                    float fTemp = 0;
                    // The first two positions are read as integers. A float text such as "1.5"
                    // does not parse and gives 0.
                    int.TryParse(valueArray[0], out iTemp);
                    this.Type = iTemp;
                    int.TryParse(valueArray[1], out iTemp);
                    this.Result = iTemp;
                    // From index 2 on, each token is read as a float in the same order the getter
                    // writes it. A failed parse gives 0 rather than stopping.
                    float.TryParse(valueArray[2], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp); 
                    this.EinX = fTemp;

                    float.TryParse(valueArray[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.EinY = fTemp;

                    float.TryParse(valueArray[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.AusX = fTemp;

                    float.TryParse(valueArray[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.AusY = fTemp;

                    float.TryParse(valueArray[6], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.MinX = fTemp;

                    float.TryParse(valueArray[7], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.MinY = fTemp;

                    float.TryParse(valueArray[8], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.MaxX = fTemp;

                    float.TryParse(valueArray[9], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.MaxY = fTemp;

                    // Stg_DiffY is the last token, at index 10, which is why the length check
                    // requires eleven tokens.
                    float.TryParse(valueArray[10], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fTemp);
                    this.Stg_DiffY = fTemp;

                    // This point is reached whenever the length check passed, because TryParse
                    // does not throw, so all eleven fields were replaced together.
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
