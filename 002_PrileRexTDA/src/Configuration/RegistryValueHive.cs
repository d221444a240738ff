/*
 * LocalMachine is its sole member, at value 0, the default.
 */
namespace PrileRex.TDA.Configuration
{
    public enum RegistryValueHive
    {
        LocalMachine
    }
}
