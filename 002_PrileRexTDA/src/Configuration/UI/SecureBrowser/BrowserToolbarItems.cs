/*
 * Secure browser toolbar items as a plain sequence, from Invalid at 0 to ClearCache at 9. Unlike
 * the SecureBrowserToolbar flags, these values are not bits and cannot be combined, and there is
 * no member for address bar editing.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;
    
    public enum BrowserToolbarItems
    {
        [EditorVisible(false)]
        Invalid,

        [Description("Back / Forward")]
        BackAndForward,

        [Description("Refresh")]
        Refresh,

        [Description("Stop")]
        Stop,

        [Description("Home")]
        Home,

        [Description("Address Bar")]
        AddressBar,

        [Description("Website Links")]
        WebsiteLinks,

        [Description("Downloads")]
        Downloads,

        [Description("History")]
        History,

        /// <summary>
        /// The member name ClearCache differs from its label, Clear Browsing Data.
        /// </summary>
        [Description("Clear Browsing Data")]
        ClearCache
    }
}
