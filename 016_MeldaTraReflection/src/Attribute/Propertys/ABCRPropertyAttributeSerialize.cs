using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Das Attribut zur Serialisierung.
	/// <example>N.B.: In CDefaultAttributeToCommunicationTest.cs:
	///
	///[BCRPropertyAttributeSerialize("Box","Compile","")]
	///[BCRPropertyAttributeNoUserEditable]
	///public uint Baugruppe
	///{
	///    get;
	///    set;
	///}
	///
	/// [BCRPropertyAttributeSerialize("GeneralInformation","HardwareAssemblyCount","-1",bCrypt:true */
	/// </example>
	/// </summary>

	public class ABCRPropertyAttributeSerialize : ABCRPropertyAttributeBase
	{
		///<param name="strSection">DosKey.vclKey.Pruefstation = Case-sensitive property name for Settings.Section</param>
		///<param name="strKey">DosKey.vclKey.Pruefstation.Box= Case-sensitive property name for Settings.Key</param>
		///<param name="strDefValue">DosKey.vclKey.Pruefstation.Box = Default value for Settings.Section.Key</param>
		/// <example>
		///[BCRPropertyAttributeSerialize("Box","Compile","")]
		///</example>
		public ABCRPropertyAttributeSerialize(string strSection, string strKey, string strDefValue)
		{
			Section = strSection;
			Key = strKey;
			// All three are stored unchanged; null is allowed.
			DefValue = strDefValue;
		}

		public string Section { get; set; }
		public string Key { get; set; }
		public string DefValue { get; set; }
		public string DefValueNotReadFromDevice { get; set; }
		public bool SaveAnyway { get; set; }
		public bool IsCrypt { get; set; }
		public bool NullAllowed { get; set; }
		/// <summary>
		/// IsKAGL and NullAllowed are read only from an exact Serialize attribute, through the info
		/// wrapper.
		/// </summary>
		public bool IsKAGL { get; set; }

		public override string ToString()
		{
			return String.Format("AttribSerialize Key:{0} - Section:{1} - DefValue:{2} - IsCrypt:{3}",
			Key, Section, DefValue, IsCrypt);
		}

	}

	/// <summary>Das Attribut zur Serialisierung für einen Gerätemesswert
	/// <example>
	/// 
	/// [BCRPropertyAttributeMeasSerialize("Curve1","_Curve1")] --> (!!!! "0023_21_AI_0_0_67_1_1__2021_Curve1.csv" !!!!)
	/// </example>
	/// </summary>
	public class ABCRPropertyAttributeMeasSerialize : ABCRPropertyAttributeSerialize
	{

		///<summary>Das Attribut, welches für den Elementtyp Double,Double in CMeasData.
		/// die Serialisierung beschreibt
		/// </summary>		
		public ABCRPropertyAttributeMeasSerialize(string strSection, string strKey)
			: base(strSection, strKey, "")
		{
		}

		/// <summary>
		/// Not used by the provider's filtering or sorting.
		/// </summary>
		public string OptionalKey1 { get; set; }

		public string OptionalKey2 { get; set; }


	}
}
