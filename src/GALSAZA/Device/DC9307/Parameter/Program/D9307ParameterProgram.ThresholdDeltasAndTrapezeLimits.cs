/*
 * Declares threshold and trapezoid-window settings for this parameter class as auto-properties.
 * Each one carries a communication attribute, a serialize attribute and Category/Description for
 * display. The communication attribute holds a format string with two placeholders and a trailing
 * index. The serialize attribute holds a section, a key and default text. Threshold groups repeat
 * one setting for indices 1 to 4, and the trapezoid switches cover indices 1 and 2. Window limits
 * appear twice: as a six-element float array carrying the attributes, and as six scalar properties
 * that hold the values, which the array packs and unpacks by position.
 */
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;

using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
	public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
	{
		/// <summary>
		/// Only index 4 of SFLF is declared here, with Order 288 and default text "False", the
		/// spelling the other bool properties here also use.
		/// </summary>
		[ABCRPropertyAttributeCommunication("SFLF{0} {1},4", Order = 288)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_4", "False")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.16 SFLF 4 Fläche bei einer Schwelle bestimmen ein / aus")]
		public virtual bool SFLF_4 { get; set; }

		/// <summary>
		/// The SDMA, SDMI, SDYK and SDSK blocks below all share Order 290 and default "0", so Order
		/// does not tell them apart. Within a block only the trailing index in the format string
		/// changes, and it always equals the property's numeric suffix and the suffix of its
		/// serialize key.
		/// </summary>
		[ABCRPropertyAttributeCommunication("SDMA{0} {1},1", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_1", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.17 SDMA 1 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
		public virtual float SDMA_1 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMA{0} {1},2", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_2", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.17 SDMA 2 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
		public virtual float SDMA_2 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMA{0} {1},3", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_3", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.17 SDMA 3 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
		public virtual float SDMA_3 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMA{0} {1},4", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_4", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.17 SDMA 4 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
		public virtual float SDMA_4 { get; set; }

		/// <summary>
		/// Same layout as the SDMA block with its own command prefix; keep the index, the property
		/// suffix and the serialize key in step when copying a block.
		/// </summary>
		[ABCRPropertyAttributeCommunication("SDMI{0} {1},1", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_1", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.18 SDMI 1 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
		public virtual float SDMI_1 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMI{0} {1},2", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_2", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.18 SDMI 2 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
		public virtual float SDMI_2 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMI{0} {1},3", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_3", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.18 SDMI 3 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
		public virtual float SDMI_3 { get; set; }

		[ABCRPropertyAttributeCommunication("SDMI{0} {1},4", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_4", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.18 SDMI 4 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
		public virtual float SDMI_4 { get; set; }

		/// <summary>
		/// Third block of the same pattern, indices 1 to 4, all with Order 290 and default "0".
		/// </summary>
		[ABCRPropertyAttributeCommunication("SDYK{0} {1},1", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_1", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.19 SDYK 1 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDYK_1 { get; set; }

		[ABCRPropertyAttributeCommunication("SDYK{0} {1},2", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_2", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.19 SDYK 2 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDYK_2 { get; set; }

		[ABCRPropertyAttributeCommunication("SDYK{0} {1},3", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_3", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.19 SDYK 3 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDYK_3 { get; set; }

		[ABCRPropertyAttributeCommunication("SDYK{0} {1},4", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_4", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.19 SDYK 4 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDYK_4 { get; set; }

		/// <summary>
		/// Fourth block of the pattern; like the others, each index is a separate float property
		/// rather than an array.
		/// </summary>
		[ABCRPropertyAttributeCommunication("SDSK{0} {1},1", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_1", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.20 SDSK 1 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDSK_1 { get; set; }

		[ABCRPropertyAttributeCommunication("SDSK{0} {1},2", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_2", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.20 SDSK 2 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDSK_2 { get; set; }

		[ABCRPropertyAttributeCommunication("SDSK{0} {1},3", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_3", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.20 SDSK 3 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDSK_3 { get; set; }

		[ABCRPropertyAttributeCommunication("SDSK{0} {1},4", Order = 290)]
		[ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_4", "0")]
		[System.ComponentModel.Category("THRESHOLD")]
		[System.ComponentModel.Description("26.20 SDSK 4 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
		public virtual float SDSK_4 { get; set; }

		/// <summary>
		/// The TXST switches use Order 255, lower than the 260 shared by the limit arrays below,
		/// and default to "False".
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXST{0} {1},1", Order = 255)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXST_1", "False")]
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("27.1 TXST 1 Trapezfenster X ein- / ausschalten")]
		public virtual bool TXST_1 { get; set; }

		[ABCRPropertyAttributeCommunication("TXST{0} {1},2", Order = 255)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXST_2", "False")]
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("27.1 TXST 2 Trapezfenster X ein- / ausschalten")]
		public virtual bool TXST_2 { get; set; }

		/// <summary>
		/// The serialize default "0|1|0|1|0|1" has six pipe-separated entries, one per element the
		/// getter returns, while DefValueNotReadFromDevice sets all six to 0. The array property
		/// stores nothing itself; the six TYGR_1_* scalars hold the state.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYGR{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYGR_1", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("27.2 TYGR 1 Trapezfenster Y Grenzen")]
		public virtual float[] TYGR_1
		{
			get
			{
				// Builds a new array on every read, so writing into the returned array (for
				// example TYGR_1[0] = 5) leaves TYGR_1_Ymin unchanged; assign a whole array to
				// update. Element order is Ymin, Ymax, Xmin_O, Xmax_O, Xmin_U, Xmax_U.
				return new float[] { TYGR_1_Ymin, TYGR_1_Ymax, TYGR_1_Xmin_O, TYGR_1_Xmax_O, TYGR_1_Xmin_U, TYGR_1_Xmax_U };
			}
			set
			{
				// Unpacks by position. A null value throws NullReferenceException here, before
				// anything is stored. An array shorter than six throws IndexOutOfRangeException
				// only after the earlier elements were written: a four-element array sets the
				// first four scalars, then fails at value[4]. Elements past index 5 are ignored.
				TYGR_1_Ymin = value[0];
				TYGR_1_Ymax = value[1];
				TYGR_1_Xmin_O = value[2];
				TYGR_1_Xmax_O = value[3];
				TYGR_1_Xmin_U = value[4];
				TYGR_1_Xmax_U = value[5];
			}
		}

		/// <summary>
		/// Backing scalar for element 0 of TYGR_1; it carries only display attributes and is read
		/// and written through the array at position 0.
		/// </summary>
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster X1; Xmin")]
		public virtual float TYGR_1_Ymin { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster X1; Xmax")]
		public virtual float TYGR_1_Ymax { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y1; Xmin Oben")]
		public virtual float TYGR_1_Xmin_O { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y1; Xmax Oben")]
		public virtual float TYGR_1_Xmax_O { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y1; Xmin Unten")]
		public virtual float TYGR_1_Xmin_U { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y1; Xmax Unten")]
		public virtual float TYGR_1_Xmax_U { get; set; }

		/// <summary>
		/// Same packing as TYGR_1 for index 2 over the TYGR_2_* scalars, with the same fresh-array
		/// reads and the same null and short-array behaviour in the setter.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TYGR{0} {1},2", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TYGR_2", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("27.2 TYGR 2 Trapezfenster Y Grenzen")]
		public virtual float[] TYGR_2
		{
			get
			{
				// Order matches the setter below: index 0 is Ymin through index 5 Xmax_U.
				return new float[] { TYGR_2_Ymin, TYGR_2_Ymax, TYGR_2_Xmin_O, TYGR_2_Xmax_O, TYGR_2_Xmin_U, TYGR_2_Xmax_U };
			}
			set
			{
				TYGR_2_Ymin = value[0];
				TYGR_2_Ymax = value[1];
				TYGR_2_Xmin_O = value[2];
				TYGR_2_Xmax_O = value[3];
				TYGR_2_Xmin_U = value[4];
				TYGR_2_Xmax_U = value[5];
			}
		}

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster X2; Xmin")]
		public virtual float TYGR_2_Ymin { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster X2; Xmax")]
		public virtual float TYGR_2_Ymax { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y2; Xmin Oben")]
		public virtual float TYGR_2_Xmin_O { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y2; XmaxOben")]
		public virtual float TYGR_2_Xmax_O { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y2; Xmin Unten")]
		public virtual float TYGR_2_Xmin_U { get; set; }

		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TYGR Trapezfenster Y2; Xmax Unten")]
		public virtual float TYGR_2_Xmax_U { get; set; }

		/// <summary>
		/// X-limit counterpart with its own element order: Xmin, Xmax, Ymax_L, Ymax_R, Ymin_L,
		/// Ymin_R. Here the max pair comes before the min pair, unlike the Xmin/Xmax order used in
		/// the TYGR arrays.
		/// </summary>
		[ABCRPropertyAttributeCommunication("TXGR{0} {1},1", Order = 260)]
		[ABCRPropertyAttributeSerialize("TRAPEZE", "TXGR_1", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("27.2 TXGR 1 Trapezfenster X Grenzen")]
		public virtual float[] TXGR_1
		{
			get
			{
				// A fresh array per read, as with TYGR; the L/R pairs are grouped by max then min.
				return new float[] { TXGR_1_Xmin, TXGR_1_Xmax, TXGR_1_Ymax_L, TXGR_1_Ymax_R, TXGR_1_Ymin_L, TXGR_1_Ymin_R };
			}
			set
			{
				// Positional unpacking mirrors the getter exactly. Reordering one side without the
				// other would swap stored limits when an array is read and then assigned back.
				TXGR_1_Xmin = value[0];
				TXGR_1_Xmax = value[1];
				TXGR_1_Ymax_L = value[2];
				TXGR_1_Ymax_R = value[3];
				TXGR_1_Ymin_L = value[4];
				TXGR_1_Ymin_R = value[5];
			}
		}

		/// <summary>
		/// Backing scalar for element 0 of TXGR_1, set from value[0] and returned first by the
		/// getter.
		/// </summary>
		[System.ComponentModel.Category("TRAPEZE")]
		[System.ComponentModel.Description("TXGR Trapezfenster X1; Xmin")]
		public virtual float TXGR_1_Xmin { get; set; }
	}
}
