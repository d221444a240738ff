/*
 * A single internal application type, SecureBrowser, set to 1, so no member holds 0.
 */
namespace PrileRex.TDA.Configuration.UI.Data
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    public enum InternalApplicationType
    {
        [Description("Secure Browser")]
        SecureBrowser = 1
    }
}
