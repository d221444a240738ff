/*
 * Holds shell and Explorer restriction switches. Most default to true, so a new instance starts
 * with those restrictions on. The context-menu, desktop, docs-history, folder-options,
 * welcome-screen and window-key switches start false.
 */
namespace PrileRex.TDA.Configuration
{
    using System.Collections.Generic;

    #pragma warning disable CS1591

    public class WindowsShell
    {
        public bool EnableWindowsShellSupport { get; set; } = true;
        public bool Disable3rdPartyShellExtensions { get; set; } = true;
        public bool DisableExplorerContextMenu { get; set; }
        public bool DisableExplorerDesktop { get; set; }
        public bool DisableRunOnce { get; set; } = true;
        public bool DisableSearchExplorer { get; set; } = true;
        public bool DisableContextMenuStart { get; set; } = true;
        public bool DontKeepDocsHistory { get; set; }
        public bool DisableFolderOptions { get; set; }
        public bool DisableQuickAccess { get; set; } = true;
        public bool DisablePrivacySetting { get; set; } = true;
        public bool DisableFirstAnimation { get; set; } = true;
        public bool DisableAutoPlayAllDrives { get; set; } = true;
        public bool DisableAutoPlayMTPDevices { get; set; } = true;
        public bool DisableClipboardHystory { get; set; } = true;
        public bool DisableWelcomeScreen { get; set; }
        public bool DisableWindowKeyHotkeys { get; set; }
        public bool DisableAccessToAllStorage { get; set; } = true;
        /// <summary>
        /// Has no initializer, so it starts disabled with a null list; check Enabled before reading
        /// Data.
        /// </summary>
        public ValueBool<List<char>> AllowedWindowsKeyHotkeys { get; set; }
    }
}
