namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Property wird mit einer Referenz (Copy constructor ...) arbeiten
	/// </summary>
	public class ABCRPropertyAttributeOnCloningUseRef : ABCRPropertyAttributeBase
	{ }

	/// <summary>Property wird mit einer Referenz (Copy constructor ...) arbeiten
	/// </summary>
	public class ABCRPropertyAttributeNoCloning : ABCRPropertyAttributeBase
	{ }

}
