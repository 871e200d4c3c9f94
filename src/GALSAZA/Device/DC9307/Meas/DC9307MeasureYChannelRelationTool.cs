/*
 * Builds a copy of a DC9307 measurement parameter object that keeps only the data for Y channel 1
 * or 2. GetNewMeasParameterObjektToYRelation asks GetPropertysToYRelation which properties belong
 * to the channel and clones only those into a new object. It then blanks the other channel's curve
 * data and sets the channel limitation. Property selection uses attribute metadata from the
 * reflection service, and the rules engine decides the conditional properties. Both services are
 * set by InitializeInternal, which must run first. The reflected property list is cached for the
 * last parameter object seen.
 */
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using System; 
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using System.Collections.Generic;
using System.Reflection;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using System.Linq;

namespace GALSAZA.Device.DC9307.Meas
{
    internal class DC9307MeasureYChannelRelationTool : CBCFServiceBase 
    {
        /// <summary>
        /// Property list from the reflection service for _cachedMeasParameter. It is replaced
        /// whenever a parameter that is not Equals to the cached one is passed in.
        /// </summary>
        List<IBCRPropertyInfoEx> _cachedLstRelevantForSeparation;
        IBCPMeasParameters _cachedMeasParameter;

        private IBCRReflectionProvider _reflectionTool;
        private IBCRRulesEngine _rulesEngine;

        #region Init internal Objekts
        protected override void InitializeInternal()
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            _rulesEngine = AppContext.GetService<IBCRRulesEngine>();
        }

        #endregion

        internal DC9307MeasParameter GetNewMeasParameterObjektToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        { 
            // Only channels 1 and 2 are accepted. Any other number throws NotSupportedException
            // with the number as its message.
            if (yChanelNo < 1 || yChanelNo > 2) throw new NotSupportedException(yChanelNo.ToString());

            DC9307MeasParameter newObj =  new DC9307MeasParameter();
            List<IBCRPropertyInfoEx> lstProperty = GetPropertysToYRelation(measParameter, yChanelNo);
            PropertyInfo[] lstPi = lstProperty.Select(pi => pi.PropertyInfo).ToArray();

            // Only the selected properties are copied, so anything tagged for the other channel
            // keeps the default of a new DC9307MeasParameter.
            CBCPDataObject.CloneToObject(lstPi, measParameter, newObj, false);
            PostCleanUpMeasParameterObject(newObj, yChanelNo);


            newObj.ChanelLimitation = yChanelNo == 1 ? EBCPMeasChanelLimitation.ChanelY1limitation : EBCPMeasChanelLimitation.ChanelY2limitation;
            newObj.ReadOutDuration = measParameter.ReadOutDuration;
            // The cast requires measParameter to be a DC9307MeasParameter; any other
            // implementation throws InvalidCastException here.
            newObj.BUID = ((DC9307MeasParameter)measParameter).BUID;

            newObj.UdapteAllUnits();
            
            return newObj;
        }

        private void PostCleanUpMeasParameterObject(DC9307MeasParameter parameter, int yChanelNo)
        {
            if (parameter.Curves == null) return;

            foreach (CBCPCurveDataXY1Y2 curv in parameter.Curves)
            {
                // Channel 1 keeps the Y1 data and wipes the Y2 return point, result, samples and
                // pretrigger samples. Channel 2 does the mirror.
                if (yChanelNo == 1)
                {
                    curv.Y2ReturnPoint = new System.Drawing.PointF();
                    curv.ResultY2 = false;
                    if(curv.Y2 != null) curv.Y2.Clear();
                    if (curv.Pretrigger != null && curv.Pretrigger.Y2 != null) curv.Pretrigger.Y2.Clear();
                }
                else
                {
                    curv.Y1ReturnPoint = new System.Drawing.PointF();
                    curv.ResultY1 = false;
                    if (curv.Y1 != null) curv.Y1.Clear();
                    if (curv.Pretrigger != null && curv.Pretrigger.Y1 != null) curv.Pretrigger.Y1.Clear();

                }
            } 

        }

        internal List<IBCRPropertyInfoEx> GetPropertysToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        {
            if (yChanelNo < 1 || yChanelNo > 2) throw new NotSupportedException(yChanelNo.ToString());

            if (_cachedMeasParameter == null || !_cachedMeasParameter.Equals(measParameter))
            {
                _cachedMeasParameter = measParameter;
                _cachedLstRelevantForSeparation = _reflectionTool.GetMeasPropertyYChannelRelation(measParameter);
            }
             
            List<IBCRPropertyInfoEx> lstResultProperties = new List<IBCRPropertyInfoEx>(_cachedLstRelevantForSeparation.Count);


            BCRMeasDataYChannelRelation channelRelation = yChanelNo == 1 ? BCRMeasDataYChannelRelation.Y1ChanelRelation : BCRMeasDataYChannelRelation.Y2ChanelRelation;
           
            //Add all - C-A and Y1-Rel
            var foundProps = _cachedLstRelevantForSeparation.Where(a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.CommonChanel2
                                    ||
                                    a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == channelRelation);
            // Properties tagged common or for the requested channel are always included, ahead of
            // any rule-gated ones.
            lstResultProperties.AddRange(foundProps);

            //Add x2 nur wenn RULE=true
            var foundY2 = _cachedLstRelevantForSeparation.Where(a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.Y1ChanelRelation_if_y2relevant);

            foreach (IBCRPropertyInfoEx pi in foundY2)
            {
                ABCRPropertyAttributeMeasDataYChannelRelation attribute = pi.AttributMeasDataYChannelRelation;
                // The same conditional property is gated by Y1Rule for channel 1 and by Y2Rule for
                // channel 2. The rule is evaluated against the source parameter, not the clone.
                string rule = yChanelNo == 1 ? attribute.Y1Rule : attribute.Y2Rule;

                bool isRelevant = _rulesEngine.Evaluate(rule, measParameter);
                if (isRelevant)
                {
                    lstResultProperties.Add(pi);
                }
            }

            return lstResultProperties;
        }

    }
}
