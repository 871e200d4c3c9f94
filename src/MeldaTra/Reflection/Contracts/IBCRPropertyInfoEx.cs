/*
 * Describes one reflected property together with the list of its property attributes, so callers
 * can ask for an attribute kind or flag instead of scanning the list.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MeldaTra.Reflection.Contracts
{
	public interface IBCRPropertyInfoEx : IList<ABCRPropertyAttributeBase>
	{
		/// <summary>
		/// HRProperty PropertyInfo
		/// </summary>
		PropertyInfo PropertyInfo { get; }

		/// <summary>
		/// Property-Typ
		/// </summary>
		Type PropertyTyp { get; }
		/// <summary>
		/// IsObsolet and NullAllowed are derived from the attribute list, not stored.
		/// </summary>
		bool IsObsolet { get; }
		bool NullAllowed { get; }
		/// <summary>
		/// In CBURefPropertyInfoEx each of these getters returns the first matching attribute, or
		/// null.
		/// </summary>
		ABCRPropertyAttributeSerialize AttributSerialize { get; }
		ABCRPropertyAttributeMeasSerialize AttributMeasSerialize { get; }
		ABCRPropertyAttributeMeasDataAcquisitionDepth AttributMeasDataAcquisitionDept { get; }
		ABCRPropertyAttributeMeasDataYChannelRelation AttributMeasDataYChannelRelation { get; }
		ABCRPropertyAttributeCommunication AttributCom { get; }
		ABCRPropertyAttributeNoUserEditable AttributNoUserEditable { get; }
		ABCRPropertyAttributeTedsDataInformation AttributTedsDataInformation { get; }
	}
}
