/*
 * Holds the fill settings, meaning whether to fill, the color and its opacity, and converts them
 * to and from a comma-separated string through BCORParser. Factory builds an instance directly
 * from such a string.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Persistence.Parser;
using System.Diagnostics;
using System.Drawing;

namespace MeldaTra.Graph.Settings
{
    public class BCGGraphSettingsFill : CBCPGraphSettingsBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fill;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color fillColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fillOpacity;

        public bool Fill { get => fill; set => fill = value; }
        public Color FillColor { get => fillColor; set => fillColor = value; }
        public float FillOpacity { get => fillOpacity; set => fillOpacity = value; }

        public override string Persistable
        {
            get
            {
                // The values are written in the order Fill, FillColor, FillOpacity, and the setter
                // reads them back in that same order.
                return string.Format("{0},{1},{2}",
                        BCORParser.PersistencValueToString<bool>(Fill),
                        BCORParser.PersistencValueToString<Color>(FillColor),
                        BCORParser.PersistencValueToString<float>(FillOpacity)
                );
            }

            set
            {
                string[] vals = value.Split(',');
                // Fewer than three parts raises NotSupportedException with the input in the
                // message; any parts past the third are ignored.
                if (vals.Length < 3) throw new System.NotSupportedException(string.Format("BCGGraphSettingsFill Set Persistable={0}", value));

                Fill = BCORParser.InitializeValueFromString<bool>(vals[0]);
                FillColor = BCORParser.InitializeValueFromString<Color>(vals[1]);
                FillOpacity = BCORParser.InitializeValueFromString<float>(vals[2]);                
            }
        }

        /// <summary>
        /// Parsing errors from the setter reach the caller, so a partly built instance is never
        /// returned.
        /// </summary>
        public static BCGGraphSettingsFill Factory(string strValue)
        {
            BCGGraphSettingsFill retVal = new BCGGraphSettingsFill();
            retVal.Persistable = strValue;

            return retVal;
        }
    }
}
