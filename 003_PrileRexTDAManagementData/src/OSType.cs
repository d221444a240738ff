/*
 * Operating system family, with Windows as the zero default.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum OSType
    {
        Windows,
        MacOS,
        Linux
    }
}
