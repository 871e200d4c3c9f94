/*
 * Builds a copy of a measurement parameter set restricted to one Y channel.
 * GetPropertysToYRelation takes the channel-relation metadata from the reflection provider and
 * selects the properties that belong to channel 1 or 2. It adds rule-based properties only when
 * the rules engine approves them. GetNewMeasParameterObjektToYRelation copies just those
 * properties into a new DC9310MeasParameter and then clears the other channel's curve data.
 * InitializeInternal must have run so that the reflection provider and rules engine are set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.Meas
{
    internal class DC9310MeasureYChannelRelationTool : CBCFServiceBase
    {
        private IBCRReflectionProvider _reflectionTool;
        private IBCRRulesEngine _rulesEngine;
        /// <summary>
        /// Single-entry cache: the property metadata is recomputed only when a parameter object not
        /// Equal to the cached one arrives, while rules are evaluated on every call.
        /// </summary>
        private IBCPMeasParameters _cachedMeasParameter;
        private List<IBCRPropertyInfoEx> _cachedLstRelevantForSeparation;

        protected override void InitializeInternal()
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            _rulesEngine = AppContext.GetService<IBCRRulesEngine>();
        }

        /// <summary>
        /// Ermittelt das neue Messparameterobjekt bezogen auf den Kanal Y1 bzw. Y2.
        /// Nicht für den Messkanal relevante Eigenschaften werden in der neuen Instanz leer gesetzt.
        /// </summary>
        /// <param name="measParameter">Messparameterobjekt (OI1 - Messparameter)</param>
        /// <param name="yChanelNo">Y-Kanal (1 oder 2), für den das Messparameterobjekt angepasst wird.</param>
        internal DC9310MeasParameter GetNewMeasParameterObjektToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        {
            // Any channel other than 1 or 2 throws NotSupportedException with the number as its
            // message.
            if (yChanelNo < 1 || yChanelNo > 2) throw new System.NotSupportedException(yChanelNo.ToString());

            DC9310MeasParameter measParameterY = new DC9310MeasParameter();

            List<IBCRPropertyInfoEx> cachedLstRelevantForSeparation = GetPropertysToYRelation(measParameter, yChanelNo);

            var lstPropertyInfos = cachedLstRelevantForSeparation.Select(pi => pi.PropertyInfo).ToArray();

            // Only the selected properties are copied; every other property keeps the default of
            // the fresh instance.
            MeldaTra.Parameters.Data.CBCPDataObject.CloneToObject(lstPropertyInfos, measParameter, measParameterY);

            //Eigenschaften wurden verändert; Klon muss evtl als ungültig markiert werden
            PostCleanUpMeasParameterObject(measParameterY, yChanelNo);

            // Set after copying and cleanup, so the limitation matches the requested channel
            // whatever the source held.
            measParameterY.ChanelLimitation = yChanelNo == 1 ? EBCPMeasChanelLimitation.OnlyY1 : EBCPMeasChanelLimitation.OnlyY2;
            // ReadOutDuration is copied explicitly, whether or not the property list includes it.
            measParameterY.ReadOutDuration = measParameter.ReadOutDuration;

            measParameterY.UdapteAllUnits();

            return measParameterY;
        }

        private void PostCleanUpMeasParameterObject(DC9310MeasParameter parameter, int yChanelNo)
        {
            // Parameter sets without curves need no cleanup.
            if (parameter.Curves == null) return;

            foreach (Core.Parameters.Contracts.CBCPCurveDataXY1Y2 curveData in parameter.Curves)
            {
                // baseData is the same curve object typed as the base class and is used to reach
                // its Y1 and Y2 lists.
                CBCPCurveBaseDataXY1Y2 baseData = curveData;
                // Example: for channel 1, every curve loses its Y2 return point, Y2 result flag,
                // Y2 values and pretrigger Y2 values while its Y1 data stays; channel 2 does the
                // reverse.
                if (yChanelNo == 1)
                {
                    curveData.Y2ReturnPoint = new PointF();
                    curveData.ResultY2 = false;
                    if (baseData.Y2 != null) baseData.Y2.Clear();
                    if (curveData.Pretrigger != null && curveData.Pretrigger.Y2 != null) curveData.Pretrigger.Y2.Clear();
                }
                else
                {
                    curveData.Y1ReturnPoint = new PointF();
                    curveData.ResultY1 = false;
                    if (baseData.Y1 != null) baseData.Y1.Clear();
                    if (curveData.Pretrigger != null && curveData.Pretrigger.Y1 != null) curveData.Pretrigger.Y1.Clear();
                }
            }
        }

        internal List<IBCRPropertyInfoEx> GetPropertysToYRelation(IBCPMeasParameters measParameter, int yChanelNo)
        {
            if (yChanelNo < 1 || yChanelNo > 2) throw new System.NotSupportedException(yChanelNo.ToString());

            //Classe MeasparaLab analysieren

            if (_cachedMeasParameter == null || !_cachedMeasParameter.Equals(measParameter))
            {
                //Änderung bzw. Initialisierung immer auslösen, wenn Kanalseparation verlangt
                _cachedMeasParameter = measParameter;
                // The reflection query runs only here, and a repeated call with an equal parameter
                // object reuses its result.
                _cachedLstRelevantForSeparation = _reflectionTool.GetMeasPropertyYChannelRelation(measParameter);
            }

            //Liste nach relevanten Inhalt aufbauen
            List<IBCRPropertyInfoEx> lstRelevantForSeparation = new List<IBCRPropertyInfoEx>(_cachedLstRelevantForSeparation.Count);

            // Properties marked BothChannels or the matching channel are kept here; Rule
            // properties are handled below, and any other relation is dropped.
            BCRMeasDataYChannelRelation channelRelation = yChanelNo == 1 ? BCRMeasDataYChannelRelation.OnlyY1 : BCRMeasDataYChannelRelation.OnlyY2;
            IEnumerable<IBCRPropertyInfoEx> ly1a = _cachedLstRelevantForSeparation.Where(a =>
                a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.BothChannels ||
                    a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == channelRelation);
            lstRelevantForSeparation.AddRange(ly1a);

            //->channel-specific-rule
            //Eigenschaft, die nur für einen Kanal dargestellt werden sollen,
            //können über die Regeln entfernt werden
            IEnumerable<IBCRPropertyInfoEx> ly1b = _cachedLstRelevantForSeparation.Where(a => a.AttributMeasDataYChannelRelation.MeasDataYChannelRelation == BCRMeasDataYChannelRelation.Rule);

            // For each Rule property the channel's rule string is evaluated against the source
            // parameter set, and the property is added only on true; e.g. Y2Rule true with Y1Rule
            // false puts it only in channel 2's list.
            foreach (var prpInfoExRule in ly1b)
            {
                var attr = prpInfoExRule.AttributMeasDataYChannelRelation;
                string rule = yChanelNo == 1 ? attr.Y1Rule : attr.Y2Rule;
                bool result = _rulesEngine.Evaluate(rule, measParameter);
                if (result)
                {
                    //Eigenschaft muss für den Kanal dargestellt werden
                    lstRelevantForSeparation.Add(prpInfoExRule);
                }
            }

            // A new list is returned on each call, so callers can change it without touching the
            // cached metadata.
            return lstRelevantForSeparation;
        }

    }
}
