/*
 * Holds five app-permission settings, each a PrivacySettingValues that starts at NotSet. Each
 * property carries a System.ComponentModel DescriptionAttribute with display text that code can
 * read through reflection.
 */
namespace PrileRex.TDA.Configuration
{
    using ComponentModel = System.ComponentModel;

    public sealed class PrivacySettings
    {
        /// <summary>
        /// Because every entry starts at NotSet, a new instance keeps untouched settings apart from
        /// explicit choices.
        /// </summary>
        [ComponentModel.Description("Let Windows Apps access the Camera")]
        public PrivacySettingValues LetAppsAccessCamera { get; set; } = PrivacySettingValues.NotSet;

        [ComponentModel.Description("Let Windows Apps access the Microphone")]
        public PrivacySettingValues LetAppsAccessMicrophone { get; set; } = PrivacySettingValues.NotSet;

        [ComponentModel.Description("Let Windows Apps control Radios")]
        public PrivacySettingValues LetAppsAccessRadios { get; set; } = PrivacySettingValues.NotSet;

        [ComponentModel.Description("Let Windows Apps make Phone Calls")]
        public PrivacySettingValues LetAppsAccessPhone { get; set; } = PrivacySettingValues.NotSet;

        [ComponentModel.Description("Let Windows Apps access Location")]
        public PrivacySettingValues LetAppsAccessLocation { get; set; } = PrivacySettingValues.NotSet;
    }
}
