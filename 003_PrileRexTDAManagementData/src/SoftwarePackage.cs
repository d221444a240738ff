/*
 * Holds one software package's metadata, icon bytes, and install and uninstall settings as a
 * positional record; nullable strings mark optional values.
 */
using System;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// Generated equality compares PackageIcon by array reference, not content, so copies with
    /// identical icon bytes are unequal.
    /// </summary>
    public record SoftwarePackage(Guid ClientPackageId,string PackageName,string PackageDescription,
        string PackageVendor,
        string PackageVersion,
        byte[] PackageIcon,
        string? DownloadUri,
        string? PackageConfig,
        int PackageConfigVersion,
        bool RebootRequired,
        string? PackageHash,
        string? PackageHash2,
        SoftwarePackageType PackageType,
        bool RebootNow,
        string? UnlockCode,
        bool RebootNowUninstall,
        bool RebootRequiredUninstall,
        InstallType InstallType,
        string? InstallFile,
        string? InstallCommandLine,
        UninstallType UninstallType,
        string? UninstallFile,
        string? UninstallCommandLine,
        string? EncryptionKey);
} 
