/*
 * Comparison kinds that the rule parsers read from IN, NOT IN, IS and NOT IS.
 */
namespace MeldaTra.RulesEngine.Enums
{
    public enum EBCRRulesCondition
    {
        In,
        NotIn,
        Is,
        NotIs
    }
}
