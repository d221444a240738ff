/*
 * Describes a script that is disabled and hidden by default, has a timeout of 0, and holds its
 * content as a list of strings.
 */
namespace PrileRex.TDA.Configuration
{
    using System.Collections.Generic;

    #pragma warning disable CS1591

    public class Script
    {
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public ScriptType Type { get; set; }
        public int TimeoutSeconds { get; set; }
        public List<string> Data { get; set; } = new List<string>();
    }
}
