/*
 * Each call builds a new Applications or SecureBrowserConfiguration and fills its toolbar members
 * from fresh ToolbarBuilder calls.
 */
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Applications;
using PrileRex.TDA.Configuration.UI.SecureBrowser;

namespace PrileRex.TDA.Configuration.DefaultProfile
{
    /// <summary>
    /// The default UI layouts: the ribbon, status bar and browser toolbar that ToolbarBuilder builds.
    /// </summary>
    public static class UIDefaultConfiguration
    {
        public static Applications CreateApplicationsConfiguration()
        {
            var applications = new Applications();
            // Only RibbonBar and StatusBar of DefaultView are set here; every other member keeps
            // what the Applications constructor gave it.
            applications.DefaultView.RibbonBar = ToolbarBuilder.CreateRibbonToolbar();
            applications.DefaultView.StatusBar = ToolbarBuilder.CreateStatusBar();
            return applications;
        }

        public static SecureBrowserConfiguration CreateBrowserConfiguration()
        {
            // The object initializer sets BrowserToolbar after the constructor runs, replacing any
            // value the constructor put there.
            return new SecureBrowserConfiguration()
            {
                BrowserToolbar = ToolbarBuilder.CreateBrowserToolbar()
            };
        }
    }
}
