/*
 * Holds the trapeze window settings of the D9307 program parameter set as public virtual
 * properties in the TRAPEZE category. Window limits and entry/exit flags are stored as separate
 * scalar properties. Packed properties (TXGR_2, TYEA_1, TYEA_2, TXEA_1, TXEA_2) expose groups of
 * them as arrays: each getter builds a new array from the scalars, and each setter writes the
 * elements back by fixed index. Only the packed properties, the TYBE/TXBE switches and the
 * TYKA/TXKA values carry communication format strings and serialization defaults. The scalar
 * components carry just Category and Description.
 */
#pragma warning disable 1591

namespace GALSAZA.Device.DC9307.Parameter.Program
{
	using MeldaTra.Parameters.Data;
	using MeldaTra.Reflection.Attribute.Propertys;
	using MeldaTra.Reflection.Contracts;

	using System.ComponentModel;


	public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
	{
		/// <summary>
		/// These window 1 limit scalars have no packed array property or communication attribute in
		/// this part of the class, so they are reached only through their own getters and setters.
		/// </summary>
		[Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Xmax")]
		public virtual float TXGR_1_Xmax { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymax Links")]
		public virtual float TXGR_1_Ymax_L { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymax Rechts")]
		public virtual float TXGR_1_Ymax_R { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymin Links")]
		public virtual float TXGR_1_Ymin_L { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymin Rechts")]
		public virtual float TXGR_1_Ymin_R { get; set; }


		/// <summary>
		/// The trailing ",2" in the format string and the "_2" serialization key both match the
		/// window index in the property name. The default strings hold six pipe-separated entries,
		/// one per array slot in getter order.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXGR{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXGR_2", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
		[Category("TRAPEZE"), Description("27.2 TXGR 2 Trapezfenster X Grenzen")]
		public virtual float[] TXGR_2
		{
			get
			{
				// Slot order is Xmin, Xmax, Ymax left, Ymax right, Ymin left, Ymin right, and the
				// setter must use the same order. A new array is built on every read, so changing
				// an element of the returned array does not change the stored properties; assign
				// the whole array back instead.
				return new float[]{ TXGR_2_Xmin, TXGR_2_Xmax,
							  TXGR_2_Ymax_L, TXGR_2_Ymax_R, TXGR_2_Ymin_L, TXGR_2_Ymin_R};
			}
			set
			{
				// The setter reads indexes 0 to 5 without a length check, so an array shorter than
				// six elements throws IndexOutOfRangeException partway through. For example, a
				// four-element array sets Xmin through Ymax right, then fails on index 4 and
				// leaves the Ymin values unchanged. Elements past index 5 are ignored, and a null
				// array throws before anything is written.
				this.TXGR_2_Xmin = value[0];
				this.TXGR_2_Xmax = value[1];

				this.TXGR_2_Ymax_L = value[2];
				this.TXGR_2_Ymax_R = value[3];
				this.TXGR_2_Ymin_L = value[4];
				this.TXGR_2_Ymin_R = value[5];
			}
		}

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Xmin")]
		public virtual float TXGR_2_Xmin { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Xmax")]
		public virtual float TXGR_2_Xmax { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Ymax Links")]
		public virtual float TXGR_2_Ymax_L { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Ymax Rechts")]
		public virtual float TXGR_2_Ymax_R { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Ymin Links")]
		public virtual float TXGR_2_Ymin_L { get; set; }

		[Category("TRAPEZE"), Description("TXGR Trapezfenster X2; Ymin Rechts")]
		public virtual float TXGR_2_Ymin_R { get; set; }



		/// <summary>
		/// Packs four flags in the order entry bottom, entry top, exit bottom, exit top. The
		/// serialized default "False|False|False|False" has one entry per slot.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYEA{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYEA_1", "False|False|False|False")]
		[Category("TRAPEZE"), Description("27.3 TYEA 1 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TYEA_1
		{
			get
			{
				// The array is freshly allocated on every read, so writes into it are lost unless
				// the array is assigned back through the setter.
				return new bool[]{TYEA_1_EU, TYEA_1_EO, TYEA_1_AU,
								  TYEA_1_AO};
			}
			set
			{
				// Expects at least four elements and writes them in getter order. A shorter array
				// throws after the earlier flags have already been set, and extra elements are
				// ignored.
				this.TYEA_1_EU = value[0];
				this.TYEA_1_EO = value[1];
				this.TYEA_1_AU = value[2];
				this.TYEA_1_AO = value[3];
			}
		}

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y1; Eintritt Unten")]
		public virtual bool TYEA_1_EU { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y1; Eintritt Oben")]
		public virtual bool TYEA_1_EO { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y1; Austritt Unten")]
		public virtual bool TYEA_1_AU { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y1; Austritt Oben")]
		public virtual bool TYEA_1_AO { get; set; }


		/// <summary>
		/// Same packing and four-slot order as TYEA_1, applied to the window 2 flags, with ",2"
		/// selecting the second window in the format string.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYEA{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYEA_2", "False|False|False|False")]
		[Category("TRAPEZE"), Description("27.3 TYEA 2 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TYEA_2
		{
			get
			{
				return new bool[]{TYEA_2_EU, TYEA_2_EO, TYEA_2_AU,
								  TYEA_2_AO};
			}
			set
			{
				this.TYEA_2_EU = value[0];
				this.TYEA_2_EO = value[1];
				this.TYEA_2_AU = value[2];
				this.TYEA_2_AO = value[3];
			}
		}

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y2; Eintritt Unten")]
		public virtual bool TYEA_2_EU { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y2; Eintritt Oben")]
		public virtual bool TYEA_2_EO { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y2; Austritt Unten")]
		public virtual bool TYEA_2_AU { get; set; }

		[Category("TRAPEZE"), Description("TYEA Trapezfenster Y2; Austritt Oben")]
		public virtual bool TYEA_2_AO { get; set; }


		/// <summary>
		/// The X-window flags use left/right instead of bottom/top. The slot order is entry left,
		/// entry right, exit left, exit right, and the setter indexes the same way.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXEA{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXEA_1", "False|False|False|False")]
		[Category("TRAPEZE"), Description("27.3 TXEA 1 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TXEA_1
		{
			get
			{
				return new bool[]{TXEA_1_EL, TXEA_1_ER, TXEA_1_AL,
								  TXEA_1_AR};
			}
			set
			{
				this.TXEA_1_EL = value[0];
				this.TXEA_1_ER = value[1];
				this.TXEA_1_AL = value[2];
				this.TXEA_1_AR = value[3];
			}
		}

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X1; Eintritt Links")]
		public virtual bool TXEA_1_EL { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X1; Eintritt Rechts")]
		public virtual bool TXEA_1_ER { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X1; Austritt Links")]
		public virtual bool TXEA_1_AL { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X1; Austritt Rechts")]
		public virtual bool TXEA_1_AR { get; set; }


		/// <summary>
		/// Mirrors TXEA_1 for window 2, with the same four-slot order, the same fixed-index setter
		/// and a fresh array on every read.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXEA{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXEA_2", "False|False|False|False")]
		[Category("TRAPEZE"), Description("27.3 TXEA 2 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TXEA_2
		{
			get
			{
				return new bool[]{TXEA_2_EL, TXEA_2_ER, TXEA_2_AL,
								  TXEA_2_AR};
			}
			set
			{
				this.TXEA_2_EL = value[0];
				this.TXEA_2_ER = value[1];
				this.TXEA_2_AL = value[2];
				this.TXEA_2_AR = value[3];
			}
		}

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X2; Eintritt Links")]
		public virtual bool TXEA_2_EL { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X2; Eintritt Rechts")]
		public virtual bool TXEA_2_ER { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X2; Austritt Links")]
		public virtual bool TXEA_2_AL { get; set; }

		[Category("TRAPEZE"), Description("TXEA Trapezfenster X2; Austritt Rechts")]
		public virtual bool TXEA_2_AR { get; set; }


		/// <summary>
		/// The TYBE/TXBE switches use Order = 256, lower than the 260 used by the other
		/// communicated entries here. They are plain scalars with a single "False" default rather
		/// than packed arrays.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYBE{0} {1},1", Order = 256)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYBE_1", "False")]
		[Category("TRAPEZE")]
		[Description("27.4 TYBE 1 Bewertung Trapezfenster Y ein- / ausschalten")]
		public virtual bool TYBE_1 { get; set; }

		[ABCRPropertyAttributeCommunication("TYBE{0} {1},2", Order = 256)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYBE_2", "False")]
		[Category("TRAPEZE")]
		[Description("27.4 TYBE 2 Bewertung Trapezfenster Y ein- / ausschalten")]
		public virtual bool TYBE_2 { get; set; }



		/// <summary>
		/// Same scalar layout and Order as the TYBE switches, but for the X windows, with ",1" and
		/// ",2" picking the window.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXBE{0} {1},1", Order = 256)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXBE_1", "False")]
		[Category("TRAPEZE")]
		[Description("27.4 TXBE 1 Bewertung Trapezfenster X ein- / ausschalten")]
		public virtual bool TXBE_1 { get; set; }

		[ABCRPropertyAttributeCommunication("TXBE{0} {1},2", Order = 256)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXBE_2", "False")]
		[Category("TRAPEZE")]
		[Description("27.4 TXBE 2 Bewertung Trapezfenster X ein- / ausschalten")]
		public virtual bool TXBE_2 { get; set; }


		
		/// <summary>
		/// Single int values with a default of "0". TYKA_2 is declared before TYKA_1, so any code
		/// that relies on declaration order sees window 2 first for TYKA.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYKA{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKA_2", "0")]
		[Category("TRAPEZE")]
		[Description("27.5 TYKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual int TYKA_2 { get; set; }

		[ABCRPropertyAttributeCommunication("TYKA{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYKA_1", "0")]
		[Category("TRAPEZE")]
		[Description("27.5 TYKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual int TYKA_1 { get; set; }

		/// <summary>
		/// The TXKA entries follow the TYKA pattern but are declared in window order, 1 then 2.
		/// Both share Order = 260 with the packed properties.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXKA{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKA_1", "0")]
		[Category("TRAPEZE")]
		[Description("27.5 TXKA 1 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual int TXKA_1 { get; set; }

		[ABCRPropertyAttributeCommunication("TXKA{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXKA_2", "0")]
		[Category("TRAPEZE")]
		[Description("27.5 TXKA 2 Kurvenabschnitt bei dem ein Trapezfenster X bewertet")]
		public virtual int TXKA_2 { get; set; }


	}
}

#pragma warning restore 1591
