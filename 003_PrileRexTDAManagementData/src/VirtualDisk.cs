using System;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// A virtual disk that a device group attaches to its devices: an encrypted volume in an encrypted package
    /// (.vd), which carries this descriptor as JSON.
    /// </summary>
    public class VirtualDisk
    {
        public string Name { get; set; }
        public VirtualDiskType Type { get; set; }
        public int SizeMB { get; set; }
        public string VolumeLabel { get; set; }
        /// <summary>
        /// The id of the volume's encryption protector.
        /// </summary>
        public Guid EncryptionId { get; set; }
        /// <summary>
        /// The volume's password; encrypted with the package key (Base64) once the disk is packaged.
        /// </summary>
        public string UnlockCode { get; set; }
        public string VhdxHash { get; set; }
        /// <summary>
        /// SHA-256 of the zipped disk before encryption, Base64.
        /// </summary>
        public string ZipShaHashB64 { get; set; }
        /// <summary>
        /// MD5 of the encrypted zip, Base64.
        /// </summary>
        public string EncZipMd5HashB64 { get; set; }
    }
}
