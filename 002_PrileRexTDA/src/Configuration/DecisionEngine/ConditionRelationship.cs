namespace PrileRex.TDA.Configuration.DecisionEngine
{
    /// <summary>
    /// How a condition joins the ones before it. And (0) is the default.
    /// </summary>
    public enum ConditionRelationship
    {
        And = 0,
        Or
    }
}
