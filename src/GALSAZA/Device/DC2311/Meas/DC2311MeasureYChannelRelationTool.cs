/*
 * Builds a copy of a measurement parameter set that keeps only the data for one Y channel, 1 or 2.
 * GetPropertysToYRelation asks the reflection service which properties carry a Y-channel relation
 * and caches that list per parameter object. Properties marked for both channels or for the
 * requested one are taken directly; those marked DynamicRule are kept only if the rules engine
 * accepts that channel's rule against the parameter object. GetNewMeasParameterObjektToYRelation
 * clones just those properties into a new DC2311MeasParameter, then clears the other channel's
 * curve data and sets the channel limitation. InitializeInternal must run first, since both
 * services are fetched there.
 */
using System.Collections.Generic;
using System.Linq;

using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;

namespace GALSAZA.Device.DC2311.Meas
{
	/// <summary>
	/// Trennt Messkurvenparameter in Y1 Parameter und Y2 Parameter und liefert diese zurück
	/// </summary>
	internal class DC2311MeasureYChannelRelationTool : CBCFServiceBase
	{
		/// <summary>
		/// Property list from the reflection service for _cachedMeasParameter. It is rebuilt
		/// whenever a different parameter object is passed, so alternating between two objects
		/// re-analyses on every switch.
		/// </summary>
		private List<IBCRPropertyInfoEx> _cachedLstRelevantForSeparation;
		private IBCPMeasParameters _cachedMeasParameter;
		private IBCRReflectionProvider _reflectionTool;

		private IBCRRulesEngine _rulesEngine;

		protected override void InitializeInternal()
		{
			this._reflectionTool = this.AppContext.GetService<IBCRReflectionProvider>();
			this._rulesEngine = this.AppContext.GetService<IBCRRulesEngine>();
		}

		/// <summary>
		/// Erzeugt ein neues Messparameterobjekt mit den Y-Channelspezifischen Parametern.
		/// </summary>
		internal DC2311MeasParameter GetNewMeasParameterObjektToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
		{
			// Only channels 1 and 2 exist; any other number throws before anything is built.
			if (yChanelNo < 1 || yChanelNo > 2)
			{
				throw new System.NotSupportedException(yChanelNo.ToString());
			}

			var newMeasParameter = new DC2311MeasParameter();

			CBCPDataObject.CloneToObject(
				this.GetPropertysToYRelation(measParameter, yChanelNo).Select(pi => pi.PropertyInfo).ToArray(),
				measParameter,
				newMeasParameter,
				false);

			// Runs after cloning so that curve data for the other channel is reset. For channel 1
			// this clears all Y2 values, the Y2 return point, the Y2 result flag and the
			// pretrigger Y2 data; channel 2 clears the Y1 counterparts.
			this.PostCleanUpMeasParameterObject(newMeasParameter, yChanelNo);
			newMeasParameter.ChanelLimitation = yChanelNo == 1
				                                    ? EBCPMeasChanelLimitation.Y1Only
				                                    : EBCPMeasChanelLimitation.Y2Only;
			newMeasParameter.ReadOutDuration = measParameter.ReadOutDuration;

			// Für die Zuordnung des GALSAZA bleiben die GerätProzessParameter nicht erhalten.
			// Wird hier auch nicht benötigt da das Messkurvenobjekt wieder überschrieben wird!
			newMeasParameter.BUID = ((DC2311MeasParameter)measParameter).BUID;
			newMeasParameter.UdapteAllUnits();

			return newMeasParameter;
		}

		private void PostCleanUpMeasParameterObject(DC2311MeasParameter parameter, int yChanelNo)
		{
			if (parameter.Curves != null)
			{
				foreach (var kurve in parameter.Curves)
				{
					if (yChanelNo == 1)
					{
						kurve.Y2ReturnPoint = default;
						kurve.ResultY2 = false;
						kurve.Y2?.Clear();

						if (kurve.Pretrigger?.Y2 != null)
						{
							kurve.Pretrigger.Y2.Clear();
						}
					}
					else
					{
						kurve.Y1ReturnPoint = default;
						kurve.ResultY1 = false;
						kurve.Y1?.Clear();

						if (kurve.Pretrigger?.Y1 != null)
						{
							kurve.Pretrigger.Y1.Clear();
						}
					}
				}
			}
		}

		internal List<IBCRPropertyInfoEx> GetPropertysToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
		{
			if (yChanelNo < 1 || yChanelNo > 2)
			{
				throw new System.NotSupportedException(yChanelNo.ToString());
			}

			// Equals decides whether the cache is reused, so a parameter type with value equality
			// can share the list between equal but distinct objects.
			if (this._cachedMeasParameter == null || !this._cachedMeasParameter.Equals(measParameter))
			{
				// Only Analyze for fixed channel relation
				this._cachedMeasParameter = measParameter;
				this._cachedLstRelevantForSeparation = this._reflectionTool.GetMeasPropertyYChannelRelation(measParameter);
			}

			var relevantProperties = new List<IBCRPropertyInfoEx>(this._cachedLstRelevantForSeparation.Count);

			var fixedChannelRelation = yChanelNo == 1
				                           ? BCRMeasDataYChannelRelation.Y1
				                           : BCRMeasDataYChannelRelation.Y2;

			var properties = this._cachedLstRelevantForSeparation.Where(
				a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation
				     == BCRMeasDataYChannelRelation.Y1AndY2 || a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation
				     == fixedChannelRelation);

			relevantProperties.AddRange(properties);

			// Analize dynamic property related to Parameters
			var dynRelation = this._cachedLstRelevantForSeparation.Where(
				a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.DynamicRule);

			// Dynamic entries are evaluated on every call rather than cached, because the outcome
			// depends on the current values in measParameter. A property passes when the Y1Rule or
			// Y2Rule expression for the requested channel evaluates to true.
			foreach (var propertyInfo in dynRelation)
			{
				var attr = propertyInfo.AttributMeasDataYChannelRelation;

				var expression = yChanelNo == 1 ? attr.Y1Rule : attr.Y2Rule;

				if (this._rulesEngine.Evaluate(
					expression,
					measParameter))
				{
					// include
					relevantProperties.Add(propertyInfo);
				}
			}

			// Fixed-relation properties come first and dynamic ones after; properties with any
			// other relation are not copied into the clone.
			return relevantProperties;
		}
	}
}
