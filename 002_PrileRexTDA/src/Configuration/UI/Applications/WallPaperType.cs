/*
 * Three wallpaper kinds, 0 to 2; the member WallPaperColour shares the name of the WallPaperColour
 * enum.
 */
namespace PrileRex.TDA.Configuration.UI.Applications
{
    using PrileRex.TDA.ComponentModel;

    public enum WallPaperType
    {
        WallPaperColour,
        SolidColour,
        Custom
    }
}
