/*
 * Token classes for system items, numbered from Invalid at 0 to KioskbarContent at 9, with only
 * Invalid marked EditorVisible(false). StatusBarContent (8) and KioskbarContent (9) are the values
 * FunctionalElements uses in its EditorCategory attributes, so renaming either one touches that
 * enum too.
 */
namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    using System.ComponentModel;
    using PrileRex.TDA.Configuration;
    using PrileRex.TDA.ComponentModel;

    public enum SystemTokenClass
    {
        [EditorVisible(false)]
        Invalid,

        [Description("Functional Container")]
        FunctionalContainer,

        [Description("Functional Element")]
        FunctionalElement,

        [Description("Internal Application")]
        InternalApplication,

        [Description("Known Desktop Group")]
        DesktopContainer,

        [Description("Secure Browser Toolbar")]
        BrowserToolbarContent,

        [Description("Ribbon Toolbar Page")]
        RibbonToolbarPage,

        [Description("Status Bar Container")]
        StatusBarContainer,

        [Description("Status Bar Item")]
        StatusBarContent,

         [Description("Kioskbar Item")]
        KioskbarContent
    }
}
