/*
 * Builds random strings for OAuth state and nonce values from a fixed set of 66 letters, digits
 * and punctuation marks, drawing from one shared cryptographic random generator.
 */
using System;
using System.Text;
using System.Linq;
using System.Security.Cryptography;

namespace PrileRex.Authentication.Common
{
    internal static class OAuthHelperClass
    {
        private static RNGCryptoServiceProvider rngCryptoProvider = new RNGCryptoServiceProvider();

        public static string GenerateOAuthStateNonceParameter(int length)
        {
            try
            {
                const String availAbleChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890,._-";

                // A length of zero throws, while a negative length skips the loop and returns an
                // empty string.
                if (length == 0)
                    throw new ArgumentOutOfRangeException("Password length cannot be zero");

                StringBuilder password = new StringBuilder();

                for (int i = 0; i < length; i++)
                {
                    password = password.Append(GenerateChar(availAbleChars));
                }
                return password.ToString();
            }
            catch { throw; }
        }

        private static char GenerateChar(string availableChars)
        {
            char data;

            byte[] oneByte = new byte[1];

            // Draws random bytes until one equals an allowed character, so each of the 66
            // characters is equally likely. About 190 of the 256 byte values are rejected, which
            // means each character takes roughly 3.9 draws on average.
            do
            {
                rngCryptoProvider.GetBytes(oneByte);
                data = (char)oneByte[0];
            }
            while (!availableChars.Any(x => x == data));

            return data;
        }
    }
}
