/*
 * Rule that calls a named method on the work object through reflection and returns that method's
 * bool result. An optional parenthesised list in the rule text supplies the call's arguments.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MeldaTra.Communication.Enums;
using MeldaTra.RulesEngine.Contracts;

namespace MeldaTra.RulesEngine.Implementation
{
    public class CBCRBooleanFunctionCall : IBCRRule
    {
        private string _functionNameToCall;
        private readonly string[] split;

        public CBCRBooleanFunctionCall(string rule)
        {
            if (rule.IndexOf("(") > 0)
            {
                var start = rule.IndexOf("(");
                var end = rule.IndexOf(")");
                var strParameters = rule.Substring(start + 1, end - start - 1);
                _functionNameToCall = rule.Substring(0, start);
                // Arguments stay strings, split on commas with no trimming, so "Ready(a,b)" calls
                // Ready with "a" and "b". Without parentheses, split stays null and the method is
                // invoked with no arguments.
                split = strParameters.Split(',');
            }
            else
            {
                _functionNameToCall = rule;
            }
        }

        public bool Check(IEnumerable<object> paraObject)
        {
            var workObject = paraObject.FirstOrDefault(po => !(po is EBCCCommunicationInterfaceTypes));
            if (workObject == null)
                throw new System.NullReferenceException("WorkObject");

            // GetMethod finds a public or non-public instance method by name only, and the value
            // it returns is unboxed to bool.
            return (bool) workObject.GetType()
                .GetMethod(_functionNameToCall, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(workObject, split ?? null);
        }
    }
}
