/*
 * Rule that reads a float property, or one element of a float[] property, through reflection and
 * checks it against float values from the rule text with IN, NOT IN, IS or NOT IS. The constructor
 * parses the text once, taking tokens from the front of a space-split list: the property name with
 * optional index, the condition, then the parenthesised values. Check reads from the first
 * argument that is not an EBCCCommunicationInterfaceTypes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MeldaTra.Communication.Enums;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.RulesEngine.Enums;
using System.Globalization;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRPropertySingleRule : IBCRRule
    {
        #region Constructors

        public CBCRPropertySingleRule(string rule)
        {
            ParseRule(rule);
        }

        #endregion

        #region Implementation of IBCRRule

        #region Private Methods

        /// <summary>
        /// -1 means no index; a value of 0 or more selects an array element in Check.
        /// </summary>
        private int _probertyIndex;
        private string _propertyName;
        private EBCRRulesCondition _condition;
        private List<float> _valuesToCheck = new List<float>();

        private void ParseRule(string rule)
        {
            var lstRulesToParse = rule.Split(' ').ToList();
            ExtractPropertyNameWithIndex(lstRulesToParse);
            ExtractCondition(lstRulesToParse);
            ExtractData(lstRulesToParse);
        }

        private void ExtractPropertyNameWithIndex(IList<string> lstRulesToParse)
        {
            if (lstRulesToParse[0].EndsWith("]"))
            {
                var start = lstRulesToParse[0].IndexOf('[');
                var end = lstRulesToParse[0].IndexOf(']');
                _propertyName = lstRulesToParse[0].Substring(0, start);
                var indexString = lstRulesToParse[0].Substring(start + 1, end - start - 1);
                _probertyIndex = int.Parse(indexString);
            }
            else
            {
                _propertyName = lstRulesToParse[0];
                _probertyIndex = -1;
            }
            lstRulesToParse.RemoveAt(0);
        }

        private void ExtractCondition(IList<string> lstRulesToParse)
        {
			// A two-token condition has its NOT removed inside its branch; the condition word
			// itself is removed after the chain.
			if (lstRulesToParse[0] == "NOT" && lstRulesToParse[1] == "IN")
			{
				_condition = EBCRRulesCondition.NotIn;
                lstRulesToParse.RemoveAt(0);
			}
			else if (lstRulesToParse[0] == "IN")
				_condition = EBCRRulesCondition.In;
			else if (lstRulesToParse[0] == "IS")
				_condition = EBCRRulesCondition.Is;
			else if (lstRulesToParse[0] == "NOT" && lstRulesToParse[1] == "IS")
			{
				_condition = EBCRRulesCondition.NotIs;
				lstRulesToParse.RemoveAt(0);
			}
			else
				throw new NotSupportedException(lstRulesToParse[1]);
            lstRulesToParse.RemoveAt(0);
        }

        private void ExtractData(List<string> lstRulesToParse)
        {
            var strValueToCheck = lstRulesToParse[0];
            _valuesToCheck = new List<float>();
            // The values must form one token with no spaces, since the rule text was split on
            // spaces before this point.
            if (!strValueToCheck.StartsWith("(") || !strValueToCheck.EndsWith(")"))
                throw new NotSupportedException(strValueToCheck);
            strValueToCheck = strValueToCheck.Substring(1, strValueToCheck.Length - 2);
            var strValues = strValueToCheck.Split(',');
            float valueToCheck;
            foreach (var strVal in strValues)
            {
                // Invariant culture makes the dot the decimal separator on every machine, so
                // "(0.5,1.25)" gives [0.5, 1.25] whatever the locale.
                valueToCheck = float.Parse(strVal, CultureInfo.InvariantCulture.NumberFormat);
                _valuesToCheck.Add(valueToCheck);
            }
            lstRulesToParse.RemoveAt(0);
        }

        #endregion

        public virtual bool Check(IEnumerable<object> paraObject)
        {
            var workObject = paraObject.FirstOrDefault(po => !(po is EBCCCommunicationInterfaceTypes));
            if (workObject == null)
                throw new NullReferenceException("WorkObject");
            float iValue;
            var pInfo = workObject.GetType().GetProperty(_propertyName);
            var objValue = pInfo.GetValue(workObject, null);
            // The cast is an unbox, so the property must be exactly float or float[]; a double
            // property throws here.
            if (_probertyIndex > -1)
                iValue = ((float[]) (objValue))[_probertyIndex];
            else
                iValue = (float) objValue;
            switch (_condition)
            {
                case EBCRRulesCondition.In:
                    // Matching uses exact float equality with no tolerance.
                    return _valuesToCheck.Contains(iValue);
                case EBCRRulesCondition.NotIn:
                    return !_valuesToCheck.Contains(iValue);
                case EBCRRulesCondition.NotIs:
                    return !(_valuesToCheck[0] == iValue);
                // IS and NOT IS compare only against the first listed value.
                case EBCRRulesCondition.Is:
                    return _valuesToCheck[0] == iValue;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
