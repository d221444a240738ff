/*
 * Packs and unpacks the encrypted containers used for software packages (.pkg) and virtual disks
 * (.vd), and computes file checksums. Both formats share one layout: a tagged block holding random
 * key bytes, then a tagged block holding encrypted JSON metadata, then the encrypted zip payload
 * running to the end of the file. The AES key is the SHA-256 hash of the stored key bytes, built
 * through Encryption.AesCreate and kept in the static _serverAesEncryptionKey. Each of
 * DecryptPackage, EncryptVD and DecryptVD overwrites that field and then uses it for the rest of
 * the same call. EncryptVD writes the layout that DecryptVD reads back, so the two must change
 * together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrileRex.Core.Utils;
using PrileRex.TDA.Management.Data;
using PrileRex.Management.PkgCreator;
using PrileRex.TDA;
using System.Security.Principal;

namespace PrileRex.Management.SoftwarePackageUtilities
{
    public class PackageControl
    {
        /// <summary>
        /// 1048576 bytes is 1 MiB (1024 × 1024).
        /// </summary>
        public const long chunckSize = 1048576;
        public static long PackagejsonLength = 0;
        public static long ZipLength         = 0;
        /// <summary>
        /// Holds the key bytes derived by the most recent DecryptVD call and keeps them after the
        /// call returns; the other methods here keep their derived key in locals.
        /// </summary>
        public static byte[] encKey;
        /// <summary>
        /// Shared by all three encrypt and decrypt methods, so its value is whatever the last of
        /// them set.
        /// </summary>
        private static Aes _serverAesEncryptionKey;


        public string PackageVersion { get; private set; }
        public int SchemaVersion { get; private set; }

        public string PackageConfig { get; private set; }
        public string PackageName { get; private set; }
        public string PackagePublisher { get; private set; }
        public string PackageDescription { get; private set; }
        public long PackageSize { get; private set; }
        public bool RebootRequired { get; private set; }
        public bool SystemPackage { get; private set; }
        public bool PerUserInstall { get; private set; }
        public PackageType PackageType { get; set; }

        public bool RebootNow { get; set; }



        public string UnlockCode { get; set; }

        // Uninstall options
        public bool RebootNowUninstall { get; set; }
        public bool RebootRequiredUninstall { get; set; }


        public string InstallFile { get; set; }
        public string UninstallFile { get; set; }
        public string InstallCommandline { get; set; }
        public string UninstallCommandline { get; set; }

        public InstallType InstallType { get; set; }
        public UninstallType UninstallType { get; set; }


        public string PackageHash { get; set; }



        /// <summary>
        /// Returns the Base64 MD5 digest of the whole file, read as a stream so large packages are
        /// not loaded into memory; the 16-byte digest always becomes a 24-character string.
        /// </summary>
        public static string GetPackageChecksum(string packageFileName)
        {
            // Calculate MD5 hash of package
            using (var md5 = MD5.Create())
            {
                using (var sourceFileStream = File.OpenRead(packageFileName))
                {
                    return Convert.ToBase64String(md5.ComputeHash(sourceFileStream));
                }
            }
        }

        /// <summary>
        /// Works like GetPackageChecksum but with SHA-256, giving a 32-byte digest and a
        /// 44-character Base64 string; it throws if the file cannot be opened.
        /// </summary>
        internal static string GenerateFileChecksum(string fileName)
        {
            using (var sha = SHA256.Create())
            {
                using (var sourceFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // A freshly opened stream already sits at position 0, so this only makes the
                    // starting point explicit.
                    sourceFileStream.Position = 0;

                    return Convert.ToBase64String(sha.ComputeHash(sourceFileStream));
                }
            }
        }

        /// <summary>
        /// Fills 120 bytes from the cryptographic random generator. EncryptVD does not use these
        /// bytes as the AES key directly: it writes the raw bytes into the file header and hashes
        /// them with SHA-256 to get the 32-byte key.
        /// </summary>
        public static byte[] GenerateRandonKey()
        {
            var aesEncryptionKeyBuffer = new byte[120];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(aesEncryptionKeyBuffer);
            }

            return aesEncryptionKeyBuffer;
        }

        /// <summary>
        /// Decrypt the package file
        /// Structure of .pkg file:
        /// [identifier 1 byte][unknown 1 byte][enckey length  2 bytes][enckey]
        /// [identifier 1 byte][unknown 1 byte][json length  2 bytes][encrypted json]
        /// [encrypted zip - variaable]
        ///  </summary>
        /// <param name="filePath"></param>
        /// <param name="decryptedFilePath"></param>
        /// <returns></returns>
        public static string DecryptPackage(string filePath, string decryptedFilePath)
        {
            // Create a temp file
            string         decryptJson = null;
            // Only .pkg paths are tried, compared case-insensitively; any other extension returns
            // null without opening the file or showing a message.
            if (!Path.GetExtension(filePath).Equals(".pkg", StringComparison.OrdinalIgnoreCase)) return decryptJson;
            // GetTempFileName creates an empty file at once, which the finally block removes
            // whatever happens.
            string         tempZip     = Path.GetTempFileName();
            try
            {
                using (var fileStream = new FileStream(filePath,FileMode.Open, FileAccess.Read))
                {
                    using (var reader = new BinaryReader(fileStream))
                    {
                        // Read the header and retrieve the key
                        if (reader.ReadByte() != 0x01  ) 
                            throw new InvalidDataException("Invalid EncKey identifier.");
                        reader.ReadByte(); // skip unknown value<> 0
                        // The length is a 16-bit little-endian value, so the key block holds at
                        // most 65535 bytes.
                        ushort keyLength = reader.ReadUInt16();
                        var    key       = reader.ReadBytes(keyLength);

                        byte[] hash;
                        using (var sha = SHA256.Create())
                        {
                            // The stored bytes are hashed rather than used as-is, matching how
                            // EncryptVD derives its key.
                            hash = sha.ComputeHash(key);
                        }

                        if (reader.ReadByte() != 0x02)
                            throw new InvalidDataException("Invalid json identifier.");
                        reader.ReadByte(); // skip unknown value <>0
                        _serverAesEncryptionKey = Encryption.AesCreate(hash);
                        ushort jsonLength = reader.ReadUInt16();
                        var    jsonBytes  = reader.ReadBytes(jsonLength);
                        // On success, this decrypted metadata JSON is what the method returns.
                        decryptJson = Encryption.SymDecryptToString(_serverAesEncryptionKey, jsonBytes);


                        using (var zipStream = new FileStream(tempZip, FileMode.Create))
                        {
                            // Everything after the JSON block is the encrypted zip. It is copied
                            // in 4096-byte chunks, so for example 10000 remaining bytes are copied
                            // as 4096, 4096 and 1808.
                            var streamLength = fileStream.Length - fileStream.Position;
                            var buffer =  new byte[4096];
                            while (streamLength > 0)
                            {
                                var bytesToRead = (int)Math.Min(4096, streamLength);

                                var  bytesRead = reader.Read(buffer, 0,  bytesToRead);
                                zipStream.Write(buffer, 0, bytesRead);
                                streamLength -= bytesRead;
                            }
                        }
                        reader.Close();
                    }

                    fileStream.Close();
                }
                // decrypt the zip payload
                Encryption.SymDecryptFileToFile(_serverAesEncryptionKey, tempZip, decryptedFilePath);
            }
            catch (Exception)
            {
                // Any failure while reading, parsing or decrypting is shown to the user in a
                // dialog and the caller gets null, so callers must check for null rather than
                // catch.
                decryptJson = null;
                XtraMessageBox.Show("There was a problem loading this package." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both success and failure, so the temporary encrypted copy of the payload
                // is removed either way.
                File.Delete(tempZip.ToString());
            }

            return decryptJson;
        }

        /// <summary>
        /// Package structure for .vd file
        /// [identifier-1 byte] [unknown - 1 byte] [enckey length - 2 bytes ][enckey]
        /// [identifier-1 byte] [unknown - 1 byte] [jsondoc length - 2 bytes][jsondoc]
        /// [payload][encrypted]
        /// </summary>
        /// <param name="zipFileName">Path whose extension is changed to .vd for the output file</param>
        /// <param name="virtualDisk">The virtual disk creation object</param>
        /// <param name="vhdxFileName">The virtual disk being mounted.  WHICH WILL BE DELETED!!!</param>
        /// <exception cref="Exception"></exception>
        public static void EncryptVD(string zipFileName, VirtualDisk virtualDisk, string vhdxFileName)
        {
            // Create a temp file

            string tempFile = Path.GetTempFileName();

            // Create new random key
            byte[] key = GenerateRandonKey();
            // Starts empty and is replaced by the 32-byte SHA-256 hash of the 120 random bytes;
            // that hash, not the raw bytes, becomes the AES key.
            var    enckey = new byte[0];
            // Calulate an encryption key to encrypt the vhdx
            using (var sha = SHA256.Create())
            {
                enckey = sha.ComputeHash(key);
            }
            _serverAesEncryptionKey = Encryption.AesCreate(enckey);

            // The unlock code is encrypted with the same key and stored as Base64 inside the
            // metadata; a null or empty code becomes an empty string.
            if (!string.IsNullOrEmpty(virtualDisk.UnlockCode))
                virtualDisk.UnlockCode = Convert.ToBase64String(Encryption.SymEncrypt(_serverAesEncryptionKey, virtualDisk.UnlockCode));
            else
                virtualDisk.UnlockCode = "";

            // Create zip file for encryption
            var zipPath = Path.Combine(Path.GetTempPath(), virtualDisk.Name + ".zip");


            // The zip is named after virtualDisk.Name in the temp folder; Create mode opens with
            // CreateNew, so it throws if a zip with that name already exists.
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                // vhdxFileName comes without an extension and .vhdx is appended; inside the zip
                // the entry is named after virtualDisk.Name, not after the source file.
                zip.CreateEntryFromFile(vhdxFileName + ".vhdx", Path.GetFileName(virtualDisk.Name + ".vhdx"));
            }

            Encryption.SymEncryptFileToFile(_serverAesEncryptionKey, zipPath, tempFile);

            // Both hashes are taken before the metadata is serialized, so they travel inside the
            // encrypted JSON: SHA-256 of the plain zip and MD5 of the encrypted zip, each as
            // Base64.
            using (var fsBeforeEnc = new FileStream(zipPath, FileMode.Open, FileAccess.Read))
            using (var fsAfterEnc = new FileStream(tempFile, FileMode.Open, FileAccess.Read))
            {
                byte[] unencHash = SHA256.Create().ComputeHash(fsBeforeEnc);
                virtualDisk.ZipShaHashB64 = Convert.ToBase64String(unencHash);


                byte[] hash = MD5.Create().ComputeHash(fsAfterEnc);
                virtualDisk.EncZipMd5HashB64 = Convert.ToBase64String(hash);
            }


            // Serialize package data, encrypt it
            var serializedMetadata = JsonSerializer.Serialize(virtualDisk);

            var encryptedMetadata = Encryption.SymEncrypt(_serverAesEncryptionKey, serializedMetadata);

            // write vhdx file, encrypt it with key
            var encryptedVHDXPath = Path.ChangeExtension(zipFileName, ".vd");
            try
            {
                // FileMode.Create overwrites any existing .vd file at the derived path.
                using (var encryptedVhdxToDiskStream = new FileStream(encryptedVHDXPath, FileMode.Create))
                {
                    var bw = new BinaryWriter(encryptedVhdxToDiskStream);
                    // write the key
                    bw.Write((byte)0x01);       // identifier
                    bw.Write((byte)0x00);       // int format ?
                    // The key is always 120 bytes, well inside the 16-bit length field.
                    bw.Write((ushort)key.Length);
                    bw.Write(key);

                    bw.Write((byte)0x02);       // identifier
                    bw.Write((byte)0x00);       // Int Format ?
                    // The metadata length is written as 16 bits, so the encrypted JSON must stay
                    // under 65536 bytes for a reader to find where the payload starts.
                    bw.Write((ushort)encryptedMetadata.Length);
                    bw.Write(encryptedMetadata);


                    using (var encryptedVhdxFromTempFileStream = new FileStream(tempFile, FileMode.Open, FileAccess.Read))
                    {
                        // The payload has no length field; readers take everything after the JSON
                        // block.
                        encryptedVhdxFromTempFileStream.CopyTo(bw.BaseStream);
                    }

                    bw.Close();
                    encryptedVhdxToDiskStream.Close();

                }

                // clean up
                File.Delete(zipPath);   // delete unencrypted zip
                File.Delete(tempFile);  // delete encrypted zip - we now have encrypted .vhdx inside the .vd file
                // The source .vhdx is deleted only after the .vd file has been fully written and
                // closed.
                File.Delete(vhdxFileName + ".vhdx");  // delete vhdx file
            }
            catch (Exception)
            {
                // On failure the two temporary zips are removed but the source .vhdx is kept, and
                // the exception is rethrown to the caller.
                File.Delete(zipPath);
                File.Delete(tempFile);
                throw;
            }

        }

        public static void DecryptVD(string zipFileName)
        {
            // The argument may carry any extension; the .vd file beside it is read and the
            // decrypted zip is later written beside it with a .zip extension.
            zipFileName = Path.ChangeExtension(zipFileName, ".vd");
            string encryptedZip = Path.GetTempFileName();
            // Unlike DecryptPackage, failures here reach the caller as exceptions; only the
            // temporary file is cleaned up.
            try
            {
                using (var encryptedVhdxToDiskStream = new FileStream(zipFileName, FileMode.Open, FileAccess.Read))
                {
                    using (var br = new BinaryReader(encryptedVhdxToDiskStream))
                    {
                        // Read the header and retrieve the key
                        if (br.ReadByte() != 0x01)
                            throw new InvalidDataException("Invalid EncKey identifier.");
                        br.ReadByte();   // skip unknown value
                        ushort keyLength = br.ReadUInt16();
                        var key = br.ReadBytes(keyLength);

                        using (var sha = SHA256.Create())
                        {
                            // Stores the derived key in the static encKey, where it stays after
                            // the call.
                            encKey = sha.ComputeHash(key);
                        }

                        _serverAesEncryptionKey = Encryption.AesCreate(encKey);

                        if (br.ReadByte() != 0x02) throw new InvalidDataException("Invalid json identifier.");
                        // skip unknown value
                        br.ReadByte();
                        ushort jsonLength = br.ReadUInt16();

                        // Reading the JSON block moves the stream to the first byte of the
                        // encrypted payload, which the copy below depends on.
                        var jsonBytes = br.ReadBytes(jsonLength);
                        Encryption.SymDecryptToString(_serverAesEncryptionKey, jsonBytes);

                        //  now the vhdx
                        using (var zipStream = new FileStream(encryptedZip, FileMode.Create))
                            encryptedVhdxToDiskStream.CopyTo(zipStream);
                        br.Close();
                        encryptedVhdxToDiskStream.Close();
                    }
                }
                zipFileName = Path.ChangeExtension(zipFileName, ".zip");
                Encryption.SymDecryptFileToFile(_serverAesEncryptionKey, encryptedZip, zipFileName);

            }
            finally
            {
                File.Delete(encryptedZip);
            }
        }

        /// <summary>
        /// Property bag for package metadata that mirrors most of PackageControl's settings and
        /// adds the two payload hashes, an icon thumbnail and installation notes; every property
        /// has a public setter, so JsonSerializer can fill it from JSON.
        /// </summary>
        public  class PackageHeader
        {
            public PackageType PackageType { get; set; }
            public int SchemaVersion { get; set; }
            public string Name { get; set; }
            public string Publisher { get; set; }
            public string Description { get; set; }
            public string Version { get; set; }
            public bool RebootRequired { get; set; }
            public bool SystemPackage { get; set; }
            public bool PerUserInstall { get; set; }
            public bool RebootNow { get; set; }

            public string UnlockCode { get; set; }

            // Uninstall options
            public bool RebootNowUninstall { get; set; }
            public bool RebootRequiredUninstall { get; set; }

            public string InstallFile { get; set; }
            public string UninstallFile { get; set; }
            public string InstallCommandline { get; set; }
            public string UninstallCommandline { get; set; }

            public InstallType InstallType { get; set; }
            public UninstallType UninstallType { get; set; }

            public string ZipShaHashB64 { get; set; }
            public string EncZipMd5HashB64 { get; set; }

            public byte[] PackageIconThumbnail { get; set; }
            public string InstallationNotes { get; set; }

        }

    }
}
