using System.Collections.Generic;

namespace PrileRex.TDA.Configuration.MDM
{
    /// <summary>
    /// Windows Firewall settings applied to user sessions. The defaults block inbound and allow
    /// outbound traffic, disable existing rules and drop established connections.
    /// </summary>
    public class WindowsFirewall
    {
        /// <summary>
        /// Gets or sets whether the Windows Firewall is enabled for an Application.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets whether the Windows Firewall system service should remain running.
        /// </summary>
        public bool FirewallState { get; set; } = true;

        /// <summary>
        /// Gets or sets the action to take for all inbound connections.
        /// </summary>
        public WindowsFirewallConnectionActionInbound InboundConnection { get; set; } = WindowsFirewallConnectionActionInbound.Block;

        /// <summary>
        /// Gets or sets the action to take for all outbound connections.
        /// </summary>
        public WindowsFirewallConnectionActionOutbound OutboundConnection { get; set; } = WindowsFirewallConnectionActionOutbound.Allow;

        /// <summary>
        /// Gets or sets whether all current Windows Firewall rules should be disabled to assist with the system configuration.
        /// </summary>
        public bool DisableExistingFirewallRules { get; set; } = true;

        /// <summary>
        /// Gets or sets whether notifcations appear when notifying the user that an application has been blocked by the firewall system.
        /// </summary>
        public bool HideNotifications { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the users will be allowed to modify the firewall rules from their session.
        /// </summary>
        public bool ApplyCustomRules { get; set; } = false;

        /// <summary>
        /// Gets or sets whether established connection that were allowed to establish under the old rules should be dropped.
        /// </summary>
        public bool DropEstablishedConnections { get; set; } = true;

        /// <summary>
        /// Gets a list of all firewall rules to apply to a user's session.
        /// </summary>
        public List<WindowsFirewallRule> FirewallRules { get; set; } = new List<WindowsFirewallRule>();

        /// <summary>
        /// Gets or sets whether the firewall settings should be reapplied. If so, gets or sets the number of seconds to reapply the firewall settings after.
        /// </summary>
        public ValueBool<int> ReapplyFirewallSettings { get; set; } = new ValueBool<int>(true, 15);
    }

    /// <summary>
    /// A single firewall rule. Each ValueBool field pairs a value with a flag, and its flag decides
    /// whether the value is applied.
    /// </summary>
    public class WindowsFirewallRule
    {
        /// <summary>
        /// Gets or sets whether the firewall rule should be enabled.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the source application that the firewall rule should apply to.
        /// </summary>
        public ValueBool<string> ProgramPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the firewall rule.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the protocol the firewall rule should apply to.
        /// </summary>
        public int? Protocol { get; set; }

        /// <summary>
        /// Gets or sets the traffic flow direction the firewall rule should apply to.
        /// </summary>
        public WindowsFirewallDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets the corresponding local ports that should be restricted or allowed.
        /// </summary>
        public ValueBool<string> LocalPorts { get; set; }

        /// <summary>
        /// Gets or sets the remote ports that should be restricted or allowed.
        /// </summary>
        public ValueBool<string> RemotePorts { get; set; }

        /// <summary>
        /// Gets or sets the local IP addresses that should be restricted or allowed.
        /// </summary>
        public ValueBool<string> LocalAddresses { get; set; }

        /// <summary>
        /// Gets or sets the remote IP addresses that should be restricted or allowed.
        /// </summary>
        public ValueBool<string> RemoteAddresses { get; set; }

        /// <summary>
        /// Gets or sets whether the firewall rule is an allowed that determines traffic flow.
        /// </summary>
        public bool Allowed { get; set; }
        
        /// <summary>
        /// Gets or sets the profile that the firewall rule should apply in.
        /// </summary>
        public FirewallProfile Profile { get; set; } = FirewallProfile.All;
    }
}
