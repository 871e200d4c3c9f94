namespace MeldaTra.Reflection.Contracts
{
	/// <summary>Messdaten aufnehmen in voller Länge, nur Ergebnis oder nur phase oder Phasenfinschtrierte.
	/// </summary>
	public enum BCRMeasDataAcquisitionDepth
	{
		/// <summary>Nur Messdaten für die Bildschirmdarstellung
		/// </summary>
		ResultsOnly,
		/// <summary>Messdaten vollständig für die Bildschirmdarstellung
		/// </summary>
		Curve,
		/// <summary>Messdaten für Grenzschritt + Auswertung
		/// </summary>
		EvalResults,
		/// <summary>Messdaten für Grenzschritt + Auswertung
		/// </summary>
		Full,
	}
	/// <summary>Messdaten auf welchem Kanal
	/// </summary>
	public enum BCRMeasDataYChannelRelation
	{
		/// <summary>
		/// Member order sets the numeric values: Y1=0 through RuleDependent=3.
		/// </summary>
		Y1, Y2, BothY, RuleDependent
	}
}
