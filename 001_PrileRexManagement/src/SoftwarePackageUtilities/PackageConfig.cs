/*
 * Converts package configuration between JSON text and objects: an Expression string plus a list
 * of Tests, each holding a TestType and up to three values. Both directions use default
 * System.Text.Json settings, so property names match by exact case.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace PrileRex.Management.SoftwarePackageUtilities
{
    public class PackageConfig
    {
        /// <summary>
        /// With default settings these serialize as their numeric positions, so inserting or
        /// reordering members changes the meaning of stored configurations.
        /// </summary>
        public enum TestType
        {
            RegistryValue,
            RegistryValueVersion,
            RegistryKeyExists,
            RegistryValueExists,
            FileExists,
            FileSize,
            FileLastModified,
            RegistryValue64,
            RegistryValueVersion64,
            RegistryKeyExists64,
            RegistryValueExists64,
            FileVersion,
            ClientVersion,
            OSVersion,
            OSType,
            TestScript,
            ProductCode,
            UpgradeCode,
            ProductVersion
        };

        public class Test
        {
            public string? Name { get; set; }
            public TestType Type { get; set; }
            public string? Value { get; set; }
            public string? Value2 { get; set; }
            public int Value3 { get; set; }
        }

        public class Options
        {
            public string? Expression { get; set; }
            /// <summary>
            /// Starts empty, so JSON without a Tests property yields an empty list rather than
            /// null.
            /// </summary>
            public List<Test> Tests { get; set; } = new();
        }

        public static Options? Deserialize(string pkgConfig)
        {
            // Returns null for the JSON literal null and throws JsonException on malformed text.
            return JsonSerializer.Deserialize<Options>(pkgConfig);
        }

        public static string Serialize(Options pkgConfig)
        {
            return JsonSerializer.Serialize(pkgConfig);
        }
}
}
