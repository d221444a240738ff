/*
 * Gathers one settings object per identity provider into a single container, with a property each
 * for LDAP, LDAPv2, Azure, Ping, Okta and Windows account sign-in; none is set by default, so a
 * provider that is not configured stays null.
 */
using PrileRex.Authentication.AuthProviderDetails.LDAP;
using PrileRex.Authentication.AuthProviderDetails.LDAPv2;
using PrileRex.Authentication.AuthProviderDetails.OAuthClientSide;
using PrileRex.Authentication.AuthProviderDetails.WindowsAccount;

namespace PrileRex.Authentication.AuthProviderDetails
{
    public class AuthProviderDetails
    {
        public AuthProviderDetailsLDAP LDAP { get; set; }
        public AuthProviderDetailsAzure Azure { get; set; }
        public AuthProviderDetailsPing Ping { get; set; }
        public AuthProviderDetailsLDAPv2 LDAPv2 { get; set; }
        public AuthProviderDetailsWindowsAccount WindowsAccount { get; set; }
        public AuthProviderDetailsOkta Okta { get; set; }
    }
}
