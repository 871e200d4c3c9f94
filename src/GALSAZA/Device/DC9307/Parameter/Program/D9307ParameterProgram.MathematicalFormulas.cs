/*
 * Holds the settings for numbered mathematical formulas (MAFO) and mathematical ratings (MABW) in
 * one device parameter program object. Each formula stores operand A, operator and operand B as
 * ints, and each rating stores operand, minimum and maximum as floats, each behind its own virtual
 * property. Array properties bundle the three values of a slot in that fixed order. Only the array
 * properties carry the communication and serialization attributes, so code that reads those
 * attributes sees the packed form. Reading an array builds it from the scalar getters, and writing
 * one splits it back through the scalar setters.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
	public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
	{
		/// <summary>
		/// Operand A, operator and operand B are plain ints with no range check, so any int,
		/// including zero or a negative value, is stored as given and read back unchanged.
		/// </summary>
		[Category("MATHEMATICAL"), Description("MAFO 2")]
		public virtual int MAFO_02_OperandA
		{
			get
			{
				return this.mafo02OperandA;
			}
			set
			{
				this.mafo02OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 2")]
		public virtual int MAFO_02_Operator
		{
			get
			{
				return this.mafo02Operator;
			}
			set
			{
				this.mafo02Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 2")]
		public virtual int MAFO_02_OperandB
		{
			get
			{
				return this.mafo02OperandB;
			}
			set
			{
				this.mafo02OperandB = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 3")]
		public virtual int MAFO_03_OperandA
		{
			get
			{
				return this.mafo03OperandA;
			}
			set
			{
				this.mafo03OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 3")]
		public virtual int MAFO_03_Operator
		{
			get
			{
				return this.mafo03Operator;
			}
			set
			{
				this.mafo03Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 3")]
		public virtual int MAFO_03_OperandB
		{
			get
			{
				return this.mafo03OperandB;
			}
			set
			{
				this.mafo03OperandB = value;
			}
		}


		/// <summary>
		/// The communication format ends in ',3' and the serialize key is 'MAFO_03', so both must
		/// change together with the MAFO_03_* scalars if this slot is renumbered. The default
		/// '0|0|0' has one pipe-separated field for each array element.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},3", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_03", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 03 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_03
		{
			get
			{
				// Every read builds a new three-element array, so changing an element of the
				// returned array leaves this object untouched. Assign the whole array back to
				// apply an edit. For example, OperandA 5, Operator 2 and OperandB 7 read as {5, 2,
				// 7}.
				return new int[] { MAFO_03_OperandA, MAFO_03_Operator, MAFO_03_OperandB };
			}
			set
			{
				// Elements are written in index order through the virtual scalar setters, so any
				// override of those setters also runs here. A null array throws before anything is
				// written. A two-element array sets OperandA and Operator and then throws on index
				// 2, leaving OperandB at its old value. Elements past index 2 are ignored.
				MAFO_03_OperandA = value[0];
				MAFO_03_Operator = value[1];
				MAFO_03_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 4")]
		public virtual int MAFO_04_OperandA
		{
			get
			{
				return this.mafo04OperandA;
			}
			set
			{
				this.mafo04OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 4")]
		public virtual int MAFO_04_Operator
		{
			get
			{
				return this.mafo04Operator;
			}
			set
			{
				this.mafo04Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 4")]
		public virtual int MAFO_04_OperandB
		{
			get
			{
				return this.mafo04OperandB;
			}
			set
			{
				this.mafo04OperandB = value;
			}
		}


		/// <summary>
		/// Slot 4 uses the same layout as slot 3. All formula arrays share Order 300, which is
		/// lower than the 400 used by the rating arrays.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},4", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_04", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 04 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_04
		{
			get
			{
				return new int[] { MAFO_04_OperandA, MAFO_04_Operator, MAFO_04_OperandB };
			}
			set
			{
				MAFO_04_OperandA = value[0];
				MAFO_04_Operator = value[1];
				MAFO_04_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 5")]
		public virtual int MAFO_05_OperandA
		{
			get
			{
				return this.mafo05OperandA;
			}
			set
			{
				this.mafo05OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 5")]
		public virtual int MAFO_05_Operator
		{
			get
			{
				return this.mafo05Operator;
			}
			set
			{
				this.mafo05Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 5")]
		public virtual int MAFO_05_OperandB
		{
			get
			{
				return this.mafo05OperandB;
			}
			set
			{
				this.mafo05OperandB = value;
			}
		}


		/// <summary>
		/// Slot 5 follows the same pattern. Only the number after the comma in the format, the
		/// serialize key and the backing scalars differ from slot to slot.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},5", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_05", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 05 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_05
		{
			get
			{
				return new int[] { MAFO_05_OperandA, MAFO_05_Operator, MAFO_05_OperandB };
			}
			set
			{
				// This setter, like the other formula setters, needs at least three elements. See
				// the partial-write case on the MAFO_03 setter.
				MAFO_05_OperandA = value[0];
				MAFO_05_Operator = value[1];
				MAFO_05_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 6")]
		public virtual int MAFO_06_OperandA
		{
			get
			{
				return this.mafo06OperandA;
			}
			set
			{
				this.mafo06OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 6")]
		public virtual int MAFO_06_Operator
		{
			get
			{
				return this.mafo06Operator;
			}
			set
			{
				this.mafo06Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 6")]
		public virtual int MAFO_06_OperandB
		{
			get
			{
				return this.mafo06OperandB;
			}
			set
			{
				this.mafo06OperandB = value;
			}
		}


		/// <summary>
		/// Slot 6 keeps the shared '30.2' prefix in its Description, and the number after MAFO
		/// names the slot.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},6", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_06", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 06 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_06
		{
			get
			{
				return new int[] { MAFO_06_OperandA, MAFO_06_Operator, MAFO_06_OperandB };
			}
			set
			{
				MAFO_06_OperandA = value[0];
				MAFO_06_Operator = value[1];
				MAFO_06_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 7")]
		public virtual int MAFO_07_OperandA
		{
			get
			{
				return this.mafo07OperandA;
			}
			set
			{
				this.mafo07OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 7")]
		public virtual int MAFO_07_Operator
		{
			get
			{
				return this.mafo07Operator;
			}
			set
			{
				this.mafo07Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 7")]
		public virtual int MAFO_07_OperandB
		{
			get
			{
				return this.mafo07OperandB;
			}
			set
			{
				this.mafo07OperandB = value;
			}
		}


		/// <summary>
		/// Slot 7 uses the format 'MAFO{0} {1},7' and the key 'MAFO_07'. The placeholders {0} and
		/// {1} stay unfilled in the attribute itself.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},7", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_07", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 07 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_07
		{
			get
			{
				return new int[] { MAFO_07_OperandA, MAFO_07_Operator, MAFO_07_OperandB };
			}
			set
			{
				MAFO_07_OperandA = value[0];
				MAFO_07_Operator = value[1];
				MAFO_07_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 8")]
		public virtual int MAFO_08_OperandA
		{
			get
			{
				return this.mafo08OperandA;
			}
			set
			{
				this.mafo08OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 8")]
		public virtual int MAFO_08_Operator
		{
			get
			{
				return this.mafo08Operator;
			}
			set
			{
				this.mafo08Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 8")]
		public virtual int MAFO_08_OperandB
		{
			get
			{
				return this.mafo08OperandB;
			}
			set
			{
				this.mafo08OperandB = value;
			}
		}


		[ABCRPropertyAttributeCommunication("MAFO{0} {1},8", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_08", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 08 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_08
		{
			get
			{
				return new int[] { MAFO_08_OperandA, MAFO_08_Operator, MAFO_08_OperandB };
			}
			set
			{
				MAFO_08_OperandA = value[0];
				MAFO_08_Operator = value[1];
				MAFO_08_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 9")]
		public virtual int MAFO_09_OperandA
		{
			get
			{
				return this.mafo09OperandA;
			}
			set
			{
				this.mafo09OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 9")]
		public virtual int MAFO_09_Operator
		{
			get
			{
				return this.mafo09Operator;
			}
			set
			{
				this.mafo09Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 9")]
		public virtual int MAFO_09_OperandB
		{
			get
			{
				return this.mafo09OperandB;
			}
			set
			{
				this.mafo09OperandB = value;
			}
		}


		/// <summary>
		/// Slot 9 is the last single-digit formula slot. Its key and scalar names are zero-padded
		/// ('MAFO_09'), but the number after the comma in the format is not (',9').
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},9", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_09", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 09 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_09
		{
			get
			{
				return new int[] { MAFO_09_OperandA, MAFO_09_Operator, MAFO_09_OperandB };
			}
			set
			{
				MAFO_09_OperandA = value[0];
				MAFO_09_Operator = value[1];
				MAFO_09_OperandB = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 10")]
		public virtual int MAFO_10_OperandA
		{
			get
			{
				return this.mafo10OperandA;
			}
			set
			{
				this.mafo10OperandA = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 10")]
		public virtual int MAFO_10_Operator
		{
			get
			{
				return this.mafo10Operator;
			}
			set
			{
				this.mafo10Operator = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MAFO 10")]
		public virtual int MAFO_10_OperandB
		{
			get
			{
				return this.mafo10OperandB;
			}
			set
			{
				this.mafo10OperandB = value;
			}
		}


		/// <summary>
		/// In slot 10 the number has two digits, so the format ends in ',10' and the key 'MAFO_10'
		/// needs no padding.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MAFO{0} {1},10", Order = 300)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_10", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.2 MAFO 10 Die Formeln für die mathematischen Funktionen")]
		public virtual int[] MAFO_10
		{
			get
			{
				return new int[] { MAFO_10_OperandA, MAFO_10_Operator, MAFO_10_OperandB };
			}
			set
			{
				// As in every formula setter, index 0 goes to operand A, 1 to the operator and 2
				// to operand B. Swapping the order here would silently mix up operand and operator
				// values.
				MAFO_10_OperandA = value[0];
				MAFO_10_Operator = value[1];
				MAFO_10_OperandB = value[2];
			}
		}

		/// <summary>
		/// Rating values are floats, so fractional operands and limits are kept. Nothing here
		/// checks that Min is at most Max, so a swapped pair such as Min 5.0 and Max 1.0 is stored
		/// as given.
		/// </summary>
		[Category("MATHEMATICAL"), Description("MABW 1")]
		public virtual float MABW_1_Operand
		{
			get
			{
				return this.mabw1Operand;
			}
			set
			{
				this.mabw1Operand = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MABW 1")]
		public virtual float MABW_1_Min
		{
			get
			{
				return this.mabw1Min;
			}
			set
			{
				this.mabw1Min = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MABW 1")]
		public virtual float MABW_1_Max
		{
			get
			{
				return this.mabw1Max;
			}
			set
			{
				this.mabw1Max = value;
			}
		}

		/// <summary>
		/// Rating slot 1 uses Order 400 and the key 'MABW_1'. Unlike the formula keys, rating keys
		/// and property names are not zero-padded.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MABW{0} {1},1", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_1", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.3 MABW 1 Werte für die mathematischen Bewertungen")]
		public virtual float[] MABW_1
		{
			get
			{
				// Operand, minimum and maximum are packed in that order. For example, operand 2.5,
				// min 0 and max 10 read as {2.5, 0, 10}, and each read allocates a new array.
				return new float[] { MABW_1_Operand, MABW_1_Min, MABW_1_Max };
			}
			set
			{
				// Index 0 goes to the operand, 1 to the minimum and 2 to the maximum. The formula
				// setters' behaviour on null, short arrays and extra elements applies here too.
				MABW_1_Operand = value[0];
				MABW_1_Min = value[1];
				MABW_1_Max = value[2];
			}
		}

		[Category("MATHEMATICAL"), Description("MABW 2")]
		public virtual float MABW_2_Operand
		{
			get
			{
				return this.mabw2Operand;
			}
			set
			{
				this.mabw2Operand = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MABW 2")]
		public virtual float MABW_2_Min
		{
			get
			{
				return this.mabw2Min;
			}
			set
			{
				this.mabw2Min = value;
			}
		}

		[Category("MATHEMATICAL"), Description("MABW 2")]
		public virtual float MABW_2_Max
		{
			get
			{
				return this.mabw2Max;
			}
			set
			{
				this.mabw2Max = value;
			}
		}

		/// <summary>
		/// Slot 2 has the same shape as slot 1, with ',2' in the format and the key 'MABW_2'.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MABW{0} {1},2", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_2", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.3 MABW 2 Werte für die mathematischen Bewertungen")]
		public virtual float[] MABW_2
		{
			get
			{
				return new float[] { MABW_2_Operand, MABW_2_Min, MABW_2_Max };
			}
			set
			{
				MABW_2_Operand = value[0];
				MABW_2_Min = value[1];
				MABW_2_Max = value[2];
			}
		}

		/// <summary>
		/// Slot 3 reads and writes the MABW_3_Operand, MABW_3_Min and MABW_3_Max properties of this
		/// partial class, in the same order as slots 1 and 2.
		/// </summary>
		[ABCRPropertyAttributeCommunication("MABW{0} {1},3", Order = 400)]
		[ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABW_3", "0|0|0")]
		[Category("MATHEMATICAL"), Description("30.3 MABW 3 Werte für die mathematischen Bewertungen")]
		public virtual float[] MABW_3
		{
			get
			{
				return new float[] { MABW_3_Operand, MABW_3_Min, MABW_3_Max };
			}
			set
			{
				// Writing {1.5, 0, 3} sets operand 1.5, then minimum 0, then maximum 3. Each
				// assignment goes through the virtual setters in that sequence.
				MABW_3_Operand = value[0];
				MABW_3_Min = value[1];
				MABW_3_Max = value[2];
			}
		}
	}
}
