namespace PrileRex.TDA.Configuration.MDM
{
    /// <summary>
    /// Numbered as the Windows Firewall NET_FW_PROFILE2 values (All = 0x7FFFFFFF).
    /// </summary>
    public enum FirewallProfile
    {
        All = 0x7FFFFFFF
    }
}
