/*
 * Wraps the firewall settings, created eagerly so never null initially.
 */
namespace PrileRex.TDA.Configuration
{
    public class MDMConfiguration
    {
        public MDM.WindowsFirewall WindowsFirewall { get; set; } = new MDM.WindowsFirewall();
    }
}
