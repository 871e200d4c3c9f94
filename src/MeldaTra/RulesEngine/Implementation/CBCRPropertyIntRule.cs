/*
 * Rule that reads an int property, or one element of an int[] property, from the work object
 * through reflection and tests it against integers listed in the rule text. Parsing runs once in
 * the constructor and takes space-separated tokens from the front. It reads the name with an
 * optional bracketed index, then one of IN, NOT IN, IS or NOT IS, then a parenthesised comma list.
 * IS and NOT IS compare against one value, while IN and NOT IN use the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MeldaTra.Communication.Enums;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.RulesEngine.Enums;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRPropertyIntRule : IBCRRule
    {
        #region Constructors

        public CBCRPropertyIntRule(string rule)
        {
            ParseRule(rule);
        }

        #endregion

        #region Implementation of IBCRRule

        #region Private Methods

        /// <summary>
        /// Holds -1 when no index was given; otherwise it is the array element that Check reads.
        /// </summary>
        private int _probertyIndex;
        private string _propertyName;
        private EBCRRulesCondition _condition;
        private List<int> _valuesToCheck = new List<int>();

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
			// Each NOT branch removes its NOT token, and the shared removal below takes IN or IS.
			// For example, "Count[2] NOT IN (1,2,3)" leaves only "(1,2,3)" for ExtractData.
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
            _valuesToCheck = new List<int>();
            // The list must be one space-free token; "(1, 2)" splits into "(1," and "2)" and fails
            // this test.
            if (!strValueToCheck.StartsWith("(") || !strValueToCheck.EndsWith(")"))
                throw new NotSupportedException(strValueToCheck);
            strValueToCheck = strValueToCheck.Substring(1, strValueToCheck.Length - 2);
            var strValues = strValueToCheck.Split(',');
            foreach (var strVal in strValues)
            {
                // int.Parse throws on any element that is not a whole number, so an empty list
                // "()" also fails, because its single element is an empty string.
                var valueToCheck = int.Parse(strVal);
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
            int iValue;
            var pInfo = workObject.GetType().GetProperty(_propertyName);
            var objValue = pInfo.GetValue(workObject, null);
            // With an index the property must be an int[]; otherwise it must hold a boxed int, or
            // the cast throws.
            if (_probertyIndex > -1)
                iValue = ((int[]) (objValue))[_probertyIndex];
            else
                iValue = (int) objValue;
            switch (_condition)
            {
                case EBCRRulesCondition.In:
                    return _valuesToCheck.Contains(iValue);
                case EBCRRulesCondition.NotIn:
                    return !_valuesToCheck.Contains(iValue);
                case EBCRRulesCondition.NotIs:
                    // IS and NOT IS use only the first listed value and ignore the rest, so IS
                    // (5,7) is true only for 5.
                    return !(_valuesToCheck[0] == iValue);
                case EBCRRulesCondition.Is:
                    return _valuesToCheck[0] == iValue;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
