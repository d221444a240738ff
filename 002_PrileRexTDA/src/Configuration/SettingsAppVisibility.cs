/*
 * Names no values; ToString on any value yields its number.
 */
namespace PrileRex.TDA.Configuration
{
    public enum SettingsAppVisibility
    {
    }
}
