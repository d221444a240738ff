/*
 * The two-parameter class fixes the rule type to ValidationRule, and the three-parameter base lets
 * a derived rule type be used instead; both hold the enabled, passive and logging flags, a default
 * action, a rule list and a list of Guid-keyed rule sets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PrileRex.TDA.Configuration.DecisionEngine
{
    public class GraphConfiguration<TConditionType,TActionType> : GraphConfiguration<TConditionType, TActionType, ValidationRule<TConditionType, TActionType>>
        where TConditionType : struct, Enum
        where TActionType : struct, Enum
    {
    }


    public class GraphConfiguration<TConditionType, TActionType, TRuleType>
        where TConditionType : struct, Enum
        where TActionType : struct, Enum
        where TRuleType : ValidationRule<TConditionType, TActionType>
    {
        /// <summary>
        /// Hidden from the debugger; DefaultAction starts at the action enum's zero value, and both
        /// lists start empty, not null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TActionType defaultAction = default;
        public bool Enabled { get; set; } = false;
        public bool PassiveMode { get; set; } = false;
        public bool EnableLogging { get; set; } = false;
        public TActionType DefaultAction { get => defaultAction; set => defaultAction = value; }
        public List<TRuleType> Rules { get; set; } = new List<TRuleType>();
        public List<RuleSet<Guid>> RuleSets { get; set; } = new List<RuleSet<Guid>>();
    }
}
