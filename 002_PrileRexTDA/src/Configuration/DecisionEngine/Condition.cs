/*
 * A single rule condition, made of a condition type, an enabled flag, a relationship, an operator,
 * a filter string and a description.
 */
using System;
using System.Diagnostics;
using PrileRex.TDA.Configuration;

namespace PrileRex.TDA.Configuration.DecisionEngine
{
    public sealed class Condition<TConditionType>
        where TConditionType : struct, Enum
    {
        /// <summary>
        /// Hidden from the debugger so only ConditionType shows; it starts at the enum's zero
        /// value, which may not be a named member.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TConditionType conditionType = default;
        public TConditionType ConditionType { get => conditionType; set => conditionType = value; }
        /// <summary>
        /// A new condition is disabled, uses And and Is, and has an empty Filter and Description.
        /// </summary>
        public bool Enabled { get; set; } = false;
        public ConditionRelationship Relationship { get; set; } = ConditionRelationship.And;
        public ExpressionOperator Operator { get; set; } = ExpressionOperator.Is;
        public string Filter { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }
}
