using System;
using System.Collections.Generic;

namespace PrileRex.TDA.Configuration.DecisionEngine
{
    /// <summary>
    /// A named set of rule references; with T = Guid, Rules holds the ids of the rules in the set.
    /// </summary>
    public class RuleSet<T> : ComponentModel.ISupportsIdentity
    {
        public Guid Id { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public List<T> Rules { get; set; } = new List<T>();
    }
}
