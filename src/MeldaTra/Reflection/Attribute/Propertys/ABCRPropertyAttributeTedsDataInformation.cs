/*
 * Attaches a TEDS location, given as address, length and resource, to a property, along with
 * display and access settings that the constructor presets.
 */
using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Das Attribut zur User-TEDS Ressource.
	/// </summary>
	public class ABCRPropertyAttributeTedsDataInformation : ABCRPropertyAttributeBase
	{
		/// <summary>
		/// Address and length are stored as given, with no range check.
		/// </summary>
		public ABCRPropertyAttributeTedsDataInformation(Int32 tedsAddress, Int32 tedsLength, String tedsResource)
		{
			TedsAddress = tedsAddress;
			TedsLength = tedsLength;
			TedsResource = tedsResource;

			// Presets: enabled, open to every access level, typed as String, no line text, unit or
			// combo box values, and -1 for prototype and show order.
			Enabled = true;
			TedsAccess = eTedsAccess.All;
			TedsDataType = typeof(String);
			TedsLineText = "";
			TedsPrototype = -1;
			ComboBoxValues = "";
			TedsUnit = "";
			InfoShowOrderId = -1;
			// The display text starts as the resource string, so it need not be set separately.
			InfoShowText = tedsResource;
		}

		public Int32 TedsAddress { get; set; }
		public Int32 TedsLength { get; set; }
		public Type TedsDataType { get; set; }
		public String TedsResource { get; set; }
		public eTedsAccess TedsAccess { get; set; }
		public String TedsLineText { get; set; }
		public Int32 TedsPrototype { get; set; }
		public String TedsUnit { get; set; }

		public Boolean Enabled { get; set; }
		public Int32 InfoShowOrderId { get; set; }
		public String InfoShowText { get; set; }
		public String ComboBoxValues { get; set; }
	}

	/// <summary>
	/// TEDS eTedsAccess
	/// </summary>
	public enum eTedsAccess
	{
		/// <summary>
		/// Keine Security-Level beschränkung
		/// </summary>
		All,
		/// <summary>
		/// Für Kalibratoren
		/// </summary>
		Calibrator,
		/// <summary>
		/// Für admin user
		/// </summary>
		Admin,
	}
}
