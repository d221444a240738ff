/*
 * Adds the toolbar section to the partial SecureBrowserConfiguration. It creates a
 * BrowserToolbarConfiguration up front, so callers can set toolbar options on a new instance
 * directly.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    #region System references

    using PrileRex.TDA.Configuration.UI.Applications;
    using PrileRex.TDA.Configuration.UI.Data;
    using PrileRex.TDA.Configuration.UI.Data.Repository;
    using PrileRex.TDA.ComponentModel;

    #endregion System references

    #pragma warning disable CS1591

    public partial class SecureBrowserConfiguration
    {
        public BrowserToolbarConfiguration Toolbar { get; set; } = new BrowserToolbarConfiguration();
    }
}
