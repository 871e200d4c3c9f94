/*
 * Marks a measured property with the Y channel relation it uses, plus up to two rule strings. Each
 * of the other constructors chains into the first one, so any form leaves
 * MeasDataYChannelRelation, Y1Rule and Y2Rule set, and a missing rule is an empty string.
 */
using MeldaTra.Reflection.Contracts;
using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Welcher Messdatenkanal wird benutzt. 
	/// </summary>

	public class ABCRPropertyAttributeMeasDataYChannelRelation : ABCRPropertyAttributeBase
	{
		/// <summary>
		/// With no arguments the relation is BothY and both rules are empty strings.
		/// </summary>
		public ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation ChannelRelation = BCRMeasDataYChannelRelation.BothY,
															 string strY1Rule = "", string strY2Rule = "")
		{
			MeasDataYChannelRelation = ChannelRelation;
			Y1Rule = strY1Rule;
			Y2Rule = strY2Rule;
		}

		/// <summary>Rules given as one array: [0] = Y1Rule, [1] = Y2Rule.
		/// </summary>
		public ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation ChannelRelation, string[] yRules)
			: this(ChannelRelation,
				   yRules != null && yRules.Length > 0 ? yRules[0] : "",
				   yRules != null && yRules.Length > 1 ? yRules[1] : "")
		{
		}

		/// <summary>Form with the names esX/esY (Y1Rule/Y2Rule) and an optional order.
		/// </summary>
		public ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation ChannelRelation, string esX, string esY, int order = int.MaxValue)
			: this(ChannelRelation, esX, esY)
		{
			// Order comes from the base class; the other constructors leave it at int.MaxValue.
			Order = order;
		}

		/// <summary>Form with the names meassungMeasRel/lowerBoundary/upperBoundary (Y1Rule/Y2Rule).
		/// </summary>
		public ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation meassungMeasRel, string lowerBoundary, string upperBoundary, params string[] furtherRules)
			: this(meassungMeasRel, lowerBoundary, upperBoundary)
		{
		}

		/// <summary>
		/// Read through the info wrapper's AttributMeasDataYChannelRelation, which the provider
		/// uses to pick the properties carrying this attribute.
		/// </summary>
		public BCRMeasDataYChannelRelation MeasDataYChannelRelation { get; set; }
		public String Y1Rule { get; set; }
		public String Y2Rule { get; set; }
		public override string ToString()
		{
			return String.Format("MeasDataYChannelRelation: {0} - Y1Rule: {1} - Y2Rule: {2}",
							MeasDataYChannelRelation, Y1Rule, Y2Rule);
		}	
	}
}
