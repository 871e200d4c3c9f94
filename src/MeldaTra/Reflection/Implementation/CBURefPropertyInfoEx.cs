/*
 * Wraps one PropertyInfo and, as a list, the property attributes found on it; the reflection
 * provider builds one per property and fills the list. Each typed getter scans the list on every
 * call and returns the first attribute of that kind, or null. An attribute of a derived kind
 * therefore also answers for its base kind's getter.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MeldaTra.Reflection.Implementation
{
	/// <summary>
	/// Class CBURefPropertyInfoEx for [BoxCommunication]-Projekts.
	/// </summary>
	/// <example>In 'CBoxDefinition.cs' :
	/// 
	///[BCRPropertyAttributeSerialize("Box","Compile","")]
	///[BCRPropertyAttributeNoUserEditable]
	///public uint Baugruppe
	///{
	///    get;
	///    set;
	///}
	/// </example>
	public class CBURefPropertyInfoEx : List<ABCRPropertyAttributeBase>, IBCRPropertyInfoEx
	{

		/// <summary>
		/// Throws on a null PropertyInfo, so PropertyTyp and ToString can dereference it without
		/// checks.
		/// </summary>
		public CBURefPropertyInfoEx(PropertyInfo propertyInfo)
		{
			if (propertyInfo == null)
			{
				throw new NullReferenceException("propertyInfo");
			}
			else
			{
				PropertyInfo = propertyInfo;
			}
		}



		#region IBCRPropertyInfoEx interface

		/// <summary>
		/// HRProperty PropertyInfo
		/// </summary>
		public PropertyInfo PropertyInfo { get; protected set; }

		/// <summary>
		/// Property-Typ
		/// </summary>
		public Type PropertyTyp
		{
			get { return PropertyInfo.PropertyType; }
		}

		/// <summary>
		/// A MeasSerialize or SerializeArray attribute also matches here, since both derive from
		/// the Serialize attribute; if several are present, list order decides.
		/// </summary>
		public ABCRPropertyAttributeSerialize AttributSerialize
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeSerialize) as ABCRPropertyAttributeSerialize; }
		}

		public ABCRPropertyAttributeCommunication AttributCom
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeCommunication) as ABCRPropertyAttributeCommunication; }
		}

		public ABCRPropertyAttributeMeasSerialize AttributMeasSerialize
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeMeasSerialize) as ABCRPropertyAttributeMeasSerialize; }
		}

		public ABCRPropertyAttributeMeasDataAcquisitionDepth AttributMeasDataAcquisitionDept
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeMeasDataAcquisitionDepth) as ABCRPropertyAttributeMeasDataAcquisitionDepth; }
		}

		public ABCRPropertyAttributeMeasDataYChannelRelation AttributMeasDataYChannelRelation
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeMeasDataYChannelRelation) as ABCRPropertyAttributeMeasDataYChannelRelation; }
		}

		public ABCRPropertyAttributeNoUserEditable AttributNoUserEditable
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeNoUserEditable) as ABCRPropertyAttributeNoUserEditable; }
		}

		public ABCRPropertyAttributeTedsDataInformation AttributTedsDataInformation
		{
			get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeTedsDataInformation) as ABCRPropertyAttributeTedsDataInformation; }
		}

		public bool IsObsolet
		{
			// Compares the exact type, so a subclass of the obsolete attribute would not count;
			// Exists comes from List.
			get { return Exists(A => A.GetType().Equals(typeof(ABCRPropertyAttributeObsolet))); }
		}

		public bool NullAllowed
		{
			get
			{
				// Matches the Serialize attribute and its subtypes, but a MeasSerialize attribute is
				// ignored here, unlike in AttributSerialize.
				ABCRPropertyAttributeSerialize abcrProperty = this.FirstOrDefault(a => a is ABCRPropertyAttributeSerialize && !(a is ABCRPropertyAttributeMeasSerialize)
																			   ) as ABCRPropertyAttributeSerialize;

				// With no plain Serialize-type attribute, null is allowed: a property with only a
				// MeasSerialize attribute yields true, and one whose Serialize attribute keeps the
				// default false yields false.
				bool blNullAllowed = (abcrProperty == null) || abcrProperty.NullAllowed;
				return blNullAllowed;
			}
		}
		public bool IsKAGL
		{
			get
			{
				ABCRPropertyAttributeSerialize abcrProperty = this.FirstOrDefault(a => a is ABCRPropertyAttributeSerialize && !(a is ABCRPropertyAttributeMeasSerialize)
																			   ) as ABCRPropertyAttributeSerialize;

				// Same rule as NullAllowed: with no matching attribute the result is true,
				// otherwise it is the attribute's IsKAGL.
				bool blNullAllowed = (abcrProperty == null) || abcrProperty.IsKAGL;
				return blNullAllowed;
			}
		}

		#endregion

		//******************************************************************************

		public override string ToString()
		{			
			// Shows the property name and the base type of the class declaring it, not the
			// property type.
			return string.Format("{0} {1}", PropertyInfo.Name, PropertyInfo.DeclaringType.BaseType);
		}
	}
}
