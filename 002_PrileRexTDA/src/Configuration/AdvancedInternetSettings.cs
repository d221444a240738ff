/*
 * Holds a flat set of advanced internet options: eighteen boolean flags, two connection-count
 * integers and six strings. ProxySettings creates one instance by default, so a new ProxySettings
 * always has this object ready to fill.
 */
namespace PrileRex.TDA.Configuration
{
    public class AdvancedInternetSettings
    {
        public bool PrivDiscUiShown { get; set; }
        public bool EnableHttp1_1 { get; set; }
        public bool ProxyHttp1_1 { get; set; }
        public bool WarnOnIntranet { get; set; }
        public bool UrlEncoding { get; set; }
        public bool PrivacyAdvanced { get; set; }
        public bool DisableCachingOfSSLPages { get; set; }
        public bool WarnonZoneCrossing { get; set; }
        public bool CertificateRevocation { get; set; }
        public bool EnableNegotiate { get; set; }
        public bool EnableAutodial { get; set; }
        public bool NoNetAutodial { get; set; }
        public bool GlobalUserOffline { get; set; }
        public bool ShowPunyCode { get; set; }
        public bool EnablePunyCode { get; set; }
        public bool DisableIDNPrompt { get; set; }
        public bool WarnonBadCertRecving { get; set; }
        public bool WarnOnPostRedirect { get; set; }
        /// <summary>
        /// Neither count has an initializer, so both start at 0 until assigned.
        /// </summary>
        public int MaxConnectionsPerServer { get; set; }
        public int MaxConnectionsPer1_0Server { get; set; }
        /// <summary>
        /// The six string options start as null, unlike RegistryValue, whose strings default to
        /// empty.
        /// </summary>
        public string MimeExclusionListForCache { get; set; }
        public string AutoConfigProxy { get; set; }
        public string UseSchannelDirectly { get; set; }
        public string WarnOnPost { get; set; }
        public string ZonesSecurityUpgrade { get; set; }
        public string SecureProtocols { get; set; }
    }
}
