/*
 * Remote connection kinds numbered ICA 0, RDP 1 and Horizon 2; with no Invalid member, the default
 * is ICA.
 */
namespace PrileRex.TDA.Configuration.UI.Data
{
    using System.ComponentModel;
    
    public enum RemoteApplicationType
    {
        [Description("Citrix Connection")]
        ICA,

        [Description("Microsoft RDS Connection")]
        RDP,

        [Description("VMware Horizon Connection")]
        Horizon,
    }
}
