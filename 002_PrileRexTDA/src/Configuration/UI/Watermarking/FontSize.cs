/*
 * Font sizes whose numeric value equals the point size, so (int)FontSize.Point48 is 48 and casting
 * 36 gives Point36. No member holds 0, so default(FontSize) is an unnamed 0 rather than the
 * EditorDefault, Point48.
 */
namespace PrileRex.TDA.Configuration.UI.Watermarking
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(FontSize.Point48)]
    public enum FontSize
    {
        [Description("20 point")]
        Point20 = 20,

        [Description("22 point")]
        Point22 = 22,

        [Description("24 point")]
        Point24 = 24,

        [Description("26 point")]
        Point26 = 26,

        [Description("28 point")]
        Point28 = 28,

        [Description("36 point")]
        Point36 = 36,

        [Description("48 point")]
        Point48 = 48,

        [Description("72 point")]
        Point72 = 72,

        [Description("90 point")]
        Point90 = 90,

        [Description("112 point")]
        Point112 = 112,

        [Description("144 point")]
        Point144 = 144
    }
}
