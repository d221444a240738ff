// Stand-in for Windows Installer's product query (msi.dll): whether a product code is installed and at which version,
// answered from the uninstall entry Windows Installer registers for each product
// (HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{product code}, value DisplayVersion).
using System;
using Microsoft.Win32;

namespace PrileRex.Core.Utils;

public class InstallerProduct
{
    public Version Version { get; }

    internal InstallerProduct(Version version) => Version = version;
}

public static class Installer
{
    private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

    /// <summary>True when the product is registered; <paramref name="product"/> is then set (else null).</summary>
    public static bool IsProductInstalled(Guid productCode, out InstallerProduct product)
    {
        product = null;
        using var key = Registry.LocalMachine.OpenSubKey(UninstallKey + productCode.ToString("B").ToUpperInvariant());
        if (key == null)
            return false;

        Version.TryParse(key.GetValue("DisplayVersion") as string, out var version);
        product = new InstallerProduct(version);
        return true;
    }
}
