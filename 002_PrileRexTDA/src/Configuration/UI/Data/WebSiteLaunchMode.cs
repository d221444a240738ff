/*
 * Three ways to open a website, with explicit values 0 to 2. The EditorDefault, UseSecureBrowser,
 * is 0, so default(WebSiteLaunchMode) matches it.
 */
namespace PrileRex.TDA.Configuration.UI.Data
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(WebSiteLaunchMode.UseSecureBrowser)]
    public enum WebSiteLaunchMode
    {
        [Description("Use Secure Browser")]
        UseSecureBrowser = 0,

        [Description("Use Default Browser")]
        UseDefaultBrowser = 1,

        [Description("Open As Popup")]
        OpenAsPopup = 2
    }
}
