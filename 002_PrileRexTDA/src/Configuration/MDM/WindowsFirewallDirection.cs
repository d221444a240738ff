/*
 * Declares no directions, so a default-initialized value is just 0.
 */
namespace PrileRex.TDA.Configuration.MDM
{
    public enum WindowsFirewallDirection
    {
    }
}
