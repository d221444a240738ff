/*
 * Holds a website link entry: its URI, a LaunchMode that defaults to UseSecureBrowser, and an
 * AutoReload pair that starts as false with 60.
 */
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class WebSiteLink : DataRepositoryElement, ISupportsAutoLaunch
    {
        public string CustomIcon { get; set; } = string.Empty;

        public string Uri { get; set; } = string.Empty;

        public WebSiteLaunchMode LaunchMode { get; set; } = WebSiteLaunchMode.UseSecureBrowser;

        public ValueBool<int> AutoReload { get; set; } = new ValueBool<int>(false, 60);

        public WebSiteLink()
        {
            ElementType = ElementType.Website;
        }

        public bool CanAutoLaunch => true;

        /// <summary>
        /// It can be auto-launched but never auto-relaunched.
        /// </summary>
        public bool CanAutoRelaunch => false;
    }
}
