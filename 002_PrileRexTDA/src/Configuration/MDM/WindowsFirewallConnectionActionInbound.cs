namespace PrileRex.TDA.Configuration.MDM
{
    /// <summary>
    /// Numbered as the Windows Firewall NET_FW_ACTION values (Block = 0).
    /// </summary>
    public enum WindowsFirewallConnectionActionInbound
    {
        Block = 0
    }
}
