/*
 * Enumerations naming the package kinds and the ways a package is installed or uninstalled, by
 * script, MSI or EXE; each package kind carries a Description attribute with a readable label.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace PrileRex.Management.SoftwarePackageUtilities
{
    public enum PackageType
    {
        [Description("Machine Software Package")]
        MachineSoftwarePackage,

        [Description("User Software Package")]
        UserSoftwarePackage,

        [Description("Secure Package")]
        SecurePackage,

        [Description("Virtual Package")]
        VirtualPackage
    }

    public enum InstallType
    {
        RunInstallScript,
        InstallMsi,
        InstallExe
    }

    /// <summary>
    /// The members mirror InstallType in the same order.
    /// </summary>
    public enum UninstallType
    {
        RunUninstallScript,
        UninstallMsi,
        UninstallExe
    }
}
