/*
 * Ribbon toolbar pages: Invalid at 0 carries EditorVisible(false) and no Description, so User is 1
 * and Admin is 2.
 */
namespace PrileRex.TDA.Configuration.UI.Appearance
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    public enum RibbonToolbarPages
    {
        [EditorVisible(false)]
        Invalid,

        [Description("User Page")]
        User,

        [Description("Admin Page")]
        Admin
    }
}
