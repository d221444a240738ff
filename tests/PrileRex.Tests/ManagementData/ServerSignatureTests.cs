/*
 * Checks each envelope ServerSignature offers: sign and verify with RSA, encrypt and decrypt with
 * AES or with the device's RSA public key, and the combined encrypt-and-sign with either key kind,
 * each reading the same policy back. Server and Device hold private keys, while ServerPublic and
 * DevicePublic are public-only copies built from ExportParameters(false). Signing and RSA
 * decryption therefore use the private side, and verification and RSA encryption use the public
 * side. The second test flips single bits and swaps keys to show each envelope refuses bad input.
 * Asking for a part the envelope lacks gives MissingFieldException.
 */
using System;
using System.Security.Cryptography;
using System.Text.Json;
using PrileRex.Core.Utils;
using PrileRex.Stubs.Crypto;
using PrileRex.TDA.Management.Data;
using Xunit;

namespace PrileRex.Tests.ManagementData;

public class ServerSignatureTests
{
    // OaepRsa stands in for Windows' RSA, whose OAEP-SHA256 padding Mono lacks.
    private static readonly OaepRsa Server = new(), Device = new(), Other = new();
    /// <summary>
    /// Other is a third key pair that matches neither side, used wherever a wrong key is needed.
    /// </summary>
    private static readonly RSA ServerPublic = new OaepRsa(Server.ExportParameters(false)), DevicePublic = new OaepRsa(Device.ExportParameters(false));

    private static DevicePolicy Payload()
    {
        var policy = DevicePolicy.CreateDefaultDevicePolicy();
        // The non-ASCII ü checks that text comes through serialization and encryption unchanged.
        policy.DeviceTitle = "Kiosk ü 7";
        return policy;
    }

    [Fact]
    public void EveryEnvelope_ReadsBackThePayload_AlsoInsideMgmtDeviceDataJson()
    {
        using var aes = Encryption.AesCreate();
        // sameKey is a separate AES object built from aes.Key, so decryption succeeds through
        // another instance that shares only the key.
        using var sameKey = Encryption.AesCreate(aes.Key);
        var envelopes = new Func<DevicePolicy>[]
        {
            () => ServerSignature.Verify<DevicePolicy>(ServerSignature.Sign(Payload(), Server), ServerPublic),
            () => ServerSignature.Decrypt<DevicePolicy>(ServerSignature.Encrypt(Payload(), aes), sameKey),
            () => ServerSignature.Decrypt<DevicePolicy>(ServerSignature.Encrypt(Payload(), DevicePublic), Device),
            () => ServerSignature.DecryptVerify<DevicePolicy>(ServerSignature.EncryptSign(Payload(), aes, Server), sameKey, ServerPublic),
            () => ServerSignature.DecryptVerify<DevicePolicy>(ServerSignature.EncryptSign(Payload(), DevicePublic, Server), Device, ServerPublic),
            () =>
            {
                // The envelope is placed in MgmtDeviceData and sent through JSON first, so the
                // envelope itself must survive serialization before it is decrypted and verified.
                var sent = new MgmtDeviceData { DeviceData = ServerSignature.EncryptSign(Payload(), DevicePublic, Server), IsAuthenticated = true };
                var received = JsonSerializer.Deserialize<MgmtDeviceData>(JsonSerializer.Serialize(sent));
                Assert.True(received.IsAuthenticated);
                return ServerSignature.DecryptVerify<DevicePolicy>(received.DeviceData, Device, ServerPublic);
            },
        };
        foreach (var read in envelopes)
        {
            var policy = read();
            // Payload leaves AutoLoginType at its default, so checking it confirms the rest of the
            // policy came through, not only the title.
            Assert.Equal(("Kiosk ü 7", AutoLoginType.UseManagedAccount), (policy.DeviceTitle, policy.AutoLoginType));
        }
    }

    [Fact]
    public void TamperedData_WrongKeys_AndMissingParts_AreRefused()
    {
        using var aes = Encryption.AesCreate();
        using var otherAes = Encryption.AesCreate();

        var signed = ServerSignature.Sign(Payload(), Server);
        Assert.Throws<MissingFieldException>(() => ServerSignature.Verify<DevicePolicy>(ServerSignature.Encrypt(Payload(), aes), ServerPublic));
        // Verifying against Other, whose key did not sign the data, must fail.
        Assert.ThrowsAny<Exception>(() => ServerSignature.Verify<DevicePolicy>(signed, Other));
        // Flipping one bit of the signed data must break verification.
        signed.Data[10] ^= 1;
        Assert.ThrowsAny<Exception>(() => ServerSignature.Verify<DevicePolicy>(signed, ServerPublic));

        var sealedAes = ServerSignature.EncryptSign(Payload(), aes, Server);
        // A different AES key must not open the sealed envelope.
        Assert.ThrowsAny<Exception>(() => ServerSignature.DecryptVerify<DevicePolicy>(sealedAes, otherAes, ServerPublic));
        Assert.ThrowsAny<Exception>(() => ServerSignature.Decrypt<DevicePolicy>(ServerSignature.Encrypt(Payload(), aes), otherAes));
        // Flipping the last byte of the AES-sealed data must be caught by the combined
        // decrypt-and-verify.
        sealedAes.Data[sealedAes.Data.Length - 1] ^= 1;
        Assert.ThrowsAny<Exception>(() => ServerSignature.DecryptVerify<DevicePolicy>(sealedAes, aes, ServerPublic));

        var sealedRsa = ServerSignature.EncryptSign(Payload(), DevicePublic, Server);
        // Decrypting with a key pair other than Device must throw CryptographicException
        // specifically.
        Assert.Throws<CryptographicException>(() => ServerSignature.DecryptVerify<DevicePolicy>(sealedRsa, Other, ServerPublic));
        // signed was altered earlier but still has no encrypted part; that absence is reported as
        // MissingFieldException, not as a crypto error.
        Assert.Throws<MissingFieldException>(() => ServerSignature.Decrypt<DevicePolicy>(signed, Device));
    }
}
