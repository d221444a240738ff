namespace PrileRex.TDA.Configuration
{
#pragma warning disable CS1591

    using PrileRex.TDA.Configuration.AccessPolicies;
    using PrileRex.TDA.Configuration.UI;
    using PrileRex.TDA.Configuration.UI.Applications;
    using PrileRex.TDA.Configuration.UI.Appearance;
    using PrileRex.TDA.Configuration.UI.Data;
    using PrileRex.TDA.Configuration.UI.Kioskbar;
    using PrileRex.TDA.Configuration.UI.SecureBrowser;
    using PrileRex.TDA.Configuration.UI.Watermarking;
    using PrileRex.TDA.Configuration.VT;
    using System.Reflection;

    /// <summary>
    /// Used to read the current schema upgrade version and verify a profile's schema
    /// </summary>
    public static class ProfileSchemaVersionHandler
    {
        /// <summary>
        /// Verifes and upgrades the supplied TDA profile
        /// </summary>
        /// <param name="profile">The TDA current profile to be verified</param>
        public static void VerifySchemaVersion(TDAProfile profile)
        {
            // Any failure during the walk is swallowed, so callers never see an exception, and the
            // version may be left part-way.
            try
            {
                // Upgrades one step at a time, so version N always runs before N+1.
                while (profile.SchemaVersion < CurrentSchemaVersion)
                {
                    // Target of this step, e.g. 2 moves to 3.
                    int safeSchemaVersion = profile.SchemaVersion + 1;
                    try
                    {
                        // The upgrade is found by name and must be private and static. If none
                        // exists, the lookup yields null and the step does no work.
                        var schemaUpgradeMethod = typeof(ProfileSchemaVersionHandler).GetMethod($"UpgradeSchemaToVersion_{safeSchemaVersion}", BindingFlags.NonPublic | BindingFlags.Static);
                        schemaUpgradeMethod?.Invoke(null, new object[] { profile });
                    }
                    catch { break; }
                    // Set when the step had no method or ran; a step that threw ends the walk with
                    // the version left at the last step done, so the next call tries it again.
                    profile.SchemaVersion = safeSchemaVersion;
                }
            }
            catch { }
        }

        /// <summary>
        /// Holds the current schema version supported by repository
        /// </summary>
        public static int CurrentSchemaVersion { get; }
    }

    public class TDAProfile
    {
        /// <summary>
        /// Highest ProfileVersion this build accepts.
        /// </summary>
        public const int ProfileBuildVersion = 1;

        /// <summary>Profile version</summary>
        public int ProfileVersion { get; set; } = ProfileBuildVersion;

        /// <summary>
        /// 0 marks a profile that has never been upgraded, so VerifySchemaVersion runs every step
        /// from 1.
        /// </summary>
        public int SchemaVersion { get; set; } = 0;

        /// <summary>
        /// These sections have no initializer and stay null on a new profile until assigned.
        /// </summary>
        public GeneralConfiguration General { get; set; }

        public EPSConfiguration EPS { get; set; }

        public MDMConfiguration MDM { get; set; }

        public DeviceAnalyticsConfiguration DeviceAnalyticsConfiguration { get; set; }

        public UIConfiguration UI { get; set; }

        public VTConfiguration VT { get; set; }

        /// <summary>
        /// Accepts versions at or below this build's, so 0 or 1 passes and 2 fails. The argument
        /// must not be null.
        /// </summary>
        public static bool IsValidVersion(TDAProfile profile)
        {
            return profile.ProfileVersion <= ProfileBuildVersion;
        }

        public static void UpdateVersion(TDAProfile profile)
        {
            profile.ProfileVersion = ProfileBuildVersion;
        }

        /// <summary>
        /// New profiles start at the current schema, so VerifySchemaVersion runs no upgrades on
        /// them.
        /// </summary>
        public static TDAProfile NewProfile()
        {
            var tdaProfile = new TDAProfile
            {
                SchemaVersion = ProfileSchemaVersionHandler.CurrentSchemaVersion
            };

            return tdaProfile;
        }

        public static void Import(TDAProfile tdaProfile)
        {
        }

        public static void PrepareExport(TDAProfile tdaProfile)
        {
        }
    }
}
