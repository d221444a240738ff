using System.Collections.Generic;
using PrileRex.Authentication.AuthProviderDetails;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The device group configuration. All device group configuration is stored in this class as a single unit, enabling members 
    /// of the configuration to reference each other.
    /// Changing the device group configuration through the API is presumed to replace the configuration in its entirety, 
    /// replacing all settings that are not present in the json with their default values.
    /// As such, when changing an existing device group configuration through the API it is important to first fetch the existing 
    /// device group configuration and modify the desired values before applying them.
    /// </summary>
    public class DeviceGroupConfiguration
    {
        /// <summary>
        /// Device group settings.
        /// </summary>
        public DeviceGroupSettings DeviceGroupSettings { get; set; }
        /// <summary>
        /// The expected version of the device.
        /// </summary>
        public VersionPolicy VersionPolicy { get; set; }
        /// <summary>
        /// The device policy. The default device policy is created by calling <see cref="DevicePolicy.CreateDefaultDevicePolicy()"/>.
        /// This is only possible using the server object model.
        /// </summary>
        public DevicePolicy DevicePolicy { get; set; }
        /// <summary>
        /// Virtual disks to be attached to the device.
        /// </summary>
        public List<VirtualDisk> VirtualDisks { get; set; } = new List<VirtualDisk>();
        /// <summary>
        /// Authentication Providers that can authenticate users.
        /// </summary>
        public List<UserAuthProvider> AuthProviders { get; set; } = new List<UserAuthProvider>();
        /// <summary>
        /// The license string.
        /// </summary>
        public string LicenseString { get; set; } = "<license-string>";
        /// <summary>
        /// The configuration of the device analytics service. This text needs to be well-formed JSON formatted as a Base64 string.
        /// </summary>
        public string DeviceAnalyticsConfiguration { get; set; }
    }
}
