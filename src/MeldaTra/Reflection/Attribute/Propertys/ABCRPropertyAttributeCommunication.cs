using MeldaTra.Reflection.Contracts;
using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>
	/// [BCRPropertyAttributeCommunication]-Attribut.
	/// </summary>
	/// <example> In "BoxDefinition020.cs":
	/// 
	/// [BCRPropertyAttributeCommunication(vom Konstruktor)
	/// [BCRPropertyAttributeCommunication(vom Konstruktor, ByteSequence.eCount.One)]
	/// [BCRPropertyAttributeCommunication(EC.AI, EC.AI.Op0001Write, 0023, 21, 67, eCount.One, ByteSequence.eCount.One)]
	/// [BCRPropertyAttributeCommunication(EC.AI, EC.AI.Op0001Write, 0023, 21, 67, eCount.Two,  ByteSequence.eCount.One)]
	/// [BCRPropertyAttributeCommunication(EC.AI, EC.AI.Op0001Write, 0023, 21, 67, eCount.Three,ByteSequence.eCount.One)]
	/// [BCRPropertyAttributeCommunication(EC.AI, EC.AI.Op0001Write, 0023, 21, 67, eCount.Four, ByteSequence.eCount.One)]
	/// [BCRPropertyAttributeMeasSerialize("lang text!!!!")] --> "0023_21_AI_0_0_67_1_1__2021.csv"
	/// </example>
	/// <Timestamp>20160907-0828</Timestamp>
	public class ABCRPropertyAttributeCommunication : ABCRPropertyAttributeBase
	{
		/// <summary>
		///  Konstuktor [BCRPropertyAttributeCommunication]-Attribut.
		/// </summary>
		/// <example>[BCRPropertyAttributeCommunication(EC.AI, EC.AI.Op0001Write, 0023, 21, 67, eCount.One, ByteSequence.eCount.One)]</example>
		/// <param name="commandStr">CMD 0023_67_AI__Op_00021_1_1_TxRx</param>
		public ABCRPropertyAttributeCommunication(string commandStr)
		{
			// The command string is stored as given, with no check or parsing.
			Command = commandStr;
		}


		public string RuleRead { get; set; }
		public string RuleWrite { get; set; }

		public bool IsRuleWriteOnly { get; set; }
		public bool IsReadOnly { get; set; }
		public bool IsMeasResult { get; set; }
		public bool IsTeachInRelevant { get; set; }
		/// <summary>
		/// IsWriteOnly excludes a property from the read list; IsReadOnly excludes it from the
		/// write list. Setting both removes it from both lists.
		/// </summary>
		public bool IsWriteOnly { get; set; }
		public bool IsSendAsByteList { get; set; }
		public bool IsMeasloggerChannel { get; set; }

		public string Command { get; set; }

		public override string ToString()
		{
			return String.Format("AttribCom  CMD:{0} - ro/wo:{1}/{2}", Command, IsReadOnly, IsWriteOnly);
		}
	}
}
