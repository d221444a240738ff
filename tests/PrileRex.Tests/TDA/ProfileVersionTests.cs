/*
 * Checks that a new profile carries the build and schema versions and that a profile version
 * differing from the build counts as invalid until UpdateVersion rewrites it. It also checks that
 * VerifySchemaVersion changes the schema number in place.
 */
using PrileRex.TDA.Configuration;
using Xunit;

namespace PrileRex.Tests.TDA;

public class ProfileVersionTests
{
    [Fact]
    public void Profile_VersionIsCheckedUpdatedAndSchemaUpgraded()
    {
        var profile = TDAProfile.NewProfile();
        Assert.Equal(TDAProfile.ProfileBuildVersion, profile.ProfileVersion);
        Assert.Equal(ProfileSchemaVersionHandler.CurrentSchemaVersion, profile.SchemaVersion);
        Assert.True(TDAProfile.IsValidVersion(profile));

        // Build version plus one is enough to fail IsValidVersion; UpdateVersion must bring it
        // back to a valid value.
        profile.ProfileVersion = TDAProfile.ProfileBuildVersion + 1;
        Assert.False(TDAProfile.IsValidVersion(profile));
        TDAProfile.UpdateVersion(profile);
        Assert.True(TDAProfile.IsValidVersion(profile));

        // An older schema is walked up to the current one; a newer one is left as it is.
        profile.SchemaVersion = ProfileSchemaVersionHandler.CurrentSchemaVersion - 2;
        ProfileSchemaVersionHandler.VerifySchemaVersion(profile);
        Assert.Equal(ProfileSchemaVersionHandler.CurrentSchemaVersion, profile.SchemaVersion);
        profile.SchemaVersion = ProfileSchemaVersionHandler.CurrentSchemaVersion + 1;
        ProfileSchemaVersionHandler.VerifySchemaVersion(profile);
        Assert.Equal(ProfileSchemaVersionHandler.CurrentSchemaVersion + 1, profile.SchemaVersion);
    }
}
