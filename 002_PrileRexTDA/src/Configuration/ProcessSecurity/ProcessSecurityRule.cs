using System;
using System.Collections.Generic;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
    /// <summary>
    /// A point of controll that applies to a set of process identities
    /// </summary>
    public class ProcessSecurityRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the rule is enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// The friendly name for the rule which will be shown in diagnostics reporting and logging.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        
        public string Description 
        { 
            get;
            set; 
        }

        /// <summary>
        /// Gets or sets whether to apply high priority rules algorithm matching to these rules.
        /// </summary>
        public bool HighPriority
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the app execution priority of this rule.
        /// </summary>
        public uint Priority
        {
            get;
            set;
        }

        /// <summary>
        /// Per-rule action, alongside DefaultAEPAction in ProcessSecurityConfiguration.
        /// </summary>
        public ProcessSecurityRuleAction AEPAction
        {
            get;
            set; 
        }

        /// <summary>
        /// Flag for system tray injection handling for processes this rule matches.
        /// </summary>
        public bool SysTrayInjection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the configuration for the Module monitor and manipulator in this point of controll.
        /// </summary>
        public ModuleSecurityConfiguration AMP 
        { 
            // Defaults to an instance, so the property is non-null unless a caller sets it to
            // null.
            get;
            set;
        } = new ModuleSecurityConfiguration();

        /// <summary>
        /// Gets the configuration for the Object monitor and manipulator in this point of controll.
        /// </summary>
        public Configuration AOP 
        { 
            get;
            set;
        } = new Configuration();

        /// <summary>
        /// Gets the configuration for the Volume monitor and manipulator in this point of controll.
        /// </summary>
        public Configuration AVP 
        { 
            get;
            set;
        } = new Configuration();

        /// <summary>
        /// Gets the configuration for the Registry monitor and manipulator in this point of controll.
        /// </summary>
        public Configuration ARP 
        { 
            get;
            set;
        } = new Configuration();

        /// <summary>
        /// Gets the configuration for the Registry overlay system in this point of controll.
        /// </summary>
        public Configuration ROR 
        { 
            get;
            set;
        } = new Configuration();

        // Internal members of ANTISPY Identity Checking
        
        public bool Exclude { get; set; }

        /// <summary>
        /// Identity used to reference this rule from other configuration.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Guid.Empty means the rule is not tied to an entry in ProcessSets.
        /// </summary>
        public Guid ProcessSetId { get; set; } = Guid.Empty;
    }

    /// <summary>
    /// Shared enable flag and rule-id list for one subsystem of a process rule; the ids refer to
    /// the matching top-level rule list.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets whether the configuration is enabled.
        /// </summary>
        public bool Enabled { get; set; } = false;

        /// <summary>
        /// Gets a collection of rule ids applied by this configuration.
        /// </summary>
        public List<Guid> Rules 
        { 
            get;
            set;
        } = new List<Guid>();
    }

    /// <summary>
    /// A configuration structure defining all configurable options for module load protection.
    /// </summary>
    public class ModuleSecurityConfiguration
    {
        /// <summary>
        /// Gets or sets whether module protection is enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Gets or sets the default action for loaded modules.
        /// </summary>
        public ModuleSecurityRuleAction DefaultAction
        {
            get;
            set;
        } = ModuleSecurityRuleAction.Allow;

        /// <summary>
        /// Flag naming the session, rather than the process, as what is ended.
        /// </summary>
        public bool TerminateSessionNotProcess { get; set; }

        /// <summary>
        /// Gets or sets the list of process access right rule ids applied for modules loaded into matching processes.
        /// </summary>
        public List<Guid> Rules
        {
            // Holds ids, not rule objects; each must match the Id of an entry in ModuleRules to
            // take effect.
            get;
            set;
        } = new List<Guid>();
    }
}
