using Microsoft.Win32;

namespace PrileRex.Core.Utils
{
    public static class RegistryHandler
    {
        public static class GetValue
        {
            /// <summary>
            /// The value as a string, or null when the key or the value does not exist.
            /// </summary>
            /// <param name="localMachine">HKEY_LOCAL_MACHINE when true, else HKEY_CURRENT_USER</param>
            /// <param name="keyPath">the subkey, e.g. SOFTWARE\Vendor</param>
            /// <param name="valueName">the value's name</param>
            /// <param name="registry32">read the 32-bit view of the registry</param>
            public static string GetStringValue(bool localMachine, string keyPath, string valueName, bool registry32)
            {
                using var baseKey = RegistryKey.OpenBaseKey(localMachine ? RegistryHive.LocalMachine : RegistryHive.CurrentUser,
                    registry32 ? RegistryView.Registry32 : RegistryView.Default);
                using var key = baseKey.OpenSubKey(keyPath);
                return key?.GetValue(valueName)?.ToString();
            }
        }
    }
}
