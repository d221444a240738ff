/*
 * Lists no actions; the only value reachable without a cast is 0.
 */
namespace PrileRex.TDA.Configuration.DEP
{
    public enum DEPRuleAction
    {
    }
}
