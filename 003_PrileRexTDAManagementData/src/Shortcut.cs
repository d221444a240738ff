using System;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// A shortcut created on Desktop or Start Menu or both
    /// </summary>
    public class Shortcut
    {
        /// <summary>
        /// Toggle True if you wish to present a Shortcut on exit from the Splash Screen.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// The name of the Shortcut. Note that if the name is changed from the previous configuration, references to the previous name will be removed from the device so that it appears to have been renamed, rather than additional Shortcuts added
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Description of the Shortcut.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The URI of a custom icon uploaded to the server.
        /// </summary>
        public Guid IconImageId { get; set; }
        /// <summary>
        /// The hash of a custom icon uploaded to the server.
        /// </summary>
        public string IconImageHash { get; set; }
        /// <summary>
        /// Toggle True if you wish to present the shortcut on the Desktop
        /// </summary>
        public bool ShowOnDesktop { get; set; }
        /// <summary>
        /// Toggle True if you wish to present the shortcut in the Start Menu
        /// </summary>
        public bool ShowOnStartMenu { get; set; }
    }
}
