using MeldaTra.Factory.Services;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MeldaTra.Reflection.Implementation
{
	/// <summary>
	/// Properties are scanned again on every call; nothing is cached between calls.
	/// </summary>
	public class CBUReflectionProvider : CBCFServiceBase, IBCRReflectionProvider
	{

		/// <summary>
		/// A list of all properties with the given attribute
		/// </summary>
		/// <typeparam name="TA">The propertys attribute</typeparam>
		/// <param name="paraObject"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetPropertysWithAttribut<TA>(object paraObject)
			where TA : System.Attribute
		{
			Type typByAttribut = typeof(TA);

			List<IBCRPropertyInfoEx> serializePropertyInfoList = new List<IBCRPropertyInfoEx>();

			// Inherited public properties are included because GetProperties searches the runtime
			// type.
			PropertyInfo[] propertyInfos = paraObject.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);

			foreach (PropertyInfo propertyInfo in propertyInfos)
			{
				// inherit is false, so attributes declared on an overridden base property are not
				// seen.
				System.Attribute[] attributes = (System.Attribute[])propertyInfo.GetCustomAttributes(typByAttribut, false);

				if (attributes == null || attributes.Length == 0)
					continue;

				CBURefPropertyInfoEx cbEx = new CBURefPropertyInfoEx(propertyInfo);

				// The cast fails if TA is not derived from ABCRPropertyAttributeBase, so only that
				// family of attributes fits here.
				foreach (ABCRPropertyAttributeBase item in attributes)
				{
					cbEx.Add(item);
				}

				serializePropertyInfoList.Add(cbEx);
			}

			return serializePropertyInfoList;
		}

		/// <summary>
		/// A list of all seriallizable properties
		/// </summary>
		/// <param name="paraObject"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetSerializePropertys(object paraObject)
		{
			// Querying the base type collects every marker of the family on each property; the
			// filters below then select by the typed accessors.
			var propertyList = GetPropertysWithAttribut<ABCRPropertyAttributeBase>(paraObject);

			// Sorting by Order first, then Key, keeps the output stable when several properties
			// share the default Order of int.MaxValue.
			List<IBCRPropertyInfoEx> serializePropertyInfoList = propertyList
				.Where(infEx => (infEx.AttributSerialize != null && !infEx.IsObsolet))
				.OrderBy(infEx => infEx.AttributSerialize.Order)
				.ThenBy(infEx => infEx.AttributSerialize.Key)
				.ToList();

			return serializePropertyInfoList;
		}
		/// <summary>
		/// A list of all serializable measured properties
		/// </summary>
		/// <param name="paraObject"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetMeasSerializePropertys(object paraObject)
		{
			var propertyList = GetPropertysWithAttribut<ABCRPropertyAttributeBase>(paraObject);

			// The sort uses the Serialize attribute's Order. AttributSerialize also returns the
			// MeasSerialize subclass, so a match is always present.
			List<IBCRPropertyInfoEx> serializePropertyInfoList = propertyList
				.Where(infEx => (infEx.AttributMeasSerialize != null) && !infEx.IsObsolet)
				.OrderBy(infEx => infEx.AttributSerialize.Order)
				.ToList();

			return serializePropertyInfoList;
		}
		/// <summary>
		/// A list of all measured properties with [BCRPropertyAttributeMeasDataYChannelRelation]-Attribut
		/// </summary>
		/// <param name="paraObject"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetMeasPropertyYChannelRelation(object paraObject)
		{
			var propertyList = GetPropertysWithAttribut<ABCRPropertyAttributeBase>(paraObject);

			List<IBCRPropertyInfoEx> serializePropertyInfoList = propertyList
				.Where(infEx => (infEx.AttributMeasDataYChannelRelation != null) && !infEx.IsObsolet)
				.ToList();

			return serializePropertyInfoList;
		}
		/// <summary>
		/// A list of all NoUserEditable-Properties
		/// </summary>
		/// <param name="paraObject"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetNoUserEditablePropertys(object paraObject)
		{
			var propertyList = GetPropertysWithAttribut<ABCRPropertyAttributeBase>(paraObject);

			List<IBCRPropertyInfoEx> serializePropertyInfoList = propertyList
				.Where(infEx => (infEx.AttributNoUserEditable != null) && !infEx.IsObsolet)
				.ToList();

			return serializePropertyInfoList;
		}
		/// <summary>
		/// A list of all accessable propertys
		/// </summary>
		/// <param name="paraObject"></param>
		/// <param name="fwVersion"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetCommunicationPropertysAll(object paraObject, int fwVersion)
		{
			var propertyList = GetPropertysWithAttribut<ABCRPropertyAttributeBase>(paraObject);

			// The firmware range is inclusive at both ends. With the defaults
			// int.MinValue..int.MaxValue, every fwVersion matches. Example: From=20, To=30 accepts
			// 20 through 30.
			var ltCom = propertyList.Where(infEx => infEx.AttributCom != null &&
										  !infEx.IsObsolet &&
										  infEx.AttributCom.FirmwareSupportFrom <= fwVersion &&
										  infEx.AttributCom.FirmwareSupportTo >= fwVersion).OrderBy(infEx => infEx.AttributCom.Order);

			return ltCom.ToList();
		}
		/// <summary>
		/// All Propertys that are readbable
		/// </summary>
		/// <param name="paraClass"></param>
		/// <param name="fwVersion"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetCommunicationPropertysForRead(object paraClass, int fwVersion)
		{
			// Properties marked neither read-only nor write-only appear in both the read list and
			// the write list.
			var ltAtComRead = GetCommunicationPropertysAll(paraClass, fwVersion).Where(a => !a.AttributCom.IsWriteOnly).ToList();

			return ltAtComRead;
		}
		/// <summary>
		/// All Propertys that are writebable
		/// </summary>
		/// <param name="paraClass"></param>
		/// <param name="fwVersion"></param>
		/// <returns></returns>
		public List<IBCRPropertyInfoEx> GetCommunicationPropertysForWrite(object paraClass, int fwVersion)
		{
			// The Communication attribute's Order from the base filtering is kept.
			var ltAtComWrite = GetCommunicationPropertysAll(paraClass, fwVersion).Where(a => !a.AttributCom.IsReadOnly).ToList();

			return ltAtComWrite;
		}

	}
}
