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
		///<param name="defaultValue">DosKey.vclKey.Pruefstation.Box = Default value for Settings.Section.Key</param>
		/// <example>
		///[BCRPropertyAttributeSerialize("Box","Compile","")]
		///</example>
		public ABCRPropertyAttributeSerialize(string strSection, string strKey, string defaultValue = "")
		{
			Section = strSection;
			Key = strKey;
			// All three are stored unchanged; null is allowed.
			DefValue = defaultValue;
		}

		/// <summary>Form with the names propCategory/codeString/serializedStringDefaultValue and an optional crypt flag.
		/// </summary>
		public ABCRPropertyAttributeSerialize(string propCategory, string codeString, string serializedStringDefaultValue, bool bCrypt = false)
			: this(propCategory, codeString, serializedStringDefaultValue)
		{
			IsCrypt = bCrypt;
		}

		/// <summary>Form with the names ns/loadNode/loadDef and an optional default for values the device does not send.
		/// </summary>
		public ABCRPropertyAttributeSerialize(string ns, string loadNode, string loadDef, string defValueNotReadFromDevice = null)
			: this(ns, loadNode, loadDef)
		{
			DefValueNotReadFromDevice = defValueNotReadFromDevice;
		}

		public string Section { get; set; }
		public string Key { get; set; }
		public string DefValue { get; set; }
		public string DefValueNotReadFromDevice { get; set; }
		public bool SaveAnyway { get; set; }
		public bool IsCrypt { get; set; }
		public bool NullAllowed { get; set; }
		/// <summary>
		/// IsKAGL and NullAllowed are read from a Serialize attribute or a subtype other than
		/// MeasSerialize, through the info wrapper.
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
		public ABCRPropertyAttributeMeasSerialize(string strSection, string strKey = "")
			: base(strSection, strKey, "")
		{
		}

		/// <summary>
		/// Not used by the provider's filtering or sorting.
		/// </summary>
		public string OptionalKey1 { get; set; }

		public string OptionalKey2 { get; set; }


	}

	/// <summary>Das Attribut zur Serialisierung eines Arrays: der Default wird mit ',' getrennt geschrieben,
	/// '_' steht für einen leeren Eintrag ("A,Nm,_,_,_" wird "A|Nm|||").
	/// </summary>
	public class ABCRPropertyAttributeSerializeArray : ABCRPropertyAttributeSerialize
	{
		public ABCRPropertyAttributeSerializeArray(bool saveAnyway, bool nullAllowed, bool isKAGL, string strSection, string strKey, string defaultValues)
			: base(strSection, strKey, ToArrayDefValue(defaultValues))
		{
			SaveAnyway = saveAnyway;
			NullAllowed = nullAllowed;
			IsKAGL = isKAGL;
		}

		private static string ToArrayDefValue(string defaultValues)
		{
			if (string.IsNullOrEmpty(defaultValues))
				return "";
			string[] items = defaultValues.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				if (items[i] == "_")
					items[i] = "";
			}
			return string.Join("|", items);
		}
	}
}
