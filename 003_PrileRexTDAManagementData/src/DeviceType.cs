/*
 * Ownership category of a device, with Unknown as the zero default.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum DeviceType
    {
        Unknown,
        Personal,
        Corporate
    }
}
