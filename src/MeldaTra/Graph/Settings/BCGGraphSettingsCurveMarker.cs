/*
 * Holds the display settings of one graph curve: line visibility, color, opacity and width, the
 * marker symbol and size, and the fill visibility, color and opacity. Persistable turns these nine
 * values into one comma-separated string through BCORParser and reads them back by position.
 * Factory builds a new instance from such a string. The order written by the getter and the
 * indexes read by the setter must stay in step, or values land in the wrong properties.
 */
using System;
using System.Drawing;
using MeldaTra.Parameters.Contracts.Graph;
using ZedGraph;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Graph.Settings
{
	/// <summary>
	/// BCG default 
	/// </summary>
	public class BCGGraphSettingsCurveMarker : CBCPGraphSettingsBase
	{
		/// <summary>
		/// Curve Visible
		/// </summary>
		public bool Visible { get; set; }

		/// <summary>
		/// Curvec Color
		/// </summary>
		public Color LineColor { get; set; }
		/// <summary>
		/// Curvec Opacity
		/// </summary>
		public float LineOpacity { get; set; }
		/// <summary>
		/// Curvec width
		/// </summary>
		public float LineWidth { get; set; }
        /// <summary>
        /// Curvec Marker Typ
        /// </summary>
        public SymbolType MarkerTyp { get; set; }
        /// <summary>
        /// Curvec Marker Size
        /// </summary>
        public float MarkerSize { get; set; }

		/// <summary>
		/// Fill Visible
		/// </summary>
		public bool FillVisible { get; set; }
		/// <summary>
		/// Fill Color (Opacity consider)
		/// </summary>
		public Color FillColor { get; set; }
		/// <summary>
		/// Fill Opacity 
		/// </summary>
		public float FillOpacity { get; set; }

		/// <summary>
		/// Persistable datafor graph curve marker
		/// </summary>
		public override string Persistable
		{
			// The field order is fixed as Visible, LineColor, LineOpacity, LineWidth, MarkerTyp,
			// MarkerSize, FillVisible, FillColor, FillOpacity, and the setter reads the same
			// positions 0 to 8.
			get { return String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
				BCORParser.PersistencValueToString<bool>(this.Visible),
				BCORParser.PersistencValueToString<Color>(this.LineColor),
				BCORParser.PersistencValueToString<float>(this.LineOpacity),
				BCORParser.PersistencValueToString<float>(this.LineWidth),
				BCORParser.PersistencValueToString<SymbolType>(this.MarkerTyp),
				BCORParser.PersistencValueToString<float>(this.MarkerSize),
				BCORParser.PersistencValueToString<bool>(this.FillVisible),
				BCORParser.PersistencValueToString<Color>(this.FillColor),
				BCORParser.PersistencValueToString<float>(this.FillOpacity)
				); 
            }
			set
			{
				string[] strarrParameter = value.Split(new char[] { ',' });
				// With fewer than nine parts, NotSupportedException is thrown before any property
				// changes. More than nine parts is accepted, and parts from index 9 on are
				// ignored.
				if (strarrParameter.Length < 9)
					throw new NotSupportedException(String.Format("BCGGraphSettingsMaker Set Persistable={0}", value));

				this.Visible = BCORParser.InitializeValueFromString<bool>(strarrParameter[0]);
				this.LineColor = BCORParser.InitializeValueFromString<Color>(strarrParameter[1]);
				this.LineOpacity = BCORParser.InitializeValueFromString<float>(strarrParameter[2]);
				this.LineWidth = BCORParser.InitializeValueFromString<float>(strarrParameter[3]);
				this.MarkerTyp = BCORParser.InitializeValueFromString<SymbolType>(strarrParameter[4]);
				this.MarkerSize = BCORParser.InitializeValueFromString<float>(strarrParameter[5]);
				this.FillVisible = BCORParser.InitializeValueFromString<bool>(strarrParameter[6]);
				this.FillColor = BCORParser.InitializeValueFromString<Color>(strarrParameter[7]);
				this.FillOpacity = BCORParser.InitializeValueFromString<float>(strarrParameter[8]);
			}
		}
        /// <summary>
        /// Create by parameter string (= Persistable)
        /// </summary>
        public static BCGGraphSettingsCurveMarker Factory(string strValue)
		{
			// The Persistable setter assigns every property, so a string that passes its length
			// check fully sets the new instance, while a short string makes Factory throw.
			BCGGraphSettingsCurveMarker lBCGGraphSettingsCurve = new BCGGraphSettingsCurveMarker();
            lBCGGraphSettingsCurve.Persistable = strValue;
			return lBCGGraphSettingsCurve;
		}
	}
}
