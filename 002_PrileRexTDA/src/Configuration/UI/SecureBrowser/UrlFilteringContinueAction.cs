/*
 * Two actions with explicit values, Allow 0 and Block 1, so a zero value means Allow.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    using System.ComponentModel;

    public enum UrlFilteringContinueAction
    {
        [Description("Allow")]
        Allow = 0,

        [Description("Block")]
        Block = 1
    }
}
