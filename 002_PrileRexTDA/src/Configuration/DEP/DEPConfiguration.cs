/*
 * Graph configuration with module condition types and DEP rule actions, plus an ActiveRules Guid.
 */
using System;
using PrileRex.TDA.Configuration.DecisionEngine;
using PrileRex.TDA.Configuration.ProcessSecurity;

namespace PrileRex.TDA.Configuration.DEP
{
    public sealed class DEPConfiguration : GraphConfiguration<ModuleConditionType, DEPRuleAction>
    {
        public Guid ActiveRules { get; set; } = Guid.Empty;
    }
}
