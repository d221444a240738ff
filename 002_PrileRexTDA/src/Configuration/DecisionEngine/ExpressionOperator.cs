namespace PrileRex.TDA.Configuration.DecisionEngine
{
    /// <summary>
    /// How a condition compares its value with the Filter. Is (0) is the default.
    /// </summary>
    public enum ExpressionOperator
    {
        Is = 0,
        LessThan
    }
}
