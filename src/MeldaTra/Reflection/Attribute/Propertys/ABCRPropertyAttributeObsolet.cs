/*
 * Marks a property obsolete, so the provider's filtered lookups leave it out.
 */
namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Obsolete
	/// </summary>
	public class ABCRPropertyAttributeObsolet : ABCRPropertyAttributeBase
	{
		public override string ToString()
		{
			return "Obsolet";
		}
	}

}
