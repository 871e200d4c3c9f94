/*
 * Service contract that checks a rule text against arguments; it is also disposable.
 */
using System;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.RulesEngine.Contracts
{
    public interface IBCRRulesEngine : IBCFService, IDisposable
    {
        bool Evaluate(string ruleText, params object[] paraObject);
    }
}
