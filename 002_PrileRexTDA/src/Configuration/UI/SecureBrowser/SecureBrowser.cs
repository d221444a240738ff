/*
 * Holds the secure browser settings: whether it is enabled, its home page id, optional caption and
 * user-agent overrides, proxy type, a long set of feature blocks, logoff behaviour, two
 * DataRepositoryView layouts for the toolbar and the sites, and URL filtering rules. Most Disable
 * flags start true, so a new configuration begins with features such as printing, downloads,
 * history and copying turned off. Scripts, context menus and permission requests start allowed.
 */
using System;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    #region Secure Browser

    public sealed partial class SecureBrowserConfiguration
    {
        public bool Enabled { get; set; } = true;

        public Guid HomePage { get; set; } = Guid.Empty;

        /// <summary>
        /// IconCaption and UserAgent both start as false paired with an empty string.
        /// </summary>
        public ValueBool<string> IconCaption { get; set; } = new ValueBool<string>(false, string.Empty);

        public ValueBool<string> UserAgent { get; set; } = new ValueBool<string>(false, string.Empty);

        public SecureBrowserProxyServerFlags ProxyType { get; set; } = SecureBrowserProxyServerFlags.None;

        public bool DisableInternalEdgePages { get; set; } = true;

        public bool DisableNonHttpPages { get; set; } = true;

        public bool DisableHostObjects { get; set; } = false;

        public bool DisablePrinting { get; set; } = true;

        public bool DisableDevTools { get; set; } = true;

        public bool DisableWebMessages { get; set; } = false;

        public bool DisableWebCapture { get; set; } = true;

        public bool DisableShare { get; set; } = true;

        public bool DisableSave { get; set; } = true;

        public bool DisableCopy { get; set; } = true;

        public bool DisableDefaultScriptDialogs { get; set; } = false;

        public bool DisableContextMenus { get; set; } = false;

        public bool DisableAutofill { get; set; } = true;

        public bool DisablePasswordAutosave { get; set; } = true;

        public bool DisableScripts { get; set; } = false;

        public bool DisableStatusBar { get; set; } = false;

        public bool DisablePermissionRequests { get; set; } = false;

        public bool DisableDownloads { get; set; } = true;

        public bool DisableHistory { get; set; } = true;

        public bool DisableAddressBarEditing { get; set; } = true;

        public bool LogoffVDIResourcesAfterSessionLaunch { get; set; } = false;

        /// <summary>
        /// Starts as false paired with Homepage.
        /// </summary>
        public ValueBool<SecureBrowserRedirectChoice> RedirectLogoff { get; set; } = new ValueBool<SecureBrowserRedirectChoice>(false, SecureBrowserRedirectChoice.Homepage);

        public bool ClearSessionAfterLogoff { get; set; } = true;

        public bool PreferExternalBrowser { get; set; } = false;

        /// <summary>
        /// Each view starts empty, with no items or containers.
        /// </summary>
        public DataRepositoryView BrowserToolbar { get; set; } = new DataRepositoryView();

        public DataRepositoryView SitesView { get; set; } = new DataRepositoryView();

        public UrlFilteringConfiguration UrlFilteringConfiguration { get; set; } = new UrlFilteringConfiguration();
    }

    /// <summary>
    /// A filtering graph configuration specialised with URL condition types and continue actions;
    /// it adds only ActiveRules, which starts as Guid.Empty.
    /// </summary>
    public sealed class UrlFilteringConfiguration : DecisionEngine.GraphConfiguration<UrlFilteringConditionType, UrlFilteringContinueAction>
    {
        public Guid ActiveRules { get; set; } = Guid.Empty;
    }

    #endregion Secure Browser
}
