/*
 * Access-policy settings on the generic graph configuration, adding Network and Windows Update
 * sections and three Guid references that start as Guid.Empty.
 */
using System;

namespace PrileRex.TDA.Configuration.AccessPolicies
{ 
    public sealed class APConfiguration : PrileRex.TDA.Configuration.DecisionEngine.GraphConfiguration<APConditionType, ContinueAction>
    {
        public APNetwork Network { get; set; } = new APNetwork();
        public APWindowsUpdate WindowsUpdate { get; set; } = new APWindowsUpdate();
        public Guid StartupRules { get; set; } = Guid.Empty;
        public Guid RepeatRules { get; set; } = Guid.Empty;
        public Guid ValidationRules { get; set; } = Guid.Empty;
        /// <summary>
        /// Starts at one minute.
        /// </summary>
        public int RepeatIntervalMinutes { get; set; } = 1;
    }
    
}
