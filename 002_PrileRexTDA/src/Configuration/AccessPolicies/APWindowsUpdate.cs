/*
 * Windows Update filter settings; no property has an initializer, so the ValueBool properties
 * start at their type's default and Ignore3rdPartyDrivers starts false.
 */
using System.Collections.Generic;

namespace PrileRex.TDA.Configuration.AccessPolicies
{
    public sealed class APWindowsUpdate
    {
        public ValueBool<int> UpdatesOlderThan { get; set; }
        public ValueBool<int> DefinitionUpdatesOlderThan { get; set; }
        public ValueBool<List<string>> IgnoreUpdates { get; set; }
        public ValueBool<List<string>> IncludeUpdates { get; set; }
        public bool Ignore3rdPartyDrivers { get; set; }
    }
}
