/*
 * Checks PackageInstall.IsValidInstall against real state on the running machine. The constructor
 * plants a registry key under HKCU with two values, an uninstall entry under HKLM named by a fresh
 * product code, and a temp file of fixed size and write time. Dispose removes all three and
 * restores the thread culture. Every test goes through Evaluate, which names its single rule T,
 * fills placeholders in the rule's value with the planted key, file or code or with this library's
 * own assembly path, and passes the serialized options to IsValidInstall.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using PrileRex.Management.SoftwarePackageUtilities;
using Xunit;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Tests.Management
{
    /// <summary>
    /// PackageInstall.IsValidInstall over one rule of each type, on values made on this machine for the purpose
    /// (registry under HKCU, Value3 = 1; a file; an uninstall entry and the client's version under HKLM).
    /// </summary>
    public class RuleEvaluationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so a fresh GUID here gives each test its own key,
        /// and the {key} placeholder resolves to this path.
        /// </summary>
        private readonly string key = @"SOFTWARE\PrileRexTests\" + Guid.NewGuid().ToString("N");
        private readonly string file = Path.GetTempFileName();
        /// <summary>
        /// Braced and upper-cased to match the shape of the other product code in the rows; it
        /// names the uninstall entry that the ProductCode and ProductVersion rows look for.
        /// </summary>
        private readonly string code = Guid.NewGuid().ToString("B").ToUpperInvariant();
        private readonly string uninstall;
        /// <summary>
        /// The culture in force before the constructor replaces it; Dispose puts it back.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public RuleEvaluationTests()
        {
            uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + code;
            using (var values = Registry.CurrentUser.CreateSubKey(key))
            {
                // Edition and Version feed the registry rows; no value named Missing is ever
                // written, so rows reading it see an absent value, and a missing version reads
                // 0.0.
                values.SetValue("Edition", "Gold");
                values.SetValue("Version", "2.5.1");
            }
            // DisplayVersion 1.4.0 is what the ProductVersion row for {code} must equal; the other
            // product code has no entry, so both of its rows come out false.
            using (var product = Registry.LocalMachine.CreateSubKey(uninstall))
                product.SetValue("DisplayVersion", "1.4.0");
            // 2048 zero bytes make the FileSize row's [T] == 2048 true, and the fixed write time
            // set next is the one the FileLastModified row compares with.
            File.WriteAllBytes(file, new byte[2048]);
            File.SetLastWriteTimeUtc(file, new DateTime(2024, 2, 13, 10, 0, 0, DateTimeKind.Utc));
            // Dates are written dd/MM/yyyy whatever the culture of the machine that reads them.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            // The culture is restored first, so a failing delete cannot leave the thread in en-US;
            // the false arguments let cleanup pass when a key is already gone.
            Thread.CurrentThread.CurrentCulture = culture;
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            Registry.LocalMachine.DeleteSubKeyTree(uninstall, false);
            File.Delete(file);
        }

        /// <summary>
        /// Wraps one rule in Options, so an expression can refer only to [T]; any other bracketed
        /// name has no rule behind it.
        /// </summary>
        private bool Evaluate(string expression, Test test)
        {
            test.Name = "T";
            // Value is null for rules that read no path, such as ClientVersion and OSVersion,
            // hence the ?.; e.g. "{file}.missing" becomes the temp file's path plus .missing, a
            // file that does not exist.
            test.Value = test.Value?.Replace("{key}", key).Replace("{file}", file).Replace("{code}", code)
                .Replace("{exe}", typeof(PackageInstall).Assembly.Location);
            var options = new Options { Expression = expression };
            options.Tests.Add(test);
            // The result of IsValidInstall is returned as is, so a thrown exception reaches the
            // test.
            return PackageInstall.IsValidInstall(Serialize(options));
        }

        /// <summary>
        /// Value is the path or code a rule reads and Value2 the registry value name; e.g. the
        /// RegistryValueVersion row reads Version 2.5.1, which is at least 2.5.
        /// </summary>
        [Theory]
        [InlineData(TestType.RegistryValue, "{key}", "Edition", "[T] == 'Gold'", true)]
        [InlineData(TestType.RegistryValue64, "{key}", "Edition", "[T] != 'Gold'", false)]
        [InlineData(TestType.RegistryValueVersion, "{key}", "Version", "[T] >= [version#2.5]", true)]
        [InlineData(TestType.RegistryValueVersion64, "{key}", "Missing", "[T] == [version#0.0]", true)]
        [InlineData(TestType.RegistryKeyExists, "{key}", null, "[T] == true", true)]
        [InlineData(TestType.RegistryKeyExists64, "{key}\\Missing", null, "[T] == true", false)]
        [InlineData(TestType.RegistryValueExists, "{key}", "Edition", "[T] == true", true)]
        [InlineData(TestType.RegistryValueExists64, "{key}", "Missing", "[T] == true", false)]
        [InlineData(TestType.FileExists, "{file}", null, "[T] == true", true)]
        [InlineData(TestType.FileSize, "{file}", null, "[T] == 2048", true)]
        [InlineData(TestType.FileLastModified, "{file}", null, "[T] == #13/02/2024 10:00:00#", true)]
        [InlineData(TestType.FileVersion, "{exe}", null, "[T] == [version#1.0.0.0]", true)]
        [InlineData(TestType.FileVersion, "{file}.missing", null, "[T] == [version#0.0]", true)]
        [InlineData(TestType.ClientVersion, null, null, "[T] == [version#0.0]", true)] // no client here: its version reads 0.0
        [InlineData(TestType.OSVersion, null, null, "[T] > [version#1.0]", true)]
        [InlineData(TestType.OSType, "64-bit", null, "[T] == true", true)]
        [InlineData(TestType.OSType, "32-bit\t", null, "[T] == true", false)]
        [InlineData(TestType.ProductCode, "{code}", null, "[T] == true", true)]
        [InlineData(TestType.ProductCode, "{00000000-0000-0000-0000-000000000001}", null, "[T] == true", false)]
        [InlineData(TestType.ProductVersion, "{code}", null, "[T] == [version#1.4.0]", true)]
        [InlineData(TestType.ProductVersion, "{00000000-0000-0000-0000-000000000001}", null, "[T] == [version#1.4.0]", false)]
        public void EachRuleTypeIsEvaluatedOnThisMachine(TestType type, string? value, string? value2, string expression, bool expected)
        {
            Assert.Equal(expected, Evaluate(expression, new Test { Type = type, Value = value, Value2 = value2, Value3 = 1 }));
        }

        [Theory]
        [InlineData("Write-Output $true", 1, true)]
        [InlineData("$v = [version]'2.1'\nif ($v -ge [version]'2.0') { 'True' } else { 'False' }", 1, true)]
        [InlineData("$v = [version]'2.1'\nif ($v -ge [version]'3.0') { 'True' } else { 'False' }", 1, false)]
        [InlineData("WScript.Echo True", 0, true)]
        [InlineData("WScript.Echo \"maybe\"", 0, false)]
        public void AScriptRuleIsTrueWhenItsHostPrintsTrue(string script, int kind, bool expected)
        {
            // The PowerShell-syntax rows pass 1 as Value3 and the WScript.Echo rows 0; a host
            // printing True satisfies [T] == true, while False or maybe does not.
            Assert.Equal(expected, Evaluate("[T] == true", new Test { Type = TestType.TestScript, Value = script, Value3 = kind }));
        }

        [Fact]
        public void AScriptRuleLeavesNoTempFileBehind()
        {
            try
            {
                // The script writes its own path, $PSCommandPath, into a side file before printing
                // True, so the test can learn where the host kept the script.
                Assert.True(Evaluate("[T] == true", new Test { Type = TestType.TestScript, Value = "Set-Content '{file}.script' $PSCommandPath\n'True'", Value3 = 1 }));
                var script = File.ReadAllText(file + ".script").Trim();
                // No file starting with that script's base name may remain in its folder once
                // evaluation has returned.
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(script), Path.GetFileNameWithoutExtension(script) + "*"));
            }
            finally
            {
                // Removed even when an assertion fails; the temp file itself goes in Dispose.
                File.Delete(file + ".script");
            }
        }

        [Theory]
        [InlineData("[T] ==")]
        [InlineData("[Unknown] == true")]
        public void AnExpressionThatDoesNotParseOrNamesNoRuleThrows(string expression)
        {
            // "[T] ==" lacks a right operand and "[Unknown]" names no rule; both must raise rather
            // than return false.
            Assert.ThrowsAny<Exception>(() => Evaluate(expression, new Test { Type = TestType.OSType, Value = "64-bit" }));
        }
    }
}
