/*
 * How a package is removed, matching the three install choices.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum UninstallType
    {
        RunUninstallScript,
        UninstallMsi,
        UninstallEexe
    }
}
