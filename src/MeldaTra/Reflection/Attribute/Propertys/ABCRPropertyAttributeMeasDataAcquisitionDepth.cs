using MeldaTra.Reflection.Contracts;
using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Das Attribut, welches für den Elementtyp IList&lt;CMeasData&gt; die Serializierung beschreibt.
	/// <example>N.B.: In DosMesswert.cs:
	///
	///[BCRDefaultSerialize("Box","Compile"","")]
	///[BCRDefaultNoUserEditable"]
	///public uint Baugruppe
	///{
	///    get;
	///    set;
	///}
	/// </example>
	/// </summary>
	public class ABCRPropertyAttributeMeasDataAcquisitionDepth : ABCRPropertyAttributeBase
	{
		/// <summary>Konstruktor, der die Initialwerte setzt.
		/// </summary>
		public ABCRPropertyAttributeMeasDataAcquisitionDepth()
		{
			// ResultsOnly is the default whenever the property is not set.
			MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ResultsOnly;
		}
		/// <summary>Messdaten für Grenzschritt + Auswertung
		/// </summary>
		public BCRMeasDataAcquisitionDepth MeasDataAcquisitionDepth { get; set; }
		public override string ToString()
		{
			return String.Format("MeasDataAcquisitionDepth='{0}'", MeasDataAcquisitionDepth);
		}
	}
}
