using System;
using PrileRex.TDA.Configuration;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The device policy
    /// </summary>
    public class DevicePolicy
    {
        /// <summary>
        /// The default device policy is a policy that is pre-populated with default values so that a new device group configuration 
        /// does not inherit values from the previous device group configuration
        /// </summary>
        /// <returns>a device policy with default values</returns>
        public static DevicePolicy CreateDefaultDevicePolicy()
        { 
            // Starts from a fresh instance so no values carry over from an earlier policy; only
            // the auto-login type differs from the property defaults.
            DevicePolicy defaultDevicePolicy = new DevicePolicy();
            defaultDevicePolicy.AutoLoginType = AutoLoginType.UseManagedAccount;

            return defaultDevicePolicy;
        }

        /// <summary>
        /// Devices can behave like a physical workstation or as a network device.
        /// </summary>
        public DeviceType DeviceType { get; set; }
        /// <summary>
        /// Devices can run as a Standard offline device, or in demo mode.
        /// </summary>
        public OperationMode OperationMode { get; set; }
        /// <summary>
        /// The title given to the device
        /// </summary>
        public string DeviceTitle { get; set; } = String.Empty;
        /// <summary>
        /// The URI of a custom Splash Image file uploaded to the server
        /// </summary>
        public Guid CustomSplashImageId { get; set; }
        /// <summary>
        /// The hash of the custom Splash Image file uploaded to the server
        /// </summary>
        public string CustomSplashImageHash { get; set; }
        /// <summary>
        /// The shortcut to present to users that log on to the device
        /// </summary>
        public Shortcut Shortcut { get; set; } = new Shortcut();
        /// <summary>
        /// The type of auto-login the device uses 
        /// </summary>
        public AutoLoginType AutoLoginType { get; set; }
        /// <summary>
        /// The auto login credentials the device uses 
        /// </summary>
        public AutoLoginAccount AutoLoginAccount { get; set; } = new AutoLoginAccount();
        /// <summary>
        /// When true the settings in this policy will apply only in case of server failure. At any other time the cached values from the 
        /// server will be used.
        /// </summary>
        public bool CacheConfiguration { get; set; }
        /// <summary>
        /// When true each authenticated user will have their own portable user profile.
        /// </summary>
        public bool LocalAccountPerProfile { get; set; }
        /// <summary>
        /// When true each auth user will have their own local account presented to the user.
        /// </summary>
        public bool LocalAccountPerAuthUser { get; set; }
        /// <summary>
        /// Settings related to auto-login functionality
        /// </summary>
        public AutoLoginSettings AutoLoginSettings { get; set; } = new AutoLoginSettings();
        /// <summary>
        /// The properties below carry no documentation here; their defaults come from property
        /// initializers, so anything without one starts false, zero or null.
        /// </summary>
        public bool HideSplashScreen { get; set; }
        public bool APResultsEnabled { get; set; }
        public bool DeviceActionsWithActiveSession { get; set; }
        public bool DeviceActionsSilent { get; set; }
        public bool DeviceActionsPerformNoResponse { get; set; }
        public bool CollectWindowsUpdates { get; set; }
        public bool IncludeLatestDefinitionOnly { get; set; }
        /// <summary>
        /// Explicitly false, matching the type default; setting it has no effect on a freshly built
        /// policy.
        /// </summary>
        public bool DisableFolderCheck { get; set; } = false;
        public DeviceEventSettings DeviceEventSettings { get; set; } = new DeviceEventSettings();
        /// <summary>
        /// Paired with AuthProviderFrequencyValue; the option and the number are stored separately
        /// and nothing here checks that they agree.
        /// </summary>
        public AuthProviderFrequencyOptions AuthProviderFrequency { get; set; }
        public int AuthProviderFrequencyValue { get; set; }
        public bool SetDeviceNameToAuthProviderUsername { get; set; }
        public bool SetDeviceNameToAuthProviderDisplayName { get; set; }

        public TroubleShooting TroubleShootingMode { get; set; } = new TroubleShooting();
        /// <summary>
        /// Normal logging defaults to Info level, at most 100 MB per file, with 5 files kept in
        /// history. Troubleshooting mode has its own, larger limits.
        /// </summary>
        public LogSettings LogSettings { get; set; } = new LogSettings()
        {
            LoggingEnabled = true,
            LoggingLevel = LoggingLevel.Info,
            LoggingMaxFileSizeMB = 100,
            LoggingMaxHistoryCount = 5
        };

        /// <summary>
        /// Every policy gets a non-null startup script object, even when no script is configured.
        /// </summary>
        public Script StartupScript { get; set; } = new Script();

        /// <summary>
        /// A new Administration starts with unlocking allowed and a placeholder unlock hash.
        /// </summary>
        public Administration Administration { get; set; } = new Administration();
    }
}
