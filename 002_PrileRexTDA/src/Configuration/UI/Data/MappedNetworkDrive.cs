/*
 * Holds a network drive mapping entry: the UNC path, a credential choice, and either a fixed drive
 * letter or a flag to use an available one.
 */
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class MappedNetworkDrive : DataRepositoryElement, ISupportsAutoLaunch
    {
        public string CustomIcon { get; set; } = string.Empty;

        public string UNCPath { get; set; } = string.Empty;

        public bool UseLDAPCredentails { get; set; } = false;

        public string DriveLetter { get; set; } = string.Empty;

        public bool UseAvailableDriveLetter { get; set; } = false;

        public MappedNetworkDrive()
        {
            ElementType = ElementType.NetworkDrive;
        }

        public bool CanAutoLaunch => true;

        /// <summary>
        /// It can be auto-launched but not auto-relaunched, unlike CustomApplication.
        /// </summary>
        public bool CanAutoRelaunch => false;
    }
}
