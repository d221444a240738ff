/*
 * RSA helpers that make a key pair, sign bytes with SHA-256 and derive a key id from a modulus.
 * Each method uses a short-lived provider with PersistKeyInCsp turned off, so the key is not kept
 * in a key container.
 */
using System;
using System.Security.Cryptography;

namespace PrileRex.Authentication.Common
{
    internal static class RSAHelperClass
    {
        public static void GenerateRSAkeyPair(int keySize, out RSAParameters privateKey, out RSAParameters publicKey)
        {
            using (RSACryptoServiceProvider rsaStandard = new RSACryptoServiceProvider(keySize))
            {
                // Exports the full key with its private parts first (true), then the public half
                // only (false).
                privateKey = rsaStandard.ExportParameters(true);
                publicKey = rsaStandard.ExportParameters(false);
                rsaStandard.PersistKeyInCsp = false;
            }
        }

        public static string RSASignDataSHA256(byte[] bytesToSign, RSAParameters privateKey)
        {
            byte[] signedBytes;
            using (RSACryptoServiceProvider rsaStandard = new RSACryptoServiceProvider())
            {
                rsaStandard.ImportParameters(privateKey);
                // Signs with RSA over a SHA-256 hash, chosen by its OID, and the method then
                // returns the signature as base64url.
                signedBytes = rsaStandard.SignData(bytesToSign, CryptoConfig.MapNameToOID("SHA256"));
                rsaStandard.PersistKeyInCsp = false;
            }

            var resultStr = Convert.ToBase64String(signedBytes);
            return resultStr.FromBase64ToBase64Url();
        }

        public static string GenerateKidSHA256(byte[] modulus)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] kidHashResult = sha256.ComputeHash(modulus);
                // Returns standard base64, not base64url: a 32-byte hash always gives 44
                // characters ending in one '='.
                return Convert.ToBase64String(kidHashResult);
            }
        }
    }
}
