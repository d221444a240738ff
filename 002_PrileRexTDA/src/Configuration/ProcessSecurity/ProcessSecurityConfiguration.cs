using System;
using System.Collections.Generic;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration.DecisionEngine;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
    /// <summary>
    /// A configuration structure defining all configurable options for ANTiSPY configurations.
    /// </summary>
    public class ProcessSecurityConfiguration
    {
        /// <summary>
        /// Fully disables ANTiSPY, including the subsystem startup to reduce thread count.
        /// </summary>
        public bool FullyDisabled { get; set; } = false;

        /// <summary>
        /// Fully disables all ANTiSPY rules, instead of disabling each individual rule.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets whether process creation monitoring runs in passive mode.
        /// </summary>
        public bool PassiveProcessCreate { get; set; } = false;

        /// <summary>
        /// Gets or sets whether module load monitoring runs in passive mode.
        /// </summary>
        public bool PassiveModuleLoad { get; set; } = false;

        /// <summary>
        /// Gets or sets whether registry monitoring runs in passive mode.
        /// </summary>
        public bool PassiveRegistry { get; set; } = false;

        /// <summary>
        /// Gets or sets whether volume monitoring runs in passive mode.
        /// </summary>
        public bool PassiveVolume { get; set; } = false;

        /// <summary>
        /// Gets or sets whether object monitoring runs in passive mode.
        /// </summary>
        public bool PassiveObject { get; set; } = false;

        /// <summary>
        /// Gets or sets whether the ANTiSPY rules should log their actions to the diagnostics system.
        /// </summary>
        public bool EnableRuleLogging { get; set; } = false;

        /// <summary>
        /// The default Allow/Deny action for the ANTiSPY Engine Process Injection module.
        /// </summary>
        public ProcessSecurityRuleAction DefaultAEPAction { get; set; }

        /// <summary>
        /// Gets a list of all ANTiSPY rules to apply to this session.
        /// </summary>
        public List<ProcessSecurityRule> ProcessRules { get; set; } = new List<ProcessSecurityRule>();

        /// <summary>
        /// Sets are referenced by Guid from ProcessSecurityRule.ProcessSetId and
        /// ObjectSecurityRule.TargetProcessSet.
        /// </summary>
        public List<RuleSet<Guid>> ProcessSets { get; set; } = new List<RuleSet<Guid>>();

        /// <summary>
        /// Identity rules used to match processes into the sets above.
        /// </summary>
        public List<Rule<ProcessConditionType>> ProcessIdentityRules { get; set; } = new List<Rule<ProcessConditionType>>();

        public List<ModuleSecurityRule> ModuleRules { get; set; } = new List<ModuleSecurityRule>();

        public List<Rule<ModuleConditionType>> ModuleIdentityRules { get; set; } = new List<Rule<ModuleConditionType>>();

        /// <summary>
        /// The AOP, AVP, ARP and ROR lists hold rule bodies; a ProcessSecurityRule refers to them
        /// by Id in its Configuration.Rules lists.
        /// </summary>
        public List<ObjectSecurityRule> AOP { get; set; } = new List<ObjectSecurityRule>();

        public List<VolumeSecurityRule> AVP { get; set; } = new List<VolumeSecurityRule>();

        public List<RegistrySecurityRule> ARP { get; set; } = new List<RegistrySecurityRule>();

        public List<RegistryOverlayRule> ROR { get; set; } = new List<RegistryOverlayRule>();
    }
}
