/*
 * Rule that reads a bool property, or one element of a bool[] property, from the work object
 * through reflection. It tests whether that value is in, or not in, a list of bools given in the
 * rule text. The constructor parses the text once: it splits on spaces and then removes the name
 * with its optional index, the condition, and the value list from the front of the token list in
 * that order. Check uses the first argument that is not an EBCCCommunicationInterfaceTypes, so one
 * argument list can carry both the interface value and the object under test.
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
    public class CBCRPropertyBoolRule : IBCRRule
    {
        #region Constructors

        public CBCRPropertyBoolRule(string rule)
        {
            ParseRule(rule);
        }

        #endregion

        #region Implementation of IBCRRule

        #region Private Methods

        /// <summary>
        /// Holds -1 when the rule names no index; otherwise it is the element of the array property
        /// to test.
        /// </summary>
        private int _probertyIndex;
        private string _propertyName;
        private EBCRRulesCondition _condition;
        private List<bool> _valuesToCheck = new List<bool>();

        private void ParseRule(string rule)
        {
            var lstRulesToParse = rule.Split(' ').ToList();
            ExtractPropertyNameWithIndex(lstRulesToParse);
            ExtractCondition(lstRulesToParse);
            ExtractData(lstRulesToParse);
        }

        private void ExtractPropertyNameWithIndex(IList<string> lstRulesToParse)
        {
            // A token such as "Flags[3]" gives name Flags and index 3; int.Parse throws if the
            // text inside the brackets is not a number.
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
            if (lstRulesToParse[0] == "NOT" && lstRulesToParse[1] == "IN")
                _condition = EBCRRulesCondition.NotIn;
            else if (lstRulesToParse[0] == "IN")
                _condition = EBCRRulesCondition.In;
            else
                throw new NotSupportedException(lstRulesToParse[1]);
            // NOT IN spans two tokens, so one extra token is removed here, which leaves the value
            // list at index 0.
            if (_condition.ToString().StartsWith("Not"))
                lstRulesToParse.RemoveAt(0);
            lstRulesToParse.RemoveAt(0);
        }

        private void ExtractData(List<string> lstRulesToParse)
        {
            var strValueToCheck = lstRulesToParse[0];
            _valuesToCheck = new List<bool>();
            // The whole list must be a single token because the rule was split on spaces:
            // "(true,0)" passes this test, but "(true, 0)" arrives as "(true," and fails it.
            if (!strValueToCheck.StartsWith("(") || !strValueToCheck.EndsWith(")"))
                throw new NotSupportedException(strValueToCheck);
            strValueToCheck = strValueToCheck.Substring(1, strValueToCheck.Length - 2);
            var strValues = strValueToCheck.Split(',');
            bool valueToCheck;
            var conv = new[]{"1","-1","true","yes","ja"};
            foreach (var strVal in strValues)
            {
                // Each value is lower-cased and checked against this set, and anything outside the
                // set maps to false, so "(Yes,0)" becomes [true, false].
                valueToCheck = conv.Contains(strVal.ToLower());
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
            bool iValue;
            var pInfo = workObject.GetType().GetProperty(_propertyName);
            var objValue = pInfo.GetValue(workObject, null);
            if (_probertyIndex > -1)
                iValue = ((bool[])(objValue))[_probertyIndex];
            else
                iValue = (bool)objValue;
            switch (_condition)
            {
                case EBCRRulesCondition.In:
                    return _valuesToCheck.Contains(iValue);
                case EBCRRulesCondition.NotIn:
                    return !_valuesToCheck.Contains(iValue);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
