using MeldaTra.Measurement;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using System.ComponentModel;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Graph;

namespace GALSAZA.Device.DC9307.Meas
{
	/// <summary>
	/// Define the <see cref="DC9307MeasParameter" />
	/// </summary>
	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
	{
		#region Properties
		#region MAFO

		/// <summary>
		/// Gets or sets the MAFO_04_Operator
		/// </summary>
		[Description("MAFO 4")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_04_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_04_OperandB
		/// </summary>
		[Description("MAFO 4")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_04_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_05
		/// </summary>
		[Description("30.2 MAFO 05\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},5", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_05", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_05
		{
			// Each read builds a new array from the three backing properties, so writing into the
			// returned array never changes this object; assign a whole array to the property
			// instead.
			get
			{
				// The element order OperandA, Operator, OperandB must match the setter and the
				// three-part "0|0|0" serialize default; changing it in one place only swaps
				// operand and operator values when settings are loaded.
				return new[] { MAFO_05_OperandA, MAFO_05_Operator, MAFO_05_OperandB, };
			}
			set
			{
				// The setter reads indices 0 to 2 without a length check, so an array shorter than
				// three elements throws IndexOutOfRangeException after any earlier elements have
				// already been assigned; extra elements are ignored. A null array throws
				// NullReferenceException before anything is set.
				MAFO_05_OperandA = value[0];
				MAFO_05_Operator = value[1];
				MAFO_05_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_05_OperandA
		/// </summary>
		[Description("MAFO 5")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_05_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_05_Operator
		/// </summary>
		[Description("MAFO 5")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_05_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_05_OperandB
		/// </summary>
		[Description("MAFO 5")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_05_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_06
		/// </summary>
		[Description("30.2 MAFO 06\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},6", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_06", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_06
		{
			// Same layout as MAFO_05; the command format ends in 6 to select this formula.
			get
			{
				return new[] { MAFO_06_OperandA, MAFO_06_Operator, MAFO_06_OperandB, };
			}
			set
			{
				// Expects at least three elements in the order OperandA, Operator, OperandB.
				MAFO_06_OperandA = value[0];
				MAFO_06_Operator = value[1];
				MAFO_06_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_06_OperandA
		/// </summary>
		[Description("MAFO 6")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_06_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_06_Operator
		/// </summary>
		[Description("MAFO 6")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_06_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_06_OperandB
		/// </summary>
		[Description("MAFO 6")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_06_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_07
		/// </summary>
		[Description("30.2 MAFO 07\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},7", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_07", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_07
		{
			// Same layout as MAFO_05; the command format ends in 7.
			get
			{
				return new[] { MAFO_07_OperandA, MAFO_07_Operator, MAFO_07_OperandB, };
			}
			set
			{
				// Expects at least three elements in the order OperandA, Operator, OperandB.
				MAFO_07_OperandA = value[0];
				MAFO_07_Operator = value[1];
				MAFO_07_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_07_OperandA
		/// </summary>
		[Description("MAFO 7")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_07_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_07_Operator
		/// </summary>
		[Description("MAFO 7")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_07_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_07_OperandB
		/// </summary>
		[Description("MAFO 7")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_07_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_08
		/// </summary>
		[Description("30.2 MAFO 08\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},8", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_08", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_08
		{
			// Same layout as MAFO_05; the command format ends in 8.
			get
			{
				return new[] { MAFO_08_OperandA, MAFO_08_Operator, MAFO_08_OperandB, };
			}
			set
			{
				// Expects at least three elements in the order OperandA, Operator, OperandB.
				MAFO_08_OperandA = value[0];
				MAFO_08_Operator = value[1];
				MAFO_08_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_08_OperandA
		/// </summary>
		[Description("MAFO 8")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_08_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_08_Operator
		/// </summary>
		[Description("MAFO 8")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_08_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_08_OperandB
		/// </summary>
		[Description("MAFO 8")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_08_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_09
		/// </summary>
		[Description("30.2 MAFO 09\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},9", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_09", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_09
		{
			// Same layout as MAFO_05; the command format ends in 9.
			get
			{
				return new[] { MAFO_09_OperandA, MAFO_09_Operator, MAFO_09_OperandB, };
			}
			set
			{
				// Expects at least three elements in the order OperandA, Operator, OperandB.
				MAFO_09_OperandA = value[0];
				MAFO_09_Operator = value[1];
				MAFO_09_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_09_OperandA
		/// </summary>
		[Description("MAFO 9")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_09_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_09_Operator
		/// </summary>
		[Description("MAFO 9")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_09_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_09_OperandB
		/// </summary>
		[Description("MAFO 9")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_09_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_10
		/// </summary>
		[Description("30.2 MAFO 10\tDie Formeln für die mathematischen Funktionen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},10", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_10", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth()]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual int[] MAFO_10
		{
			// Same layout as MAFO_05; the command format ends in 10, so the formula number has two
			// digits here.
			get
			{
				return new[] { MAFO_10_OperandA, MAFO_10_Operator, MAFO_10_OperandB, };
			}
			set
			{
				// Expects at least three elements in the order OperandA, Operator, OperandB.
				MAFO_10_OperandA = value[0];
				MAFO_10_Operator = value[1];
				MAFO_10_OperandB = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MAFO_10_OperandA
		/// </summary>
		[Description("MAFO 10")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_10_OperandA { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_10_Operator
		/// </summary>
		[Description("MAFO 10")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_10_Operator { get; set; }

		/// <summary>
		/// Gets or sets the MAFO_10_OperandB
		/// </summary>
		[Description("MAFO 10")]
		[Category("MATHEMATICAL")]
		public virtual int MAFO_10_OperandB { get; set; }

		/// <summary>
		/// Gets or sets the MABW_1
		/// </summary>
		[Description("30.3 MABW 1\tWerte für die mathematischen Bewertungen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MABW{0} {1},1", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_1", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual float[] MABW_1
		{
			// The float array groups the operand with its lower and upper limit for this
			// evaluation; the last number in the communication format, 1 here, selects the
			// evaluation, as the suffix does for each MAFO entry.
			get
			{
				// A fresh array is returned on every read, so edits to its elements are lost; Min
				// and Max are copied as given, and nothing here checks that Min is not greater
				// than Max.
				return new[] { MABW_1_Operand, MABW_1_Min, MABW_1_Max, };
			}
			set
			{

				// Elements are taken as Operand, Min and Max in that order, matching the getter;
				// an array with fewer than three elements throws IndexOutOfRangeException part way
				// through, leaving earlier fields already changed.
				MABW_1_Operand = value[0];
				MABW_1_Min = value[1];
				MABW_1_Max = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MABW_1_Operand
		/// </summary>
		[Description("MABW 1")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_1_Operand { get; set; }

		/// <summary>
		/// Gets or sets the MABW_1_Min
		/// </summary>
		[Description("MABW 1")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_1_Min { get; set; }

		/// <summary>
		/// Gets or sets the MABW_1_Max
		/// </summary>
		[Description("MABW 1")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_1_Max { get; set; }

		/// <summary>
		/// Gets or sets the MABW_2
		/// </summary>
		[Description("30.3 MABW 2\tWerte für die mathematischen Bewertungen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MABW{0} {1},2", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_2", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual float[] MABW_2
		{
			// Same three-value layout as MABW_1, with 2 as the evaluation number in the command
			// format.
			get
			{
				return new[] { MABW_2_Operand, MABW_2_Min, MABW_2_Max, };
			}
			set
			{

				// Indices 0 to 2 are required; a shorter array throws after some fields are set.
				MABW_2_Operand = value[0];
				MABW_2_Min = value[1];
				MABW_2_Max = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MABW_2_Operand
		/// </summary>
		[Description("MABW 2")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_2_Operand { get; set; }

		/// <summary>
		/// Gets or sets the MABW_2_Min
		/// </summary>
		[Description("MABW 2")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_2_Min { get; set; }

		/// <summary>
		/// Gets or sets the MABW_2_Max
		/// </summary>
		[Description("MABW 2")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_2_Max { get; set; }

		/// <summary>
		/// Gets or sets the MABW_3
		/// </summary>
		[Description("30.3 MABW 3\tWerte für die mathematischen Bewertungen")]
		[Category("MATHEMATICAL")]
		[ABCRPropertyAttributeCommunication("MABW{0} {1},3", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_3", "0|0|0")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
		public virtual float[] MABW_3
		{
			// Same three-value layout as MABW_1, with 3 as the evaluation number in the command
			// format.
			get
			{
				return new[] { MABW_3_Operand, MABW_3_Min, MABW_3_Max, };
			}
			set
			{

				// Indices 0 to 2 are required; a shorter array throws after some fields are set.
				MABW_3_Operand = value[0];
				MABW_3_Min = value[1];
				MABW_3_Max = value[2];
			}
		}

		/// <summary>
		/// Gets or sets the MABW_3_Operand
		/// </summary>
		[Description("MABW 3")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_3_Operand { get; set; }

		/// <summary>
		/// Gets or sets the MABW_3_Min
		/// </summary>
		[Description("MABW 3")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_3_Min { get; set; }

		/// <summary>
		/// Gets or sets the MABW_3_Max
		/// </summary>
		[Description("MABW 3")]
		[Category("MATHEMATICAL")]
		public virtual float MABW_3_Max { get; set; }
		#endregion
		#endregion

	}
}
