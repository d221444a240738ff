/*
 * Holds install-timing flags and a deferral option; CanDefer, a struct, starts disabled with 0.
 */
namespace PrileRex.TDA.Configuration
{
    public class PackageConfiguration
    {
        public bool InstallOnUILaunch { get; set; }
        public bool InstallOnUIClose { get; set; }
        public ValueBool<int> CanDefer { get; set; }
        public bool DontShowInstallPackageListCantDefer { get; set; }
    }
}
