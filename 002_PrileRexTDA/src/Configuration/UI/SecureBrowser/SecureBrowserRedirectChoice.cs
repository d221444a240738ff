/*
 * Two redirect targets with explicit values: LogonPage is 0 and Homepage is 1.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    public enum SecureBrowserRedirectChoice
    {
        LogonPage = 0,
        Homepage  = 1
    };
}
