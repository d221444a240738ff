/*
 * Date formats. The EditorDefault is ShortDate (1), while default(DateDisplay) is Hide (0), which
 * is marked EditorVisible(false).
 */
namespace PrileRex.TDA.Configuration.UI.Kioskbar
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(DateDisplay.ShortDate)]
    public enum DateDisplay
    {
        [EditorVisible(false)]
        Hide,

        [Description("Short Date Format")]
        ShortDate,

        [Description("Long Date Format")]
        LongDate
    }
}
