// Stand-in for the RSA that Windows' CNG supplies (RSACng), whose OAEP-SHA256 padding Mono's RSA lacks: an RSA that
// keeps its key and signs/verifies with the framework's RSA and hands OAEP-SHA256 encryption and decryption on to
// BouncyCastle.Cryptography.
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using BigInteger = Org.BouncyCastle.Math.BigInteger;

namespace PrileRex.Stubs.Crypto
{
    public sealed class OaepRsa : RSA
    {
        private readonly RSA _rsa;

        /// <summary>A new key pair of the given size.</summary>
        public OaepRsa(int keySize = 2048)
        {
            _rsa = new RSACryptoServiceProvider(keySize); // Mono's RSA.Create keeps its 1024-bit key whatever size is set
            KeySizeValue = keySize;
        }

        /// <summary>The given key (a public key alone encrypts and verifies).</summary>
        public OaepRsa(RSAParameters parameters)
        {
            // RSACng has no constructor that takes RSAParameters; here the key is imported into
            // the framework RSA that RSA.Create returns, not into a CNG key.
            _rsa = RSA.Create();
            ImportParameters(parameters);
        }

        public override KeySizes[] LegalKeySizes => _rsa.LegalKeySizes;

        public override RSAParameters ExportParameters(bool includePrivateParameters) => _rsa.ExportParameters(includePrivateParameters);

        public override void ImportParameters(RSAParameters parameters)
        {
            _rsa.ImportParameters(parameters);
            KeySizeValue = _rsa.KeySize;
        }

        public override byte[] Encrypt(byte[] data, RSAEncryptionPadding padding)
        {
            // Only OAEP-SHA256 is handed to BouncyCastle. Any other padding goes to the wrapped
            // framework RSA. For a key made by the size constructor, that is
            // RSACryptoServiceProvider, which takes only PKCS#1 and OAEP-SHA1, so OAEP-SHA384 or
            // OAEP-SHA512 fail here although RSACng accepts them.
            if (padding != RSAEncryptionPadding.OaepSHA256) return _rsa.Encrypt(data, padding);
            var p = _rsa.ExportParameters(false);
            var key = new RsaKeyParameters(false, new BigInteger(1, p.Modulus), new BigInteger(1, p.Exponent));
            return Process(true, new ParametersWithRandom(key, new SecureRandom()), data);
        }

        public override byte[] Decrypt(byte[] data, RSAEncryptionPadding padding)
        {
            if (padding != RSAEncryptionPadding.OaepSHA256) return _rsa.Decrypt(data, padding);
            var p = _rsa.ExportParameters(true);
            var key = new RsaPrivateCrtKeyParameters(new BigInteger(1, p.Modulus), new BigInteger(1, p.Exponent),
                new BigInteger(1, p.D), new BigInteger(1, p.P), new BigInteger(1, p.Q),
                new BigInteger(1, p.DP), new BigInteger(1, p.DQ), new BigInteger(1, p.InverseQ));
            return Process(false, key, data);
        }

        private static byte[] Process(bool encrypt, ICipherParameters key, byte[] data)
        {
            var oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(encrypt, key);
            try
            {
                return oaep.ProcessBlock(data, 0, data.Length);
            }
            catch (CryptoException ex) // a bad block, or one too large for this key
            {
                throw new CryptographicException(ex.Message, ex);
            }
        }

        public override byte[] SignHash(byte[] hash, HashAlgorithmName hashAlgorithm, RSASignaturePadding padding) =>
            _rsa.SignHash(hash, hashAlgorithm, padding);

        public override bool VerifyHash(byte[] hash, byte[] signature, HashAlgorithmName hashAlgorithm, RSASignaturePadding padding) =>
            _rsa.VerifyHash(hash, signature, hashAlgorithm, padding);

        protected override byte[] HashData(byte[] data, int offset, int count, HashAlgorithmName hashAlgorithm)
        {
            using var hash = HashAlgorithm.Create(hashAlgorithm.Name);
            return hash.ComputeHash(data, offset, count);
        }

        protected override byte[] HashData(Stream data, HashAlgorithmName hashAlgorithm)
        {
            using var hash = HashAlgorithm.Create(hashAlgorithm.Name);
            return hash.ComputeHash(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _rsa.Dispose();
            base.Dispose(disposing);
        }
    }
}
