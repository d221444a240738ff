/*
 * Holds a remote application entry: its RemoteApplicationType, the lines of its connection file
 * and an optional icon.
 */
using System.Collections.Generic;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class RemoteApplication : DataRepositoryElement, ISupportsAutoLaunch
    {
        public string CustomIcon { get; set; } = string.Empty;

        public RemoteApplication()
        {
            ElementType = ElementType.Remote;
        }

        public bool CanAutoLaunch => true;

        public bool CanAutoRelaunch => false;

        public RemoteApplicationType ApplicationType { get; set; }
        /// <summary>
        /// It has no initializer, so it is null until set, unlike the element's string properties.
        /// </summary>
        public List<string> ConnectionFile { get; set; }
    }
}
