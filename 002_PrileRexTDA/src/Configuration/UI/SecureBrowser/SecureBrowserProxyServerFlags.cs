/*
 * Two proxy choices: None is 0, and AutoDetect, numbered implicitly, is 1.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    using System.ComponentModel;

    public enum SecureBrowserProxyServerFlags
    {
        [Description("None")]
        None = 0,

        [Description("Auto Detect")]
        AutoDetect
    }
}
