/*
 * Service contract for finding an object's public properties that carry property attributes,
 * filtered by attribute kind and, for communication, by firmware version.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using System;
using System.Collections.Generic;

namespace MeldaTra.Reflection.Contracts
{
	public interface IBCRReflectionProvider : IBCFService
	{

			/// <summary>
		/// A list of all properties with the given attribute
		/// </summary>		
		/// <param name="paraClass"></param>
		/// <returns></returns>
		List<IBCRPropertyInfoEx> GetPropertysWithAttribut<TA>(object paraClass)
			where TA : System.Attribute;
		/// <summary>
		/// fwVersion is matched against each communication attribute's inclusive
		/// FirmwareSupportFrom to FirmwareSupportTo range.
		/// </summary>
		List<IBCRPropertyInfoEx> GetCommunicationPropertysAll(object paraClass, int fwVersion);

		/// <summary>
		/// The read list drops write-only properties and the write list drops read-only ones.
		/// </summary>
		List<IBCRPropertyInfoEx> GetCommunicationPropertysForRead(object paraClass, int fwVersion);
		List<IBCRPropertyInfoEx> GetCommunicationPropertysForWrite(object paraClass, int fwVersion);
		List<IBCRPropertyInfoEx> GetSerializePropertys(object paraClass);
		List<IBCRPropertyInfoEx> GetMeasSerializePropertys(object paraClass);
		List<IBCRPropertyInfoEx> GetMeasPropertyYChannelRelation(object paraObject);
		List<IBCRPropertyInfoEx> GetNoUserEditablePropertys(object paraObject);
	}
}
