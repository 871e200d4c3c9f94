namespace MeldaTra.Reflection.Contracts
{
	/// <summary>
	/// Kennzeichnet eine Klasse, deren Properties über ihre ABCRProperty-Attribute per Reflection
	/// gelesen und geschrieben werden (Kommunikation, Serialisierung).
	/// </summary>
	public interface IBCRReflectionSupported
	{
	}
}
