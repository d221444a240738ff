/*
 * SymEncrypt, SymDecrypt and the file variants all funnel into the private Encrypt and Decrypt,
 * which take key, mode and padding from the given Aes but make or read the IV themselves. The
 * output is 16 IV bytes followed by ciphertext padded up to a whole 16-byte block, so 5 plaintext
 * bytes give 16 + 16 = 32 bytes and 16 give 16 + 32 = 48.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PrileRex.Core.Utils
{
    /// <summary>
    /// AES-CBC with PKCS7 padding. Callers keep or send only the key, so every ciphertext carries its own
    /// random 16-byte IV in front of the encrypted data, and decryption reads it from there. Strings are UTF-8.
    /// </summary>
    public static class Encryption
    {
        private const int IvLength = 16;

        /// <summary>A 256-bit AES with a new random key.</summary>
        public static Aes AesCreate()
        {
            var aes = Aes.Create();
            // GenerateKey makes a key of the current KeySize, so it must follow this line to give
            // a 32-byte key.
            aes.KeySize = 256;
            aes.GenerateKey();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        /// <summary>An AES with the given key (16, 24 or 32 bytes).</summary>
        public static Aes AesCreate(byte[] key)
        {
            var aes = Aes.Create();
            // Setting Key also sets KeySize from its length; any other length throws a
            // CryptographicException.
            aes.Key = key;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        public static byte[] SymEncrypt(Aes aes, string data) => SymEncrypt(aes, Encoding.UTF8.GetBytes(data));

        public static byte[] SymEncrypt(Aes aes, byte[] data)
        {
            using var input = new MemoryStream(data);
            using var output = new MemoryStream();
            Encrypt(aes, input, output);
            // ToArray still works even though disposing Encrypt's CryptoStream has already closed
            // this stream.
            return output.ToArray();
        }

        public static byte[] SymDecrypt(Aes aes, byte[] data)
        {
            using var input = new MemoryStream(data);
            using var output = new MemoryStream();
            Decrypt(aes, input, output);
            return output.ToArray();
        }

        public static string SymDecryptToString(Aes aes, byte[] data) => Encoding.UTF8.GetString(SymDecrypt(aes, data));

        public static void SymEncryptFileToFile(Aes aes, string source, string destination)
        {
            using var input = File.OpenRead(source);
            using var output = new FileStream(destination, FileMode.Create, FileAccess.Write);
            Encrypt(aes, input, output);
        }

        public static void SymDecryptFileToFile(Aes aes, string source, string destination)
        {
            using var input = File.OpenRead(source);
            using var output = new FileStream(destination, FileMode.Create, FileAccess.Write);
            Decrypt(aes, input, output);
        }

        private static void Encrypt(Aes aes, Stream input, Stream output)
        {
            var iv = new byte[IvLength];
            // A new random IV per call makes the same key and data encrypt to different bytes each
            // time.
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(iv);
            output.Write(iv, 0, iv.Length);
            // Key and IV are passed in, so the Aes object's own IV property is neither used nor
            // changed.
            using var transform = aes.CreateEncryptor(aes.Key, iv);
            using var crypto = new CryptoStream(output, transform, CryptoStreamMode.Write);
            input.CopyTo(crypto);
            crypto.FlushFinalBlock();
        }

        private static void Decrypt(Aes aes, Stream input, Stream output)
        {
            var iv = new byte[IvLength];
            int read = 0, n;
            // Read may return fewer bytes than asked, so it loops until 16 bytes arrive or the
            // stream ends.
            while (read < IvLength && (n = input.Read(iv, read, IvLength - read)) > 0)
                read += n;
            if (read < IvLength)
                throw new CryptographicException("The data is too short to hold an IV.");
            using var transform = aes.CreateDecryptor(aes.Key, iv);
            using var crypto = new CryptoStream(input, transform, CryptoStreamMode.Read);
            // A wrong key or altered data usually fails the padding check here with a
            // CryptographicException.
            crypto.CopyTo(output);
        }
    }
}
