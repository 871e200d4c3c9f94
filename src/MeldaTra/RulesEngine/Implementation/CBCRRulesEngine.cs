/*
 * Service that checks a rule text against a set of arguments, parsing each distinct text into rule
 * objects once and caching them by the exact text. Evaluate gets or builds the rule list, then
 * calls Check on each rule with all the arguments. It returns true only if every rule passes and
 * stops at the first false.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Factory.Services;
using MeldaTra.RulesEngine.Contracts;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRRulesEngine : CBCFServiceBase, IBCRRulesEngine
    {
        #region Implementation of IBCRRulesEngine

        private IEnumerable<IBCRRule> _listRules;

        private readonly Dictionary<string, IEnumerable<IBCRRule>> _rulesCache = new Dictionary
            <string, IEnumerable<IBCRRule>>();

        public bool Evaluate(string ruleText, params object[] paraObject)
        {
            // The cache key is the whole text, so texts that differ only in spacing or order are
            // parsed and stored separately.
            if (_rulesCache.ContainsKey(ruleText))
            {
                _listRules = _rulesCache[ruleText];
            }
            else
            {
                // CreateRules builds every rule before anything is stored, so a text that throws
                // while parsing is never cached and throws again on each call.
                _listRules = CreateRules(ruleText);
                _rulesCache.Add(ruleText, _listRules);
            }
            foreach (var rule in _listRules)
            {
                var result = rule.Check(paraObject);
                if (!result)
                    return false;
            }
            return true;
        }

        private IEnumerable<IBCRRule> CreateRules(string ruleText)
        {
            var returnValue = new List<IBCRRule>();
            var lstRulesToParse = ruleText.Split('|');
            foreach (var ruleToParse in lstRulesToParse)
            {
                // The split happens at the first ':' only, so "PI:Count IN (1,2)" gives prefix
                // "PI" and body "Count IN (1,2)". Because segments come from '|', "PI:A IN
                // (1)|PB:B IN (true)" yields two rules that must both pass.
                var lstRulesSingle = ruleToParse.Split(new[] {':'}, 2);
                IBCRRule rule;
                switch (lstRulesSingle[0])
                {
                    case "PI":
                        rule = new CBCRPropertyIntRule(lstRulesSingle[1]);
                        break;
                    case "PB":
                        rule = new CBCRPropertyBoolRule(lstRulesSingle[1]);
                        break;
                    case "PF":
                        rule = new CBCRBooleanFunctionCall(lstRulesSingle[1]);
                        break;
                    case "PS":
                        rule = new CBCRPropertySingleRule(lstRulesSingle[1]);
                        break;
                    case "PW":
                        rule = new CBCRPropertyWordRule(lstRulesSingle[1]);
                        break;
                    case "CP":
                        rule = new CBCRComPortlIsRule(lstRulesSingle[1]);
                        break;
                    default:
                        // An unknown prefix, including an empty segment, aborts the whole parse.
                        throw new NotSupportedException(ruleToParse);
                }
                returnValue.Add(rule);
            }
            return returnValue;
        }

        #endregion
    }
}
