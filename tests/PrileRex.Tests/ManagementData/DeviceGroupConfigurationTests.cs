/*
 * Builds a device group configuration with a default device policy, one virtual disk and one Okta
 * auth provider, then sends it through System.Text.Json and reads it back. Serializing the
 * deserialized object must give the same JSON text, so any property lost or renamed on the way
 * back fails the test. The remaining asserts pin the default-policy values and the values set by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using PrileRex.Authentication.AuthProviderDetails;
using PrileRex.Authentication.AuthProviderDetails.OAuthClientSide;
using PrileRex.TDA.Management.Data;
using PrileRex.TDA.Management.Data.DeviceEvents;
using Xunit;
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;

namespace PrileRex.Tests.ManagementData;

public class DeviceGroupConfigurationTests
{
    [Fact]
    public void Configuration_WithDefaultPolicy_DisksAndProviders_RoundTripsThroughJson()
    {
        var policy = DevicePolicy.CreateDefaultDevicePolicy();
        // ServiceStopped is added to the default filter list so the JSON check below can show that
        // enums are written by name, not by number.
        policy.DeviceEventSettings.FilteredDeviceEvents.Add(DeviceEventType.ServiceStopped);
        var config = new DeviceGroupConfiguration
        {
            DeviceGroupSettings = new DeviceGroupSettings { DeviceDisabledMessage = "Disabled" },
            VersionPolicy = new VersionPolicy(),
            DevicePolicy = policy,
            VirtualDisks = { new VirtualDisk { Name = "Data", Type = VirtualDiskType.SecureAppStorage, SizeMB = 512, EncryptionId = Guid.NewGuid(), UnlockCode = "abc=" } },
            AuthProviders = { new UserAuthProvider { Name = "Okta", Type = AuthProviderType.Okta, Details = new AuthProviderDetails { Okta = new AuthProviderDetailsOkta { IssuerUri = "https://example.okta.com", HoursValidity = 8 } } } },
        };

        var json = JsonSerializer.Serialize(config);
        var back = JsonSerializer.Deserialize<DeviceGroupConfiguration>(json);

        // Comparing two serializations avoids needing equality on the model types; it holds only
        // while property order in the output is stable.
        Assert.Equal(json, JsonSerializer.Serialize(back));
        Assert.Contains("\"FilteredDeviceEvents\":[\"ServiceStopped\"]", json);
        // These are the values CreateDefaultDevicePolicy sets, read after the round trip:
        // managed-account auto login, Info logging, a 100 MB file limit and 5 history files.
        Assert.Equal((AutoLoginType.UseManagedAccount, LoggingLevel.Info, 100, 5), (back.DevicePolicy.AutoLoginType, back.DevicePolicy.LogSettings.LoggingLevel, back.DevicePolicy.LogSettings.LoggingMaxFileSizeMB, back.DevicePolicy.LogSettings.LoggingMaxHistoryCount));
        Assert.Equal(new List<string> { "FontCache" }, back.DevicePolicy.TroubleShootingMode.IgnoreSourceServicesList);
        // EncryptionId comes from Guid.NewGuid, so it is compared with the source object rather
        // than a literal.
        Assert.Equal((512, config.VirtualDisks[0].EncryptionId), (back.VirtualDisks[0].SizeMB, back.VirtualDisks[0].EncryptionId));
        Assert.Equal(("https://example.okta.com", 8), (back.AuthProviders[0].Details.Okta.IssuerUri, back.AuthProviders[0].Details.Okta.HoursValidity));
    }
}
