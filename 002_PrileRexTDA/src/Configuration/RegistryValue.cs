/*
 * Describes one custom registry entry: strings default to empty rather than null, Enabled defaults
 * to true, and Hive and ValueType start at their enums' zero value.
 */
namespace PrileRex.TDA.Configuration
{
    public class RegistryValue
    {
        public string Key { get; set; } = string.Empty;
        public RegistryValueHive Hive { get; set; }
        public string ValueName { get; set; } = string.Empty;
        public RegistryValueType ValueType { get; set; }
        public string ValueData { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
    }
}
