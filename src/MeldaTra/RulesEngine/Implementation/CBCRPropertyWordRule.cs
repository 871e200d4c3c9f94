/*
 * Rule that reads a string property, or one element of a string[] property, from the work object
 * through reflection. It tests whether that value is, or is not, one of the words listed in the
 * rule text. The constructor splits the text on spaces and takes, in order, the property name with
 * optional index, IN or NOT IN, and a parenthesised comma list. Words are stored exactly as
 * written and compared with ordinary string equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MeldaTra.Communication.Enums;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.RulesEngine.Enums;
using System.Collections;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRPropertyWordRule : IBCRRule
    {
        #region Constructors

        public CBCRPropertyWordRule(string rule)
        {
            ParseRule(rule);
        }

        #endregion

        #region Implementation of IBCRRule

        #region Private Methods

        private int _probertyIndex;
        private string _propertyName;
        private EBCRRulesCondition _condition;
        private List<string> _valuesToCheck = new List<string>();

        private void ParseRule(string rule)
        {
            var lstRulesToParse = rule.Split(' ').ToList();
            ExtractPropertyNameWithIndex(lstRulesToParse);
            ExtractCondition(lstRulesToParse);
            ExtractData(lstRulesToParse);
        }

        private void ExtractPropertyNameWithIndex(IList<string> lstRulesToParse)
        {
            // Only a token ending in ']' counts as indexed, so "Names[0]" reads element 0 of the
            // array property Names.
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
            // Only IN and NOT IN are recognised here; IS and NOT IS are not.
            if (lstRulesToParse[0] == "NOT" && lstRulesToParse[1] == "IN")
                _condition = EBCRRulesCondition.NotIn;
            else if (lstRulesToParse[0] == "IN")
                _condition = EBCRRulesCondition.In;
            else
                throw new NotSupportedException(lstRulesToParse[1]);
            if (_condition.ToString().StartsWith("Not"))
                lstRulesToParse.RemoveAt(0);
            lstRulesToParse.RemoveAt(0);
        }

        private void ExtractData(List<string> lstRulesToParse)
        {
            var strValueToCheck = lstRulesToParse[0];
            _valuesToCheck = new List<string>();
            if (!strValueToCheck.StartsWith("(") || !strValueToCheck.EndsWith(")"))
                throw new NotSupportedException(strValueToCheck);
            // Values keep their case and every character except commas; "(Auto,manual)" stores
            // "Auto" and "manual", and "auto" matches neither.
            strValueToCheck = strValueToCheck.Substring(1, strValueToCheck.Length - 2);
            var strValues = strValueToCheck.Split(',');
            string valueToCheck = string.Empty;
            foreach (var strVal in strValues)
            {
                valueToCheck = strVal;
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
            string wValue;
            var pInfo = workObject.GetType().GetProperty(_propertyName);
            var objValue = pInfo.GetValue(workObject, null);
            if (_probertyIndex > -1)
                wValue = ((string[])(objValue))[_probertyIndex];
            else
                wValue = (string)objValue;
            switch (_condition)
            {
                case EBCRRulesCondition.In:
                    return _valuesToCheck.Contains(wValue);
                case EBCRRulesCondition.NotIn:
                    return !_valuesToCheck.Contains(wValue);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
