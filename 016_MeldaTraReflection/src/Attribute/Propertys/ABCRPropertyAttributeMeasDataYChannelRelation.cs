using MeldaTra.Reflection.Contracts;
using System;

namespace MeldaTra.Reflection.Attribute.Propertys
{
	/// <summary>Welcher Messdatenkanal wird benutzt. 
	/// </summary>

	public class ABCRPropertyAttributeMeasDataYChannelRelation : ABCRPropertyAttributeBase
	{
		public ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation ChannelRelation,
															 string strY1Rule, string strY2Rule)
		{
			// Y1Rule and Y2Rule are stored unchanged, with no check against the channel relation.
			MeasDataYChannelRelation = ChannelRelation;
			Y1Rule = strY1Rule;
			Y2Rule = strY2Rule;
		}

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
