/*
 * Holds every repository element of the configuration, one list per kind, plus the auto-launch
 * settings, which are kept apart from the elements. Each element list carries an EditorCategory
 * attribute naming the same ElementType that its element class sets in its constructor, while
 * AutoLaunchItems has no such attribute. All lists start empty rather than null.
 */
using System.Collections.Generic;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class DataRepository
    {
        [EditorCategory(ElementType.Custom)]
        public List<CustomApplication> CustomApplications { get; set; } = new List<CustomApplication>();

        [EditorCategory(ElementType.Remote)]
        public List<RemoteApplication> RemoteApplications { get; set; } = new List<RemoteApplication>();

        [EditorCategory(ElementType.NetworkDrive)]
        public List<MappedNetworkDrive> NetworkDrives { get; set; } = new List<MappedNetworkDrive>();

        [EditorCategory(ElementType.Website)]
        public List<WebSiteLink> WebSites { get; set; } = new List<WebSiteLink>();

        [EditorCategory(ElementType.InternalApp)]
        public List<InternalApplication> InternalApplications { get; set; } = new List<InternalApplication>();

        public List<AutoLaunchEntry> AutoLaunchItems { get; set; } = new List<AutoLaunchEntry>();
    }
}
