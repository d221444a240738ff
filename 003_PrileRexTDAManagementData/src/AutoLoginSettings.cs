namespace PrileRex.TDA.Management.Data
{
    public class AutoLoginSettings
    {
        /// <summary>
        /// All three flags default to false, so auto-login keeps its plain behaviour until one is
        /// switched on.
        /// </summary>
        public bool IgnoreShiftOverride { get; set; } = false;

        /// <summary>
        /// Changes managed account's display name to the logged in users' username. If disabled, the managed account's display name remains default.
        /// </summary>
        public bool SetManagedAccountDisplayName { get; set; } = false;

        /// <summary>
        /// If true, auto login user's full name or display name, if present, will be used as the windows display name (only if SetManagedAccountDisplayName is enabled)
        /// </summary>
        public bool UseAuthUserDisplayName { get; set; } = false;
    }
}
