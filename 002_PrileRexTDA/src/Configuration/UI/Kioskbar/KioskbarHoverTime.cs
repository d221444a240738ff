/*
 * Three hover lengths. The EditorDefault is Normal (1), while default(KioskbarHoverTime) is Short
 * (0).
 */
namespace PrileRex.TDA.Configuration.UI.Kioskbar
{
    using PrileRex.TDA.ComponentModel;

    [EditorDefault(KioskbarHoverTime.Normal)]
    public enum KioskbarHoverTime
    {
        Short,
        Normal,
        Long
    }
}
