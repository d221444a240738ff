// Stand-in for WMI as the package creator queries it through System.Management (which Mono does not implement):
// WQL "SELECT <properties> FROM <class>" over root\cimv2's Win32_OperatingSystem, answered from this machine
// (Environment, /etc/os-release), and root\cimv2\Security\MicrosoftVolumeEncryption's Win32_EncryptableVolume,
// answered from the volumes of the virtual disk stand-in (PrileRex.Core.VirtualDisk), so BitLocker is available.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management;

public enum ImpersonationLevel
{
    Impersonate = 3,
}

public class ManagementException : SystemException
{
    public ManagementException(string message) : base(message) { }
}

public class ManagementPath
{
    public string NamespacePath { get; set; }
    public string ClassName { get; set; }
}

public class ConnectionOptions
{
    public ImpersonationLevel Impersonation { get; set; }
}

public class ManagementScope
{
    internal string NamespacePath { get; }

    /// <summary>
    /// The options are ignored in this stub, so no impersonation or credentials take effect,
    /// whereas System.Management connects to the namespace with them.
    /// </summary>
    public ManagementScope(ManagementPath path, ConnectionOptions options)
    {
        NamespacePath = path.NamespacePath;
    }
}

public class ObjectQuery
{
    internal string QueryString { get; }

    public ObjectQuery(string query)
    {
        QueryString = query;
    }
}

public class ManagementObject
{
    private readonly Dictionary<string, object> properties;

    internal ManagementObject(Dictionary<string, object> properties)
    {
        this.properties = properties;
    }

    public object this[string propertyName] =>
        properties.TryGetValue(propertyName, out var value) ? value : throw new ManagementException("Not found");
}

public class ManagementObjectCollection : IEnumerable, IDisposable
{
    private readonly List<ManagementObject> objects;

    internal ManagementObjectCollection(List<ManagementObject> objects)
    {
        this.objects = objects;
    }

    public IEnumerator GetEnumerator() => objects.GetEnumerator();

    /// <summary>
    /// Dispose frees nothing in this stub, unlike System.Management, where disposing the collection
    /// releases the WMI objects it holds.
    /// </summary>
    public void Dispose() { }
}

public class ManagementObjectSearcher : IDisposable
{
    private const string DefaultNamespace = @"root\cimv2";
    private const string VolumeEncryptionNamespace = @"root\cimv2\Security\MicrosoftVolumeEncryption";

    /// <summary>
    /// Only a bare SELECT list FROM one class matches, so a WHERE clause, which WQL allows, makes
    /// Get throw "Invalid query" in this stub.
    /// </summary>
    private static readonly Regex Wql = new(@"^\s*SELECT\s+(?<props>\*|\w+(\s*,\s*\w+)*)\s+FROM\s+(?<class>\w+)\s*$", RegexOptions.IgnoreCase);

    private readonly string namespacePath;
    private readonly string query;

    public ManagementObjectSearcher(string queryString) : this(DefaultNamespace, queryString) { }

    public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) : this(scope.NamespacePath, query.QueryString) { }

    private ManagementObjectSearcher(string namespacePath, string query)
    {
        this.namespacePath = namespacePath;
        this.query = query;
    }

    public ManagementObjectCollection Get()
    {
        // "\\server\root\cimv2", "\root\cimv2" and "root\cimv2" all name the local namespace root\cimv2.
        var ns = Regex.Replace(namespacePath ?? DefaultNamespace, @"^\\\\[^\\]+\\|^\\+", "");
        var match = Wql.Match(query ?? "");
        if (!match.Success)
            throw new ManagementException("Invalid query");
        var className = match.Groups["class"].Value;

        List<Dictionary<string, object>> instances;
        if (string.Equals(ns, DefaultNamespace, StringComparison.OrdinalIgnoreCase))
            instances = className.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase)
                ? new List<Dictionary<string, object>> { Win32OperatingSystem() }
                : throw new ManagementException("Invalid class");
        else if (string.Equals(ns, VolumeEncryptionNamespace, StringComparison.OrdinalIgnoreCase))
            instances = className.Equals("Win32_EncryptableVolume", StringComparison.OrdinalIgnoreCase)
                ? PrileRex.Core.VirtualDisk.EncryptableVolumes()
                : throw new ManagementException("Invalid class");
        else
            throw new ManagementException("Invalid namespace");

        // Only the selected properties are returned; their names are case-insensitive, as in WMI.
        var selected = match.Groups["props"].Value.Split(',').Select(p => p.Trim()).ToList();
        return new ManagementObjectCollection(instances.Select(instance =>
        {
            var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var property in instance)
                if (selected[0] == "*" || selected.Contains(property.Key, StringComparer.OrdinalIgnoreCase))
                    properties[property.Key] = property.Value;
            if (selected[0] != "*" && selected.FirstOrDefault(p => !properties.ContainsKey(p)) is string unknown)
                throw new ManagementException("Invalid query: no property " + unknown);
            return new ManagementObject(properties);
        }).ToList());
    }

    public void Dispose() { }

    private static Dictionary<string, object> Win32OperatingSystem()
    {
        var release = OsRelease();
        var version = Environment.OSVersion.Version;
        return new Dictionary<string, object>
        {
            ["Caption"] = release.TryGetValue("PRETTY_NAME", out var name) ? name : Environment.OSVersion.VersionString,
            ["Version"] = $"{version.Major}.{version.Minor}.{Math.Max(version.Build, 0)}",
        };
    }

    private static Dictionary<string, string> OsRelease()
    {
        var values = new Dictionary<string, string>();
        var file = new[] { "/etc/os-release", "/usr/lib/os-release" }.FirstOrDefault(File.Exists);
        if (file == null)
            return values;
        foreach (var line in File.ReadAllLines(file))
        {
            int eq = line.IndexOf('=');
            if (eq > 0 && !line.StartsWith("#"))
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Trim('"', '\'');
        }
        return values;
    }
}
