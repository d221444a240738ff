namespace PrileRex.TDA.Configuration.MDM
{
    /// <summary>
    /// Numbered as the Windows Firewall NET_FW_ACTION values (Allow = 1).
    /// </summary>
    public enum WindowsFirewallConnectionActionOutbound
    {
        Allow = 1
    }
}
