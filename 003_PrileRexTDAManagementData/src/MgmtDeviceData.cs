namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The device data structure. This is the response that a device gets when it successfully heartbeats against the management server.
    /// </summary>
    public class MgmtDeviceData
    {
        /// <summary>
        /// The device group configuration
        /// </summary>
        public ServerSignature DeviceGroupConfiguration { get; set; }
        /// <summary>
        /// The bytes of a custom Splash Image file uploaded to the server
        /// </summary>
        public byte[] CustomSplashImageData { get; set; }
        /// <summary>
        /// The bytes of a Shortcut Icon uploaded to the server
        /// </summary>
        public byte[] ShortcutIconImageData { get; set; }
        /// <summary>
        /// A server-uploaded Private Key unique to the Device.
        /// </summary>
        public byte[] DeviceKey { get; set; }
        /// <summary>
        /// MGMT specific device data.
        /// </summary>
        public ServerSignature DeviceData { get; set; }
        /// <summary>
        /// Defaults to false, so a reply that never sets it is read as unauthenticated.
        /// </summary>
        public bool IsAuthenticated { get; set; } = false;
    }
}
