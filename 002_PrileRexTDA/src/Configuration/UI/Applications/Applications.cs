namespace PrileRex.TDA.Configuration.UI.Applications
{
    /// <summary>
    /// Creates a new Applications object.
    /// </summary>
    public class Applications
    {
        /// <summary>
        /// Switches between to disable the Start Menu button visibility.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets or sets whether the Application should be logged off when bloack desktop mode has been turned on.
        /// </summary>
        public bool DontHideUIWithResource { get; set; } = true;

        /// <summary>
        /// Start Menu Icon Caption
        /// </summary>
        public ValueBool<string> IconCaption { get; set; }

        /// <summary>
        /// Gets or sets wallpaper style.
        /// </summary>
        public WallPaperType WallPaperType { get; set; }

        /// <summary>
        /// Gets or sets the color used for the desktop background colour.
        /// </summary>
        public Color4 SolidColour { get; set; }

        /// <summary>
        /// Gets or sets the wallpaper to use for the users desktop.
        /// </summary>
        public string CustomWallPaper { get; set; }

        /// <summary>
        /// The colour to use for the Icon description text.
        /// </summary>
        public Color4 TileTextColour { get; set; }

        /// <summary>
        /// Custom desktop icon to use.
        /// </summary>
        public int CustomDesktopHandler { get; set; } = 50;

        /// <summary>
        /// Hide the caption for the ribbon group.
        /// </summary>
        public bool HideGroupTitleText { get; set; }

        /// <summary>
        /// Hides any text that appears below Connector icons. (e.g. Remote Application name etc.)
        /// </summary>
        public bool HideConnectorIconText { get; set; }

        /// <summary>
        /// Displays the Connector Name along with the resource name. (e.g. The remote application name, server, (connector) will be displayed)
        /// </summary>
        public bool DisplayConnectorNameOnResource { get; set; }

        /// <summary>
        /// Contains the structures that will be applied to the Application's start menu.
        /// </summary>
        public DefaultApplicationView DefaultView { get; set; } = new DefaultApplicationView();
    }

    /// <summary>
    /// Defines the layout and initialization for an Application.
    /// </summary>
    public sealed class DefaultApplicationView
    {
        /// <summary>
        /// Contains a list of repository element <see cref="System.Guid"/>'s that the Application will show in the Ribbon Bar when users log in.
        /// </summary>
        public Data.Repository.DataRepositoryView RibbonBar { get; set; } = new Data.Repository.DataRepositoryView();

        /// <summary>
        /// Contains a list of repository element <see cref="System.Guid"/>'s that the Application will show in the Pinned Apps panel when users log in.
        /// </summary>
        public Data.Repository.DataRepositoryView PinnedApps { get; set; } = new Data.Repository.DataRepositoryView();

        /// <summary>
        /// Contains a list of repository element <see cref="System.Guid"/>'s that the Application will show in the Pinned Websites panel when users log in.
        /// </summary>
        public Data.Repository.DataRepositoryView PinnedWebsites { get; set; } = new Data.Repository.DataRepositoryView();

        /// <summary>
        /// Contains a list of repository element <see cref="System.Guid"/>'s that the Application will show in the Status Bar when users log in.
        /// </summary>
        public Data.Repository.DataRepositoryView StatusBar { get; set; } = new Data.Repository.DataRepositoryView();

        /// <summary>
        /// Contains a list of repository element <see cref="System.Guid"/>'s that the Application will show on the Desktop when users log in.
        /// </summary>
        public Data.Repository.DataRepositoryView Desktop { get; set; } = new Data.Repository.DataRepositoryView();

        /// <summary>
        /// Used to switch between the SmallRibbon, and the Extended one.
        /// </summary>
        public bool UseSmallRibbon { get; set; } = false;

        /// <summary>
        /// Initially minimise the Ribbon Bar.
        /// </summary>
        public bool MinimiseRibbon { get; set; } = false;

        /// <summary>
        /// Shown for UI display; no summary given.
        /// </summary>
        public bool ShowAudioGroupName { get; set; } = false;

        /// <summary>
        /// Use Windows <see cref="Display"/> settings to apply the display, and not the <see cref="Appearance.TargetDisplaySettings"/> Application object.
        /// </summary>
        public bool UseTSDisplaySettings { get; set; } = true;

        /// <summary>
        /// Show the oppoosite tab to the one specified
        /// </summary>
        public bool ShowOppositeTab { get; set; } = false;

        /// <summary>
        /// The clock format shown to the user.
        /// </summary>
        public Appearance.Clock Clock { get; set; } = Appearance.Clock.TwentyFourHour;
    }
}
