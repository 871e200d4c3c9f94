/*
 * Holds the settings of a drawn line: color, width, opacity, a dash style and a list of custom
 * dash lengths. Persistable writes these five values as a comma-separated string through
 * BCORParser, and its setter parses them back by position. Factory creates an instance from such a
 * string.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Parameters.Contracts.Graph;
using System.Drawing.Drawing2D;
using System.Drawing;
using ZedGraph;
using MeldaTra.Persistence.Parser;

namespace MeldaTra.Graph.Settings
{
	/// <summary>
	/// BCG Line
	/// </summary>
	public class BCGGraphSettingsLine : CBCPGraphSettingsBase
	{
        #region private field
		private Color lineColor;
		private float lineWidth;
		private float lineOpacity;
		private DashStyle lineType;
		private List<float> lineTypeCustom;
        #endregion

        public Color LineColor
		{
			get
			{
				return lineColor;
			}
			set
			{
				lineColor = value;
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

        public DashStyle LineType
		{
			get
			{
				return lineType;
			}
			set
			{
				lineType = value;
			}
		}

		/// <summary>
		/// The list is held by reference, so the getter returns the same list object that was
		/// assigned, and changes made through either reference show up in this instance.
		/// </summary>
		public List<float> LineTypeCustom
        {
            get
            {
                return lineTypeCustom;
            }
            set
            {
                lineTypeCustom = value;
            }
        }

        public override string Persistable 
		{
			get 
			{
                return string.Format("{0},{1},{2},{3},{4}", 
					BCORParser.PersistencValueToString<Color>(LineColor), 
					BCORParser.PersistencValueToString<float>(LineWidth), 
					BCORParser.PersistencValueToString<float>(LineOpacity), 
					BCORParser.PersistencValueToString<ZedGraph.LineType>(LineType), 
					BCORParser.PersistencValueToString<List<float>>(LineTypeCustom));
            }

			set 
			{
				// Any exception raised here is caught and dropped, including the
				// NotSupportedException for fewer than five parts, so the setter never throws.
				// Properties assigned before the failing step keep their new values, and the later
				// ones keep their previous values.
				try
                {
                    string[] lStrPropertys = value.Split(new char[] { ',' });
                    if (lStrPropertys.Length < 5)
                        throw new NotSupportedException(String.Format("BCGGraphSettingsLine Set Persistable={0}", value));
                    LineColor = BCORParser.InitializeValueFromString<Color>(lStrPropertys[0]);
                    LineWidth = BCORParser.InitializeValueFromString<float>(lStrPropertys[1]);
                    LineOpacity = BCORParser.InitializeValueFromString<float>(lStrPropertys[2]);
                    LineType = BCORParser.InitializeValueFromString<DashStyle>(lStrPropertys[3]);
                    LineTypeCustom = BCORParser.InitializeValueFromString<List<float>>(lStrPropertys[4]);
                }
                catch (Exception )
                {
                }
            }
        }
        /// <summary>
        /// Create by parameter string (= Persistable)
        /// </summary>
        public static BCGGraphSettingsLine Factory(string strValue)
		{
            // Because the Persistable setter does not throw, Factory returns an instance even for
            // an unparsable string, with default field values for any property not reached.
            BCGGraphSettingsLine lBCGGraphSettingsLine = new BCGGraphSettingsLine();
            lBCGGraphSettingsLine.Persistable = strValue;
            return lBCGGraphSettingsLine;
		}
	}
}
