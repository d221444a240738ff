using System;

namespace PrileRex.Core.Utils
{
    public class OSDetection
    {
        public static bool Is64BitOperatingSystem => Environment.Is64BitOperatingSystem;

        /// <summary>
        /// False only on a server edition of Windows, which records "Server" or "Server Core" as its installation type.
        /// </summary>
        public bool IsClientOperatingSystem
        {
            get
            {
                var installationType = RegistryHandler.GetValue.GetStringValue(true, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "InstallationType", false);
                return installationType == null || !installationType.StartsWith("Server", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
