/*
 * Decides whether a software package applies to this machine by evaluating the package's NCalc
 * condition expression. IsValidInstall parses the expression and resolves each parameter through
 * an event handler. Names such as version#1.2 become Version literals. Names that match a
 * configured test are answered by GetSystemResult, which probes the registry, files, OS details,
 * installed products or the printed result of a script run through ExecteScript. A failed probe
 * yields null, which the handler replaces with an empty string. A verbose trace of every lookup
 * builds up in the static IsValidInstallOutput, which each call resets, so it reflects only the
 * latest evaluation.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Win32;
using NCalc;
using NCalc.Handlers;
using PrileRex.Core.Logging;
using PrileRex.Core.Utils;
using System.Diagnostics;
using System.Text;
using System.Management;
using System.Runtime.Versioning;

namespace PrileRex.Management.SoftwarePackageUtilities
{
    public static class PackageInstall
    {
        /// <summary>
        /// Custom token that maps to the 32-bit Program Files folder on either OS bitness; it is
        /// lowercase because ExpandVariables lowercases the text before checking for it.
        /// </summary>
        public const string programfiles32 = "%programfiles(32)%";

        /// <summary>
        /// Each search resumes just past the inserted text, so a replacement that itself contains
        /// oldString is not replaced again. With recursive set to false only the first match is
        /// replaced. For example, replacing %X% with C:\P in "%X%\a;%X%" gives "C:\P\a;C:\P".
        /// </summary>
        private static string Replace(string source, string oldString, string newString, StringComparison comparison,
            bool recursive = true)
        {
            for (int index = source.IndexOf(oldString, comparison); index > -1;
                index = source.IndexOf(oldString, index + newString.Length, comparison))
            {
                source = source.Remove(index, oldString.Length);
                source = source.Insert(index, newString);
                if (recursive == false)
                    break;
            }

            return source;
        }

        private static string ExpandVariables(string text)
        {
            try
            {
                string modText = text;
                // Lowercasing the text makes this presence check case-insensitive, matching the
                // OrdinalIgnoreCase replace below.
                if (text.ToLowerInvariant().Contains(programfiles32))
                {
                    if (OSDetection.Is64BitOperatingSystem)
                    {
                        // On 64-bit Windows the 32-bit folder is ProgramFiles(x86); on 32-bit
                        // Windows the plain ProgramFiles folder is already the 32-bit one.
                        modText = Replace(modText, programfiles32, Environment.GetEnvironmentVariable("ProgramFiles(x86)"),
                            StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        modText = Replace(modText, programfiles32, Environment.GetEnvironmentVariable("ProgramFiles"), StringComparison.OrdinalIgnoreCase);
                    }
                }
                // Resolves the remaining standard %name% tokens once the custom token has been
                // replaced.
                return Environment.ExpandEnvironmentVariables(modText);
            }
            catch
            {
                // If the environment lookup returned null, Insert throws and the text comes back
                // unexpanded, so the caller probes the literal path.
                return text;
            }
        }

        [SupportedOSPlatform("windows")]
        private static RegistryKey OpenBaseKey(bool isLocalMachine, bool registry64)
        {
            // isLocalMachine picks HKLM over HKCU; registry64 picks the 64-bit or 32-bit registry
            // view, which decides where redirected keys are read from.
            return RegistryKey.OpenBaseKey(isLocalMachine ? RegistryHive.LocalMachine : RegistryHive.CurrentUser,
                    registry64 ? RegistryView.Registry64 : RegistryView.Registry32);
        }

        [SupportedOSPlatform("windows")]
        private static object GetSystemResult(PackageConfig.TestType testType, string value, string value2, int value3)
        {
            // value, value2 and value3 mean different things per test. For registry tests they are
            // the subkey path, the value name and the hive (0 for local machine, anything else for
            // current user); for scripts, value is the script text and value3 the language. The
            // return type also varies: raw registry object, bool, long, DateTime or Version.
            try
            {
                switch (testType)
                {
                    case PackageConfig.TestType.RegistryValue:
                        // Returns the stored object as-is, or null when either the key or the
                        // value is missing.
                        using (var regLocalBase = OpenBaseKey(value3 == 0, false))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                            return regLocal?.GetValue(value2, null);

                    case PackageConfig.TestType.RegistryValue64:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, true))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                            return regLocal?.GetValue(value2, null);
                    case PackageConfig.TestType.RegistryValueVersion:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, false))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                        {
                            // A missing key or an unparsable string yields Version 0.0 instead of
                            // null, so comparisons against normal versions such as 1.0 still work
                            // and come out lower.
                            if (regLocal == null)
                                return new Version();
                            try
                            {
                                return new Version((string)regLocal.GetValue(value2, null));
                            }
                            catch
                            {
                                return new Version();
                            }
                        }

                    case PackageConfig.TestType.RegistryValueVersion64:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, true))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                        {
                            if (regLocal == null) 
                                return new Version();
                            try
                            {
                                return new Version((string)regLocal.GetValue(value2, null));
                            }
                            catch
                            {
                                return new Version();
                            }
                        }

                    case PackageConfig.TestType.RegistryKeyExists:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, false))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                            return regLocal != null;

                    case PackageConfig.TestType.RegistryKeyExists64:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, true))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                            return (regLocal != null);

                    case PackageConfig.TestType.RegistryValueExists:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, false))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                        {
                            if (regLocal == null)
                                return false;
                            return regLocal.GetValue(value2, null) != null;
                        }
                    case PackageConfig.TestType.RegistryValueExists64:
                        using (var regLocalBase = OpenBaseKey(value3 == 0, true))
                        using (var regLocal = regLocalBase.OpenSubKey(value))
                        {
                            if (regLocal == null)
                                return false;
                            return regLocal.GetValue(value2, null) != null;
                        }
                    case PackageConfig.TestType.FileExists:
                        // File paths go through ExpandVariables first, so %programfiles(32)% and
                        // environment variables can be used in them.
                        return File.Exists(ExpandVariables(value));

                    case PackageConfig.TestType.FileSize:
                        // A missing file throws here and ends up as null through the outer catch.
                        return new FileInfo(ExpandVariables(value)).Length;

                    case PackageConfig.TestType.FileLastModified:
                        return new FileInfo(ExpandVariables(value)).LastWriteTimeUtc;
                    case PackageConfig.TestType.FileVersion:
                        try
                        {
                            var fvi = FileVersionInfo.GetVersionInfo(ExpandVariables(value));
                            return new Version(fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart,
                                fvi.FilePrivatePart);
                        }
                        catch
                        {
                            return new Version();
                        }

                    case PackageConfig.TestType.ClientVersion:

                        try
                        {
                            return new Version(RegistryHandler.GetValue.GetStringValue(true, "SOFTWARE\\ThinKiosk", "Version", false));
                        }
                        catch
                        {
                            return new Version();
                        }

                    case PackageConfig.TestType.OSVersion:
                        try
                        {
                            // If the WMI query failed, OperatingSystemVersion is null, the Version
                            // constructor throws, and the result is 0.0.
                            return new Version(DeviceProperty.GetDeviceProperty().OperatingSystemVersion);
                        }
                        catch
                        {
                            return new Version();
                        }

                    case PackageConfig.TestType.OSType:
                        // True when the OS bitness matches the text: on 64-bit Windows, "x64"
                        // gives true and "x86" gives false; on 32-bit Windows both results flip.
                        return OSDetection.Is64BitOperatingSystem == value.Contains("64");

                    case PackageConfig.TestType.TestScript:
                        return ExecteScript(value, value3);

                    case PackageConfig.TestType.ProductCode:
                        // Guid.Parse throws on a malformed code, which the outer catch turns into
                        // null.
                        return Installer.IsProductInstalled(Guid.Parse(value), out _);

                    case PackageConfig.TestType.ProductVersion:
                        Installer.IsProductInstalled(Guid.Parse(value), out InstallerProduct installer);
                        return installer.Version;

                    default:
  
                        // An unknown type is thrown only to reach the catch below, which logs it
                        // and returns null like any other failure.
                        throw new Exception($"Unknown test type: {testType}");
                }
            }
            catch (Exception ex)
            {
                // Logs the test type and value; the null return tells IsValidInstall that this
                // test could not be answered.
                Logger.CLogger.LogException(String.Concat("Failed to evaluate package parameter: type:", testType.ToString(), ", value:", value), ex, LoggingSeverity.Error, "PackageInstall::GetSystemResult");
                return null;
            }
        }


        private static bool ExecteScript(string value, int value3)
        {
            // Starts as false, which is also the result on any failure.
            bool res = false;

            // GetTempFileName creates an empty file. The script goes to a second path with .vbs
            // (value3 0) or .ps1 (value3 1) appended, because cscript chooses its engine by
            // extension and PowerShell's -file needs .ps1. Both paths are deleted in finally.
            var tempFile = Path.GetTempFileName();
            var tempFilename = tempFile;
            try
            {
                if (value3 == 0)
                    tempFilename += ".vbs";
                else if (value3 == 1)
                    tempFilename += ".ps1";

                File.WriteAllLines(tempFilename, new[] { value }, Encoding.Default);
                Logger.CLogger.Log("[3] - script created", LoggingSeverity.Error, nameof(ExecteScript));

                using Process p = new Process();
                ProcessStartInfo info = new ProcessStartInfo();

                // Any other value3 leaves FileName empty, so Start throws and the result stays
                // false.
                if (value3 == 0)
                {
                    info.FileName = Path.Combine(Environment.SystemDirectory, "cscript.exe");
                    // //nologo suppresses the banner, so stdout carries only what the script
                    // prints, which the Boolean parse below depends on.
                    info.Arguments = "//nologo " + tempFilename;
                }
                else if (value3 == 1)
                {
                    info.FileName = "powershell.exe";
                    info.Arguments = "-NoProfile -ExecutionPolicy remotesigned -file \"" + tempFilename + "\"";
                }


                Logger.CLogger.Log("[3] - script started", LoggingSeverity.Error, nameof(ExecteScript));

                info.WorkingDirectory = Path.GetTempPath();
                // UseShellExecute must be false for standard output to be redirected.
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true; // read output
                info.CreateNoWindow = true;

                p.StartInfo = info;
                p.Start();
                // Reading all output before WaitForExit avoids a deadlock when the script fills
                // the pipe buffer.
                string output = p.StandardOutput.ReadToEnd();
                output = output.Trim();
                p.WaitForExit();

                // The script must print True or False in any letter case; surrounding whitespace
                // is trimmed first. Any other output throws FormatException and the result stays
                // false.
                res = Convert.ToBoolean(output);
            }
            catch (Exception ex)
            {
                Logger.CLogger.LogException("[1] - Failed to execute script", ex, LoggingSeverity.Error, nameof(ExecteScript));
            }
            finally
            {

                try
                {
                    if(!string.IsNullOrEmpty(tempFilename))
                        File.Delete(tempFilename);
                    // When no extension was added, both names are the same file, and this second
                    // Delete finds nothing and does not throw.
                    File.Delete(tempFile);
                }
                catch (Exception ex)
                {
                    Logger.CLogger.LogException("[1] - Failed to delete script file", ex, LoggingSeverity.Error, nameof(ExecteScript));
                }

            }

            return res;
        }

        /// <summary>
        /// Human-readable trace of the last IsValidInstall call; null until the first call.
        /// </summary>
        public static string IsValidInstallOutput { get; private set; } = null;

        [SupportedOSPlatform("windows")]
        public static bool IsValidInstall(string pkgConfig)
        {
            var pkgData = PackageConfig.Deserialize(pkgConfig);

            // The editor writes #dd/MM/yyyy HH:mm:ss# dates; they are read so on any machine.
            Expression e = new Expression(pkgData.Expression, ExpressionOptions.IgnoreCaseAtBuiltInFunctions, cultureInfo: CultureInfo.GetCultureInfo("en-GB"));
            // Syntax errors are raised before any probe runs, so a malformed expression reads no
            // registry and starts no script.
            if (e.HasErrors())
            {
                throw new Exception(e.Error.Message, e.Error);
            }

            // Reset before the handler is attached, so text from a previous evaluation is
            // discarded.
            IsValidInstallOutput = "";
            // Register the EvaluateParameter function
            // with the EvaluateParameter event.
            e.EvaluateParameter += delegate (string name, ParameterEventArgs args)
            {
                IsValidInstallOutput += $"{Environment.NewLine}{Environment.NewLine}Evaulating parameter \"{name}\"";
                // A parameter named version#... is a Version literal: version#10.0.19041 becomes
                // Version 10.0.19041, with the 8-character prefix skipped. The prefix check is
                // case-sensitive.
                if (name.StartsWith("version#"))
                {
                    args.Result = new Version(name.Substring(8));
                    IsValidInstallOutput += $"{Environment.NewLine}\t Version result: {args.Result}";
                    return;
                }

                // Tests are matched by exact, case-sensitive name, and the first match wins.
                var test = pkgData.Tests.Find(t => t.Name == name);

                if (test != null)
                {

                    // This handler caches nothing, so each time it is called for a parameter the
                    // probe runs again.
                    var result = GetSystemResult(test.Type, test.Value, test.Value2, test.Value3);

                    IsValidInstallOutput += $"{Environment.NewLine}\t Test type: {test.Type}";
                    IsValidInstallOutput += $"{Environment.NewLine}\t Test value: {test.Value}";
                    if (!string.IsNullOrEmpty(test.Value2))
                        IsValidInstallOutput += $"{Environment.NewLine}\t Test value2: {test.Value2}";

                    IsValidInstallOutput += $"{Environment.NewLine}\t Test result: {result}";


                    if (result == null)
                    {
                        // Force a blank value to cause the expression to fail
                        args.Result = "";
                        return;
                    }

                    args.Result = result;
                }
                else
                {
                    IsValidInstallOutput += $"{Environment.NewLine}\t Test not found";
                    // An unknown name evaluates to its own text, so a misspelt test name is
                    // compared as a string instead of raising an error.
                    args.Result = name;
                }
            };
            // The cast throws InvalidCastException if the expression yields anything but a bool,
            // such as a bare number.
            bool result2 = (bool)e.Evaluate();

            var resultText = $"Complete expression result: {result2}";
            if (result2)
            {
                resultText += $"{Environment.NewLine}The software package would be installed on this machine.";
            }
            else
            {
                resultText += $"{Environment.NewLine}The software package would NOT be installed on this machine.";
            }

            resultText += Environment.NewLine + Environment.NewLine + "Verbose output";
            // The summary goes in front of the trace, so the text reads: the result line, the
            // verdict, a blank line, "Verbose output", then one block per parameter.
            IsValidInstallOutput = IsValidInstallOutput.Insert(0,resultText);

            return result2;
        }

        /// <summary>
        /// Holds the OS caption and version read through WMI; the DisplayName attributes supply
        /// labels wherever the object is shown in a property grid.
        /// </summary>
        public class DeviceProperty
        {
            [DisplayName("Operating System Name")]
            public string OperatingSystemName { get; set; }
            [DisplayName("Operating System Version")]
            public string OperatingSystemVersion { get; set; }

            public static DeviceProperty GetDeviceProperty()
            {
                // Returns null for a blank value, and also when reading the property throws, for
                // example when it is null and ToString fails; that case is logged.
                string WrapQuery(string v, ManagementObject obj)
                {
                    try
                    {
                        string _s = obj[v].ToString();
                        if (string.IsNullOrWhiteSpace(_s))
                            return null;
                        return _s;
                    }
                    catch (Exception ex)
                    {
                        Logger.CLogger.LogException("Device Inventory Error", ex);
                        return null;
                    }
                }
                DeviceProperty res = new DeviceProperty();
                string wmiQueryOS = "SELECT caption,version FROM Win32_OperatingSystem";
                try
                {
                    using (ManagementObjectSearcher mosOS = new ManagementObjectSearcher(wmiQueryOS))
                    {
                        // If several rows come back, the values from the last row are the ones
                        // kept.
                        foreach (ManagementObject obj in mosOS.Get())
                        {
                            res.OperatingSystemName = WrapQuery("caption", obj);
                            res.OperatingSystemVersion = WrapQuery("version", obj);
                        }
                    }
                }
                catch (Exception ex)
                {

                    // A failed query is logged and an object with null properties is returned, so
                    // callers must handle nulls.
                    Logger.CLogger.LogException("Device Inventory Error " + wmiQueryOS, ex);


                }
                return res;

            }
        }



    }
}
