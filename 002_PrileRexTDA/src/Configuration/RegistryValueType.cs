namespace PrileRex.TDA.Configuration
{
    /// <summary>
    /// Registry value kinds, numbered as the Win32 REG_* constants.
    /// </summary>
    public enum RegistryValueType
    {
        REG_SZ = 1
    }
}
