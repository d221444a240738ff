using System;
using System.Collections.Generic;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
    /// <summary>
    /// Class used to validate module Policies.
    /// </summary>
    public class ModuleSecurityRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the module Policy should be enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the module Policy.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether to allow or deny the target modules.
        /// </summary>
        public ModuleSecurityRuleAction AllowDeny
        {
            // Applies to every module id listed in Modules.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the target modules of this Policy.
        /// </summary>
        public List<Guid> Modules { get; set; } = new List<Guid>();

        // Internal only. 
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Class used to validate AOP Policies.
    /// </summary>
    public class ObjectSecurityRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the AOP Policy should be enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the AOP Policy.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the AOP Policy.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target process set of the AOP Policy.
        /// </summary>
        public Guid TargetProcessSet 
        { 
            // Id of an entry in ProcessSecurityConfiguration.ProcessSets.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the target process set is excluded.
        /// </summary>
        public bool Exclude
        {
            // When set, the rule applies to processes outside TargetProcessSet instead of those in
            // it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the process access rights allowed on the target apps.
        /// </summary>
        public AOPProcessAccessRights ProcessAccessRights
        {
            // Flag values for process access.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the thread access rights allowed on the target apps.
        /// </summary>
        public AOPThreadAccessRights ThreadAccessRights
        {
            get;
            set;
        }

        // Internal only. 
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Class used to validate ARP Policies.
    /// </summary>
    public class RegistrySecurityRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the ARP Policy should be enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the target ARP Policy.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the target ARP Policy.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the registry base key to apply this security Policy to.
        /// </summary>
        public RegistryBaseKey RegistryBaseKey
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the registry sub key to apply this security Policy to.
        /// </summary>
        public string RegistrySubKey
        {
            // Paired with RegistryBaseKey to form the full key path.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the registry action to apply to this security Policy.
        /// </summary>
        public ARPRegistryAccessRights RegistryAccessRights
        {
            get;
            set;
        }

        // Internal only. 
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Class used to validate AVP Policies.
    /// </summary>
    public class VolumeSecurityRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the AVP Policy is enabled or not.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the AVP Policy.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the AVP Policy.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the volume access rights to allow the target applications. (Drive Y: for example)
        /// </summary>
        public AVPVolumeAccessRights VolumeAccessRights
        {
            // Flag values for volume access.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of volume and the path on it that the AVP Policy applies to.
        /// </summary>
        public VolumeType VolumeType { get; set; }

        public string VolumePath { get; set; }

        // Internal only. 
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Class used to validate registry overlay Policies.
    /// </summary>
    public class RegistryOverlayRule : ISupportsIdentity
    {
        /// <summary>
        /// Gets or sets whether the registry overlay Policy should be enabled.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the registry overlay Policy.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the registry overlay Policy.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a collection of all registry overlay sets in this security registry rule.
        /// </summary>
        public List<RegistryValue> Values
        {
            // The registry values this overlay rule provides.
            get;
            set;
        } = new List<RegistryValue>();

        // Internal only. 
        public Guid Id { get; set; }
    }
}
