/*
 * Kind of software package: machine, user, secure or virtual.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum SoftwarePackageType
    {
        MachineSoftwarePackage,
        UserSoftwarePackage,
        SecurePackage,
        VirtualPackage
    }
}
