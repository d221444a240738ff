namespace PrileRex.TDA.Configuration.UI.Appearance
{
    /// <summary>
    /// Creates a new Appearance object.
    /// </summary>
    public class Appearance
    {
        /// <summary>
        /// Sets a custom title that will show above the application when users open it.
        /// </summary>
        public ValueBool<string> CustomTitle { get; set; }

        /// <summary>
        /// Sets the Theme (Blue, Orange, Olive) for the Application to use when users log in.
        /// </summary>
        public Theme Theme { get; set; }

        /// <summary>
        /// Gets or sets whether the Application should be run in full screen mode.
        /// </summary>
        public bool ShowMaximised { get; set; }

        /// <summary>
        /// Gets or sets whether the Application should include a resizable window border.
        /// </summary>
        public bool NoWindowResizing { get; set; }

        /// <summary>
        /// Gets or sets the percentage of the screen to fill for a maximised server.
        /// </summary>
        public int WindowPercent { get; set; } = 85;

        /// <summary>
        /// Gets or sets the language settings for the Application.
        /// </summary>
        public Language Language { get; set; } = new Language();
    }

    /// <summary>
    /// Specifies Language behavior for an Application.
    /// </summary>
    public class Language
    {
        /// <summary>
        /// Gets or sets whether the user should use the US flag instead of the English flag in language selector.
        /// </summary>
        public bool UseUSAFlag { get; set; }

        /// <summary>
        /// Gets or sets whether the user should use the Swiss flag instead of the German flag in language selector.
        /// </summary>
        public bool UseSwissFlag { get; set; }

        /// <summary>
        /// Gets or sets whether the last selected language should be retained.
        /// </summary>
        public bool RetainLastLanguage { get; set; }

        /// <summary>
        /// Gets or sets the default language to use for resource.
        /// </summary>
        public ValueBool<LanguageCode> UseLanguage { get; set; }
    }
}
