/*
 * Desktop container groups numbered from Invalid at 0 to Websites at 6. Besides Invalid,
 * Connectors (2) is the one member marked EditorVisible(false).
 */
namespace PrileRex.TDA.Configuration.UI.Data
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    public enum DesktopContainersType
    {
        [EditorVisible(false)]
        Invalid,

        [Description("Desktops")]
        Desktops,

        [Description("Connectors")]
        [EditorVisible(false)]
        Connectors,

        [Description("Remote Apps")]
        RemoteApps,

        /// <summary>
        /// LocalApps and MappedDrives are labelled Applications and Network Locations rather than
        /// by their member names.
        /// </summary>
        [Description("Applications")]
        LocalApps,

        [Description("Network Locations")]
        MappedDrives,

        [Description("Websites")]
        Websites
    }
}
