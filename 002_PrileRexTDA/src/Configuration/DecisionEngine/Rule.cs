/*
 * A rule with an identity Guid, an enabled flag, a name, a list of conditions and an optional
 * Extender list.
 */
using System;
using System.Collections.Generic;

namespace PrileRex.TDA.Configuration.DecisionEngine
{
    public class Rule<TConditionType> : ComponentModel.ISupportsIdentity
         where TConditionType : struct, Enum
    {
        public Guid Id { get; set; } = Guid.Empty;
        public bool Enabled { get; set; } = false;
        public string Name { get; set; } = string.Empty;
        public List<Condition<TConditionType>> Conditions { get; set; } = new List<Condition<TConditionType>>();
        /// <summary>
        /// Unlike Conditions, Extender starts null rather than empty, so code that reads it has to
        /// allow for null.
        /// </summary>
        public List<Condition<TConditionType>> Extender { get; set; } = null;
    }
}
