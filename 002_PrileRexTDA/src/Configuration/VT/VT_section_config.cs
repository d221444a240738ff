/*
 * Defines the VT section of a profile. VTUserData describes one user-data entry: a type and a
 * validation kind, each with a string payload, plus enabled, required, read-only and
 * hide-if-auto-completed flags. VTConfiguration holds a list of these entries, access policies, a
 * device-name option and welcome, success and failure screens.
 */
namespace PrileRex.TDA.Configuration.VT
{
    using System.Collections.Generic;
    using PrileRex.TDA.Configuration.AccessPolicies;

    public class VTUserData
    {
        public bool Enabled { get; set; }
        /// <summary>
        /// Every string here defaults to null, unlike RegistryValue's empty-string defaults.
        /// </summary>
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public VTUserDataType Type { get; set; }
        public string TypeData { get; set; }
        public bool Required { get; set; }
        public bool HideIfAutoCompleted { get; set; }
        public bool Readonly { get; set; }
        public VTUserDataValidationType ValidationType { get; set; }
        public string ValidationData { get; set; }
    }
}

namespace PrileRex.TDA.Configuration
{
    #pragma warning disable CS1591

    using System.Collections.Generic;
    using PrileRex.TDA.Configuration.AccessPolicies;
    using PrileRex.TDA.Configuration.VT;

    public class VTConfiguration
    {
        /// <summary>
        /// The screen and device-name options start disabled with null Data, so code reading Data
        /// must check Enabled or allow for null.
        /// </summary>
        public ValueBool<string[]> WelcomeScreen { get; set; } = new ValueBool<string[]>(false, null);
        public List<VTUserData> UserData { get; set; } = new List<VTUserData>();
        public APConfiguration AccessPolicies { get; set; } = new APConfiguration();
        public ValueBool<string> SetDeviceName { get; set; } = new ValueBool<string>(false, null);
        public ValueBool<string[]> CompletionSuccessScreen { get; set; } = new ValueBool<string[]>(false, null);
        public ValueBool<string[]> CompletionFailureScreen { get; set; } = new ValueBool<string[]>(false, null);
    }
}
