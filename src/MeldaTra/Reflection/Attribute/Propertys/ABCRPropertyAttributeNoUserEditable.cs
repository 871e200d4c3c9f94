using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Das Attribut, welches für bestimmte Eigenschaftstypen nicht in der EigenschaftsGUI editierbar erscheinen
	/// </summary>			
	public class ABCRPropertyAttributeNoUserEditable : ABCRPropertyAttributeBase
	{ }
}
