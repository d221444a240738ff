/*
 * Network settings with defaults: two seconds each for the download and upload bandwidth checks, a
 * latency host, a TCP option and an address mask.
 */
namespace PrileRex.TDA.Configuration.AccessPolicies
{
    public class APNetwork
    {
        public int BandwidthDownloadSeconds { get; set; } = 2; // seconds
        public int BandwidthUploadSeconds { get; set; } = 2; // seconds
        public string LatencyJitterHostName { get; set; } = "www.internet.net";
        public ValueBool<int> LatencyJitterUseTCP { get; set; } = new ValueBool<int>(false, 80); // TCP Port
        public uint PublicIPChangedMask { get; set; } = 0x00ffffff;
    }
}
