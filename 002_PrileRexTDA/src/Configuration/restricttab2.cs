/*
 * Holds device restriction, screen-option, lock-screen and pass-through settings that
 * GeneralConfiguration creates by default. DeviceRestrictions owns a CADScreen and a
 * settings-visibility list, both created up front. Every boolean flag in these classes defaults to
 * false.
 */
namespace PrileRex.TDA.Configuration
{
    using System.Collections.Generic;

    public class CADScreen
    {
        public bool EnableCAD { get; set; }
        public bool EnableLogoff { get; set; }
        public bool EnableRestart { get; set; }
        public bool EnableShutdown { get; set; }
        public bool EnableChangePwd { get; set; }
        public bool EnableFastUserSwitching { get; set; }
        public bool EnableLock { get; set; }
    }
    public class DeviceRestrictions
    {
        public bool EnableCommandPrompt { get; set; }
        public bool EnableTaskManager { get; set; }
        public bool EnableRegistryTools { get; set; }
        public bool EnableRun { get; set; }
        public bool EnablePrintScreen { get; set; }
        public bool EnableSettingsApp { get; set; }
        /// <summary>
        /// Starts disabled with a uint of 0, since the struct has no initializer.
        /// </summary>
        public ValueBool<uint> EnableDriveAccess { get; set; }
        public List<SettingsAppVisibility> SettingsAppVisibility { get; set; } = new List<SettingsAppVisibility>();
        public CADScreen CADScreen { get; set; } = new CADScreen();
    }
    public class LockScreen
    {
        public bool Enabled { get; set; }
        public bool AllowLogoff { get; set; }
        public bool AllowShutdown { get; set; }
        public bool AllowRestart { get; set; }
        public bool EnableSessionPassword { get; set; }
        public bool RequireComplexSessionPassword { get; set; }
        /// <summary>
        /// Starts disabled with 0; nothing here ties it to EnableSessionPassword or
        /// RequireComplexSessionPassword.
        /// </summary>
        public ValueBool<int> SessionPasswordMinimumLength { get; set; }
        public bool SessionPasswordUseLDAPAuthProvider { get; set; }
    }
    public class MagicFilter
    {
        /// <summary>
        /// Both pass-through flags default to false.
        /// </summary>
        public bool PassCADtoVDISessions { get; set; }
        public bool PassWINLtoVDISessions { get; set; }
    }
}
