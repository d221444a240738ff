/*
 * Which displays are covered: all, the primary only, or the secondaries. AllScreens is both 0 and
 * the EditorDefault, so default(DisplayScreenMode) agrees with it.
 */
namespace PrileRex.TDA.Configuration.UI.Watermarking
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(DisplayScreenMode.AllScreens)]
    public enum DisplayScreenMode
    {
        [Description("All Displays")]
        AllScreens,

        [Description("Primary Display")]
        PrimaryScreen,

        [Description("Secondary Displays")]
        SecondaryScreens
    }
}
