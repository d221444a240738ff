/*
 * Declares no members; an instance carries no settings of its own.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    public class BrowserToolbarConfiguration
    {
    }
}
