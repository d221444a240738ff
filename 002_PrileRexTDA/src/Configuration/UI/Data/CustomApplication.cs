/*
 * Holds the settings of a custom application entry in the data repository: icon, application and
 * start paths, arguments, window style and an AppX flag, with every string starting empty.
 */
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class CustomApplication : DataRepositoryElement, ISupportsAutoLaunch
    {
        public string CustomIcon { get; set; } = string.Empty;

        public string ApplicationPath { get; set; } = string.Empty;

        public string StartPath { get; set; } = string.Empty;

        public string Arguments { get; set; } = string.Empty;

        public ApplicationWindowStyle WindowStyle { get; set; } = ApplicationWindowStyle.Normal;

        public bool AppXInstalled { get; set; } = false;

        public CustomApplication()
        {
            // ElementType is set here rather than by callers, so every instance built this way
            // carries the Custom kind.
            ElementType = ElementType.Custom;
        }

        /// <summary>
        /// Both flags are fixed true; among the element kinds here, this is the only one that
        /// allows auto-relaunch.
        /// </summary>
        public bool CanAutoLaunch => true;

        public bool CanAutoRelaunch => true;
    }
}
