/*
 * Holds the settings of one graph grid: visibility, line opacity and width, and a dash pattern
 * kept as separate on and off lengths. Persistable writes these five values as a comma-separated
 * string through BCORParser, and its setter parses them back by position. Factory creates an
 * instance from such a string.
 */
using System;
using MeldaTra.Parameters.Contracts.Graph;
using System.Drawing;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Graph.Settings
{
	/// <summary>
	/// BCGGraph settings corresponding to the major grid or the minor grid of the graph
	/// </summary>
	public class BCGGraphSettingsGraphGrid : CBCPGraphSettingsBase
	{
        #region private field
		private bool visible;
		private float lineOpacity;
		private float lineWidth;	
		private float lineDashDashOn;	
		private float lineDashDashOff;	
        #endregion

		public bool Visible
		{
            get
            {
                return visible;
            }
            set
            {
                visible = value;
            }
        }

        public float LineOpacity
        {
            get
            {
                return lineOpacity;
            }
            set
            {
                lineOpacity = value;
            }
        }

        public float LineWidth
		{
			get
			{
				return lineWidth;
			}
			set
			{
				lineWidth = value;
			}
		}
			
		/// <summary>
		/// Packs the dash pattern into one point, with X as the on length and Y as the off length.
		/// Setting it writes both backing fields, so it always agrees with LineDashDashOn and
		/// LineDashDashOff. For example, setting (4, 2) makes LineDashDashOn 4 and LineDashDashOff
		/// 2.
		/// </summary>
		public PointF LineDashStyle
		{
			get
			{
				return new PointF(this.LineDashDashOn, this.LineDashDashOff);
			}
			set
			{
				this.LineDashDashOn = value.X;
				this.LineDashDashOff = value.Y;
			}
		}
			
		public float LineDashDashOn
		{
			get
			{
				return lineDashDashOn;
			}
			set
			{
				lineDashDashOn = value;
			}
		}
			
        public float LineDashDashOff
		{
			get
			{
				return lineDashDashOff;
			}
			set
			{
				lineDashDashOff = value;
			}
        }

        public override string Persistable 
		{
			get 
			{
                // LineDashStyle is not written on its own; it is restored through its two parts at
                // positions 3 and 4.
                return String.Format("{0},{1},{2},{3},{4}",
					BCORParser.PersistencValueToString<bool>(Visible),
					BCORParser.PersistencValueToString<float>(LineOpacity),
					BCORParser.PersistencValueToString<float>(LineWidth),
					BCORParser.PersistencValueToString<float>(LineDashDashOn),
					BCORParser.PersistencValueToString<float>(LineDashDashOff));
            }
            set 
			{
                string[] lStrPropertys = value.Split(new char[] { ',' });
                // With fewer than five parts, NotSupportedException is thrown and the instance is
                // left unchanged. Extra parts beyond the fifth are ignored.
                if (lStrPropertys.Length < 5)
					throw new NotSupportedException(String.Format("BCGGraphSettingsGraphGrid Set Persistable={0}", value));
                Visible = BCORParser.InitializeValueFromString<bool>(lStrPropertys[0]);
                LineOpacity = BCORParser.InitializeValueFromString<float>(lStrPropertys[1]);
                LineWidth = BCORParser.InitializeValueFromString<float>(lStrPropertys[2]);
                LineDashDashOn = BCORParser.InitializeValueFromString<float>(lStrPropertys[3]);
                LineDashDashOff = BCORParser.InitializeValueFromString<float>(lStrPropertys[4]);
			}
		}

        /// <summary>
        /// Create by parameter string (= Persistable)
        /// </summary>
        public static BCGGraphSettingsGraphGrid Factory(string strValue)
		{
            BCGGraphSettingsGraphGrid lBCGGraphSettingsRuler = new BCGGraphSettingsGraphGrid();
            lBCGGraphSettingsRuler.Persistable = strValue;
            return lBCGGraphSettingsRuler;
		}
	}
}
