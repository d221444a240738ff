/*
 * Turns any value into UTF-8 JSON bytes and then signs them with RSA (SHA-256, PKCS#1), encrypts
 * them with AES, or does both. The AES key is either shared by both sides or made per message and
 * wrapped with RSA OAEP-SHA256. Each producing method has a matching reader: Sign pairs with
 * Verify, Encrypt with Decrypt, and EncryptSign with DecryptVerify, each using the same kind of
 * key. A reader fails if a field it needs is null.
 */
using PrileRex.TDA.Management.Data;
using System;
using PrileRex.Core.Utils;
using System.Text.Json;
using System.Security.Cryptography;

namespace PrileRex.TDA.Management.Data;

/// <summary>
/// Holds three byte arrays. Data is either plain JSON or ciphertext, Key is set only when a
/// per-message AES key was RSA-wrapped, and Signature is set only when the JSON was signed.
/// </summary>
public class ServerSignature
{
    public ServerSignature(byte[] data, byte[]? key, byte[]? signature)
    {
        Data = data;
        Signature = signature;
        Key = key;
    }

    public byte[] Data { get; }
    public byte[]? Key { get; }
    public byte[]? Signature { get; }

    //data signed with signing key to confirm where it came from
    public static ServerSignature Sign<T>(T data, RSA signingKey)
    {
        var sdata = System.Text.Encoding.UTF8.GetBytes(JsonSerializer.Serialize(data));
        
        return new ServerSignature(sdata, //data
                                   null,  //no key needed
                                   signingKey.SignData(sdata, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
    }

    //data encrypted with a fresh aes key, which is encrypted with the rsa key
    public static ServerSignature Encrypt<T>(T data, RSA encKey)
    {
        var sdata = System.Text.Encoding.UTF8.GetBytes(JsonSerializer.Serialize(data));
        var edata = EncryptData(sdata, out var aeskey);
        // Only the key bytes are wrapped, and DecryptData later rebuilds an Aes object from those
        // bytes alone.
        var ekey = encKey.Encrypt(aeskey.Key, RSAEncryptionPadding.OaepSHA256);
        // The Aes object made by EncryptData is owned here, so it is disposed once its key bytes
        // have been wrapped.
        aeskey.Dispose();
        return new ServerSignature(edata,   //encrypted data
                                   ekey,    //key encrypted with enckey
                                   null);   //no signature
    }

    //data encrypted with a shared aes key
    public static ServerSignature Encrypt<T>(T data, Aes encKey)
    {
        var sdata = System.Text.Encoding.UTF8.GetBytes(JsonSerializer.Serialize(data));
        var edata =  Encryption.SymEncrypt(encKey, sdata);
        return new ServerSignature(edata,   //encrypted data
                                   null,    //no need for a key
                                   null);   //no signature
    }

    //data encrypted with a shared aes key, with signature over the plain data
    public static ServerSignature EncryptSign<T>(T data, Aes encKey, RSA signingKey)
    {
        var sdata = System.Text.Encoding.UTF8.GetBytes(JsonSerializer.Serialize(data));
        // The signature covers the plaintext JSON, not the ciphertext, so a reader must decrypt
        // before it can verify.
        var sig = signingKey.SignData(sdata, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var edata = Encryption.SymEncrypt(encKey, sdata);
        return new ServerSignature(edata,
                                   null,
                                   sig);
    }

    public static ServerSignature EncryptSign<T>(T data, RSA encKey, RSA signingKey)
    {
        var sdata = System.Text.Encoding.UTF8.GetBytes(JsonSerializer.Serialize(data));
        var sig = signingKey.SignData(sdata, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var edata = EncryptData(sdata, out var aeskey);
        var ekey = encKey.Encrypt(aeskey.Key, RSAEncryptionPadding.OaepSHA256);
        aeskey.Dispose();
        return new ServerSignature(edata,
                                   ekey,
                                   sig);
    }

    public static T Verify<T>(ServerSignature ss, RSA signingKey)
    {
        if (ss.Signature == null) throw new MissingFieldException("Data not signed");
        // The check runs over Data as stored, so this fits only Sign output, where Data is the
        // plain JSON.
        if (!signingKey.VerifyData(ss.Data, ss.Signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)) throw new Exception("ServerSignature verification failed");

        // Deserialize returns null when the JSON is the literal null, for example after
        // Sign<string?>(null), and the ?? turns that into an exception.
        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(ss.Data)) ?? throw new Exception("ServerSignature verification failed");
    }

    public static T Decode<T>(ServerSignature ss)
    {
        // Checks no signature and assumes Data is plaintext JSON, so it reads Sign output but not
        // any encrypted form.
        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(ss.Data)) ?? throw new Exception("ServerSignature verification failed");
    }

    public static T Decrypt<T>(ServerSignature ss, RSA encKey)
    {
        // Output of the shared-key Encrypt has a null Key and is rejected here rather than given
        // to RSA.
        if (ss.Key == null) throw new MissingFieldException("Data not encrypted");
        var aeskey = encKey.Decrypt(ss.Key, RSAEncryptionPadding.OaepSHA256);
        var data = DecryptData(ss.Data, aeskey);

        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(data)) ?? throw new Exception("ServerSignature decrypt failed");
    }

    public static T Decrypt<T>(ServerSignature ss, Aes encKey)
    {
        // The shared key is used directly, and any Key field on the message is ignored.
        var data = DecryptData(ss.Data, encKey.Key);

        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(data)) ?? throw new Exception("ServerSignature decrypt failed");
    }
    public static T DecryptVerify<T>(ServerSignature ss, RSA encKey, RSA signingKey)
    {
        // Both fields are checked before any RSA work starts, so a wrong message type fails
        // cheaply.
        if (ss.Key == null) throw new MissingFieldException("Data not encrypted");
        if (ss.Signature == null) throw new MissingFieldException("Data not signed");
        var aeskey = encKey.Decrypt(ss.Key, RSAEncryptionPadding.OaepSHA256);
        var data = DecryptData(ss.Data, aeskey);
        // Verification comes after decryption because EncryptSign signed the plaintext.
        if (!signingKey.VerifyData(data, ss.Signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)) throw new Exception("ServerSignature verification failed");


        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(data)) ?? throw new Exception("ServerSignature decryptverify failed");
    }

    public static T DecryptVerify<T>(ServerSignature ss, Aes encKey, RSA signingKey)
    {
        if (ss.Signature == null) throw new MissingFieldException("Data not signed");
        var data = DecryptData(ss.Data, encKey.Key);
        if (!signingKey.VerifyData(data, ss.Signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)) throw new Exception("ServerSignature verification failed");

        return JsonSerializer.Deserialize<T>(System.Text.Encoding.UTF8.GetString(data)) ?? throw new Exception("ServerSignature decryptverify failed");
    }

    private static byte[] EncryptData(byte[] data, out Aes aesKey)
    {
        // Each call makes a new Aes, and the out parameter passes ownership to the caller, who
        // wraps its Key and then disposes it.
        aesKey = Encryption.AesCreate();
        return Encryption.SymEncrypt(aesKey, data);
    }

    private static byte[] DecryptData(byte[] data, byte[] key)
    {
        // The rebuilt Aes is disposed when this method returns, after decryption.
        using var aes = Encryption.AesCreate(key);
        return Encryption.SymDecrypt(aes, data);
    }

}
