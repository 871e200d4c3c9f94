/*
 * Carries the sort order and inclusive firmware range shared by every property attribute here; by
 * default a property sorts last, since Order starts at int.MaxValue.
 */
namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Basisklasse aller Property-Attribute mit Reihenfolge und unterstütztem Firmwarebereich.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Property)]
	public class ABCRPropertyAttributeBase : System.Attribute
	{
		private int _order = int.MaxValue;
		/// <summary>
		/// With From at int.MinValue and To at int.MaxValue, the range covers every firmware
		/// version.
		/// </summary>
		private int _firmwareSupportFrom = int.MinValue;
		private int _firmwareSupportTo = int.MaxValue;

		public int Order
		{
			get { return _order; }
			set { _order = value; }
		}

		public int FirmwareSupportFrom
		{
			get { return _firmwareSupportFrom; }
			set { _firmwareSupportFrom = value; }
		}

		public int FirmwareSupportTo
		{
			get { return _firmwareSupportTo; }
			set { _firmwareSupportTo = value; }
		}
	}
}
