/*
 * Four window styles, where Normal is both value 0 and the EditorDefault, so
 * default(ApplicationWindowStyle) agrees with it.
 */
namespace PrileRex.TDA.Configuration.UI.Data
{
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(ApplicationWindowStyle.Normal)]
    public enum ApplicationWindowStyle
    {
        Normal,
        Hidden,
        Minimised,
        Maximised
    }
}
