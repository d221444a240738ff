/*
 * How a software package is installed: script, MSI or EXE.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum InstallType
    {
        RunInstallScript,
        InstallMsi,
        InstallExe
    }
}
