namespace PrileRex.TDA.Configuration.AccessPolicies
{
    using System.ComponentModel;

    /// <summary>
    /// What to do when a rule matches. Continue is zero, so it is the default value.
    /// </summary>
    public enum ContinueAction
    {
        [Description("Continue")]
        Continue = 0,

        [Description("Close")]
        Close = 1
    }
}
