/*
 * Contract for a single parsed condition checked against the evaluation arguments.
 */
using System.Collections.Generic;

namespace MeldaTra.RulesEngine.Contracts
{
    public interface IBCRRule
    {
        bool Check(IEnumerable<object> paraObject);
    }
}
