/*
 * Rule that compares the text of the communication-interface value among the arguments with a name
 * read from the rule text. The constructor splits the text on spaces, and three extractors then
 * take tokens from the front in order: a leading token that is discarded, the condition, and the
 * name. Check picks the first argument of type EBCCCommunicationInterfaceTypes and tests its
 * ToString for equality or inequality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Communication.Enums;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.RulesEngine.Enums;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRComPortlIsRule : IBCRRule
    {
        public CBCRComPortlIsRule(string rule)
        {
            ParseRule(rule);
        }

        #region Implementation of IBCRRule

        #region Private Methods

        private string _portTypeName;

        private void ParseRule(string rule)
        {
            var lstRulesToParse = rule.Split(' ').ToList();
            ExtractName(lstRulesToParse);
            ExtractCondition(lstRulesToParse);
            ExtractData(lstRulesToParse);
        }

        private void ExtractName(IList<string> lstRulesToParse)
        {
            // The first token is dropped; its text plays no part in matching.
            lstRulesToParse.RemoveAt(0);
        }

        public EBCRRulesCondition Condition;

        private void ExtractCondition(IList<string> lstRulesToParse)
        {
            if (lstRulesToParse[0] == "IS")
                Condition=EBCRRulesCondition.Is;
            else if (lstRulesToParse[0] == "NOT" && lstRulesToParse[1] == "IS")
                Condition=EBCRRulesCondition.NotIs;
            else
                throw new NotSupportedException(lstRulesToParse[1]);
            // For NOT IS the extra NOT token is removed here, so both forms leave the name token
            // at index 0.
            if (Condition.ToString().StartsWith("Not"))
                lstRulesToParse.RemoveAt(0);
            lstRulesToParse.RemoveAt(0);
        }

        private void ExtractData(List<string> lstRulesToParse)
        {
            // The token's last character is cut off, so a five-character token stores its first
            // four.
            _portTypeName = lstRulesToParse[0].Substring(0, lstRulesToParse[0].Length - 1);
            lstRulesToParse.RemoveAt(0);
        }

        #endregion

        public bool Check(IEnumerable<object> paraObject)
        {
            var obWorkObject = paraObject.FirstOrDefault(po => po is EBCCCommunicationInterfaceTypes);
            if (obWorkObject == null)
                throw new NullReferenceException("WorkObject");

            switch (Condition)
            {
                case EBCRRulesCondition.Is:
                    // This is plain case-sensitive string equality against the stored name.
                    return obWorkObject.ToString() == _portTypeName;
                case EBCRRulesCondition.NotIs:
                    return obWorkObject.ToString() != _portTypeName;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
