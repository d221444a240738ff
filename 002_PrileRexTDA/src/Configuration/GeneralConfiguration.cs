/*
 * Groups the general device settings of a profile into one object. Every section is created by its
 * initializer, so nested settings can be written on a new instance without null checks.
 * TDAProfile.General itself has no initializer.
 */
using System.Collections.Generic;

namespace PrileRex.TDA.Configuration
{
    public class GeneralConfiguration
    {
        public DeviceRestrictions DeviceRestrictions { get; set; } = new DeviceRestrictions();

        /// <summary>
        /// Starts empty; each RegistryValue entry has its own Enabled flag, which defaults to true.
        /// </summary>
        public List<RegistryValue> CustomRegistrySetting { get; set; } = new List<RegistryValue>();

        public Script LogonScript { get; set; } = new Script();

        public Script LogoffScript { get; set; } = new Script();

        public SessionTimers SessionTimers { get; set; } = new SessionTimers();

        public PrivacySettings PrivacySettings { get; set; } = new PrivacySettings();

        public ProxySettings ProxySettings { get; set; } = new ProxySettings();

        public WindowsShell WindowsShell { get; set; } = new WindowsShell();

        public MagicFilter MagicFilter { get; set; } = new MagicFilter();

        public LockScreen LockScreen { get; set; } = new LockScreen();

        public PrileRexVDA PrileRexVDA { get; set; } = new PrileRexVDA();
    }
}
