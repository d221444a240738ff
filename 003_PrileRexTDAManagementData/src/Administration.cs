namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The administration policy
    /// </summary>
    public class Administration
    {
        /// <summary>
        /// True if ctrl-shift-L hotkey is disabled
        /// </summary>
        public bool DisableUnlockHotkey { get; set; }

        /// <summary>
        /// True if ctrl-shift-L hotkey is enabled
        /// </summary>
        public bool AllowUnlock { get; set; } = true;

        /// <summary>
        /// Hashed Administration Password
        /// </summary>
        public string UnlockHash { get; set; } = "<unlock-hash>";
    }
}
