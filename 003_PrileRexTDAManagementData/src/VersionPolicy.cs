namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The expected version of the device.
    /// </summary>
    public class VersionPolicy
    {
    }
}
