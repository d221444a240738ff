using System;
using System.Collections.Generic;
using System.Text.Json;
using PrileRex.Core.Utils;
using PrileRex.Stubs.Crypto;
using PrileRex.TDA.Management.Data;

// The management server signs a device's group configuration and encrypts its device data for that device; the
// device reads both back from the JSON reply. OaepRsa (stubs/) gives the OAEP-SHA256 padding Mono's RSA lacks.
using var serverKey = new OaepRsa();
using var deviceKey = new OaepRsa();
using var serverPublic = new OaepRsa(serverKey.ExportParameters(false));
using var devicePublic = new OaepRsa(deviceKey.ExportParameters(false));

var config = new DeviceGroupConfiguration { DevicePolicy = DevicePolicy.CreateDefaultDevicePolicy() };
config.DevicePolicy.DeviceTitle = "Reception kiosk";
var deviceData = new Dictionary<string, string> { ["DeviceName"] = "KIOSK-01", ["Site"] = "Leeds" };

// Server side
var reply = new MgmtDeviceData
{
    DeviceGroupConfiguration = ServerSignature.Sign(config, serverKey),
    DeviceData = ServerSignature.EncryptSign(deviceData, devicePublic, serverKey),
    IsAuthenticated = true
};
var json = JsonSerializer.Serialize(reply);
Console.WriteLine($"Reply: {json.Length} bytes of JSON");

// Device side
var received = JsonSerializer.Deserialize<MgmtDeviceData>(json);
var receivedConfig = ServerSignature.Verify<DeviceGroupConfiguration>(received.DeviceGroupConfiguration, serverPublic);
var receivedData = ServerSignature.DecryptVerify<Dictionary<string, string>>(received.DeviceData, deviceKey, serverPublic);
Console.WriteLine($"Signed configuration: title '{receivedConfig.DevicePolicy.DeviceTitle}', auto-login {receivedConfig.DevicePolicy.AutoLoginType}");
Console.WriteLine($"Encrypted device data: {string.Join(", ", receivedData)}");

// A shared AES key works the same way; another key is refused.
using var shared = Encryption.AesCreate();
var sealedData = ServerSignature.EncryptSign(deviceData, shared, serverKey);
Console.WriteLine($"With the shared key: {ServerSignature.DecryptVerify<Dictionary<string, string>>(sealedData, Encryption.AesCreate(shared.Key), serverPublic)["DeviceName"]}");
try
{
    ServerSignature.DecryptVerify<Dictionary<string, string>>(sealedData, Encryption.AesCreate(), serverPublic);
}
catch (Exception ex)
{
    Console.WriteLine($"With another key: refused ({ex.GetType().Name})");
}
