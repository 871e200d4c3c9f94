/*
 * Builds a copy of a DC2511 measurement parameter object that holds only the data of one Y
 * channel, 1 or 2. GetPropertysToYRelation asks the reflection provider for the properties
 * carrying a Y-channel relation attribute. It keeps those marked Generic or for the wanted
 * channel, and adds Rule properties whose Y1 or Y2 rule the rules engine accepts for this
 * parameter object. GetNewMeasParameterObjektToYRelation copies those properties into a new
 * object, clears the other channel's curve data and sets the channel limitation.
 * InitializeInternal must have run first, since both services are fetched there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC2511.Parameter;

namespace GALSAZA.Device.DC2511.Meas
{
    class DC2511MeasureYChannelRelationTool : CBCFServiceBase
    {
        /// <summary>
        /// Single-entry cache: the attributed property list belongs to _cachedMeasParameter and is
        /// replaced whenever a parameter object that is not Equal to it is passed.
        /// </summary>
        List<IBCRPropertyInfoEx> _cachedLstRelevantForSeparation;
        IBCPMeasParameters _cachedMeasParameter;

        IBCRReflectionProvider _reflectionTool;              // wird bereitgestellt
        IBCRRulesEngine _rulesEngine;        // wird bereitgestellt  


        protected override void InitializeInternal()
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            _rulesEngine = AppContext.GetService<IBCRRulesEngine>();
        }


        internal DC2511MeasParameter GetNewMeasParameterObjektToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        {
            // Only channels 1 and 2 are accepted; for example 3 throws NotSupportedException with
            // the message "3".
            if (yChanelNo < 1 || yChanelNo > 2) throw new NotSupportedException(yChanelNo.ToString());

            var yPropertys = GetPropertysToYRelation(measParameter, yChanelNo);

           DC2511MeasParameter o = new DC2511MeasParameter();

           // Only the properties selected for this channel are handed to the copy, so the other
           // channel's properties are not copied by this call.
           CBCPDataObject.CloneToObject(yPropertys.Select(pi => pi.PropertyInfo).ToArray(),
                                                      measParameter,
                                                      o);

           PostCleanUpMeasParameterObject(o, yChanelNo);

           // Channel limitation and read-out duration are set explicitly, whichever properties
           // were selected.
           o.ChanelLimitation = (yChanelNo == 1) ? EBCPMeasChanelLimitation.Y1 : EBCPMeasChanelLimitation.Y2;
           o.ReadOutDuration = measParameter.ReadOutDuration;

           o.UdapteAllUnits();

           return o;
        }

        void PostCleanUpMeasParameterObject(DC2511MeasParameter parameter, int yChanelNo)
        {
            if (parameter.Curves == null) return;

            foreach (var curveDataXy1Y2 in parameter.Curves)
            { 
                // Channel 1 keeps Y1 and loses Y2, and channel 2 the reverse: the other channel's
                // return point becomes an empty PointF, its result false, and its point lists,
                // pretrigger ones included, are emptied; null lists are skipped.
                if (yChanelNo == 1)
                {
                    curveDataXy1Y2.Y2ReturnPoint = new PointF();
                    curveDataXy1Y2.ResultY2 = false;
                    curveDataXy1Y2.Y2?.Clear();
                    curveDataXy1Y2.Pretrigger?.Y2?.Clear();
                }
                else
                {
                    curveDataXy1Y2.Y1ReturnPoint = new PointF();
                    curveDataXy1Y2.ResultY1 = false;
                    curveDataXy1Y2.Y1?.Clear();
                    curveDataXy1Y2.Pretrigger?.Y1?.Clear();
                }
            }
        }

        internal List<IBCRPropertyInfoEx> GetPropertysToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        {
            if (yChanelNo < 1 || yChanelNo > 2) throw new NotSupportedException(yChanelNo.ToString());
            // Reflection is repeated only when a different parameter object arrives, while rules
            // are evaluated on every call because they depend on the current values.
            if (_cachedMeasParameter == null || !_cachedMeasParameter.Equals(measParameter))
            {
                _cachedMeasParameter = measParameter;
                _cachedLstRelevantForSeparation = _reflectionTool.GetMeasPropertyYChannelRelation(measParameter);
            }

            List<IBCRPropertyInfoEx> arrPropertys = new List<IBCRPropertyInfoEx>(_cachedLstRelevantForSeparation.Count);

            BCRMeasDataYChannelRelation relationNeed = (yChanelNo == 1) ? BCRMeasDataYChannelRelation.Y1 : BCRMeasDataYChannelRelation.Y2;
            
            var arrPropertyiesYGeneric = _cachedLstRelevantForSeparation.Where(
                                                    a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.Generic ||
                                                         a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == relationNeed);

            arrPropertys.AddRange(arrPropertyiesYGeneric);
                                             

            //bedingt Y1 oder Y2 neue 
            foreach (IBCRPropertyInfoEx pi in _cachedLstRelevantForSeparation.Where(a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.Rule))
            {
                ABCRPropertyAttributeMeasDataYChannelRelation atributte = pi.AttributMeasDataYChannelRelation;

                // Each Rule property carries one rule per channel, evaluated with measParameter as
                // its only argument; the property is added only when the rule returns true, after
                // all Generic and channel-specific ones.
                var rule = (yChanelNo == 1) ? atributte.Y1Rule : atributte.Y2Rule;
               
                var needS1 = _rulesEngine.Evaluate(rule, new object[] { measParameter });

                if (needS1)
                {
                    arrPropertys.Add(pi);
                }
            }
            return arrPropertys;
        }
    }
}
