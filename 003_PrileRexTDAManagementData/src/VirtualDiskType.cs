/*
 * Purpose of a virtual disk: dual persona, temporary or secure app storage.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum VirtualDiskType
    {
        DualPersona,
        TempStorage,
        SecureAppStorage
    }
}
