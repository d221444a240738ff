/*
 * A bit set of secure browser toolbar parts with uint as the underlying type. Each named part owns
 * one bit, from 1 for the back and forward buttons up to 512 for website links. None (0) is the
 * EditorDefault.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    using System;
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [Flags]
    [EditorDefault(SecureBrowserToolbar.None)]
    public enum SecureBrowserToolbar : uint
    {
        None = 0,

        [Description("Back and Forward buttons")]
        BackAndForwardButtons = (1 << 0),

        [Description("Refresh button")]
        RefreshButton = (1 << 1),

        [Description("Stop button")]
        StopButton = (1 << 2),

        [Description("Home button")]
        HomeButton = (1 << 3),

        [Description("Address bar")]
        AddressBar = (1 << 4),

        /// <summary>
        /// AddressBarEditing is a separate bit from AddressBar (16), so the two can be set
        /// independently; AddressBar | AddressBarEditing is 48.
        /// </summary>
        [Description("Address bar editing")]
        AddressBarEditing = (1 << 5),

        [Description("Downloads button")]
        DownloadsButton = (1 << 6),

        [Description("History button")]
        HistoryButton = (1 << 7),

        [Description("Clear Browsing Data")]
        ClearCacheButton = (1 << 8),
        
        /// <summary>
        /// Websites is the highest bit, so all ten parts together give 1023; for example,
        /// RefreshButton | HomeButton is 2 + 8 = 10.
        /// </summary>
        [Description("Website links")]
        Websites = (1 << 9)
    };
}
