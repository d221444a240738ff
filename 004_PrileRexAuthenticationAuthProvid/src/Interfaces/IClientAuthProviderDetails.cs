/*
 * Lets a client-side provider detail type report which detail format, OAuth or Saml, it carries.
 */
using PrileRex.Authentication.AuthProviderDetails.LDAP;
using PrileRex.Authentication.AuthProviderDetails.LDAPv2;

namespace PrileRex.Authentication.AuthProviderDetails.Interfaces
{
    public interface IClientAuthProviderDetails
    {
        Enumerations.AuhtProviderDetailsType auhtProviderDetailsType { get; }
    }
}
