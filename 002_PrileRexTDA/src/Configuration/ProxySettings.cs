/*
 * Describes proxy configuration. ProxyAddress pairs a host string with a port. ProxySettings holds
 * on/off switches, a script option, an exclusion list, one shared proxy plus four per-protocol
 * proxies, and the advanced internet options. Every object member has an initializer, so nested
 * fields can be set on a new instance directly.
 */
namespace PrileRex.TDA.Configuration
{
    using System.Collections.Generic;

    #pragma warning disable CS1591

    public class ProxyAddress
    {
        public string Address { get; set; }
        /// <summary>
        /// Port defaults to 0, and no range check is done here.
        /// </summary>
        public int Port { get; set; }
    }
    public class ProxySettings
    {
        public bool ApplyProxySettings { get; set; }
        public bool ProxyAutoDectect { get; set; }
        /// <summary>
        /// UseScript is a struct, so it starts disabled with a null string.
        /// </summary>
        public ValueBool<string> UseScript { get; set; }
        public bool ProxyEnable { get; set; }
        public bool OverrideProxy { get; set; }
        public bool UseSameProxy { get; set; }
        public ProxyAddress Proxy { get; set; } = new ProxyAddress();
        public List<string> ExcludeAddress { get; set; } = new List<string>();
        public ProxyAddress HTTPProxy { get; set; } = new ProxyAddress();
        public ProxyAddress SecureProxy { get; set; } = new ProxyAddress();
        public ProxyAddress FTPProxy { get; set; } = new ProxyAddress();
        public ProxyAddress SocksProxy { get; set; } = new ProxyAddress();
        public AdvancedInternetSettings AdvancedInternetSettings { get; set; } = new AdvancedInternetSettings();
    }
}
