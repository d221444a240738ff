/*
 * Holds the kiosk bar settings: placement across displays, which tray and clock features are
 * blocked or shown, exclusion lists for window control and task buttons, grouping, stacking,
 * expand behaviour and the bar's content. Content is a DataRepositoryView, so the bar's items are
 * element ids arranged at the top level and in containers. A new configuration starts enabled,
 * with all blocking options off and Content seeded with two system-token entries.
 */
using System;
using System.Collections.Generic;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Appearance;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Kioskbar
{
    #region Kioskbar

    public sealed class KioskbarConfiguration
    {
        public bool Enabled { get; set; } = true;

        public bool UseAllDisplays { get; set; } = false;

        public bool AlwaysOnTop { get; set; } = false;

        public bool BlockTrayInteraction { get; set; } = false;

        public bool BlockBalloonTips { get; set; } = false;

        public bool BlockCalendar { get; set; } = false;

        public Clock TimeFormat { get; set; } = Clock.Hide;

        public DateDisplay DateFormat { get; set; } = DateDisplay.Hide;

        public bool AllowWindowControl { get; set; } = true;

        public bool AllowWindowControlExclusions { get; set; } = false;

        public List<string> WindowControlExclusions { get; set; } = new List<string>();

        public bool AllowTaskButtonExclusions { get; set; } = true;

        public List<string> TaskButtonExclusions { get; set; } = new List<string>();

        public bool UseGrouping { get; set; } = false;

        public ValueBool<int> Stacking { get; set; } = new ValueBool<int>(false, 5);

        public bool PrioritiseWhenHidden { get; set; } = false;

        public bool UseTaskPreview { get; set; } = false;

        public bool UseExpandOver { get; set; } = false;

        public bool UseExpandClick { get; set; } = false;

        public bool UseAutoExpand { get; set; } = false;

        public KioskbarHoverTime HoverTime { get; set; } = KioskbarHoverTime.Normal;

        public DataRepositoryView Content { get; set; } = new DataRepositoryView();

        /// <summary>
        /// Each new instance starts with two ids built from KioskbarContent system tokens, for
        /// TaskButtons and Notifications. They go straight into Content.Items, without the
        /// duplicate check that DataRepositoryView.Add performs.
        /// </summary>
        public KioskbarConfiguration()
        {
            var content1 = (Guid)SystemToken<FunctionalElements>.NewToken(SystemTokenClass.KioskbarContent, FunctionalElements.TaskButtons);
            var content2 = (Guid)SystemToken<FunctionalElements>.NewToken(SystemTokenClass.KioskbarContent, FunctionalElements.Notifications);

            Content.Items.Add(content1);
            Content.Items.Add(content2);
        }

        /// <summary>
        /// It has no initializer, so the delay starts at zero seconds.
        /// </summary>
        public int DelayStartupSeconds
        { 
            get;
            set; 
        }
    }

    #endregion Kioskbar
}
