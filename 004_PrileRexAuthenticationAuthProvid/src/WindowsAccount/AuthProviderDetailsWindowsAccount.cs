/*
 * Windows-account provider settings: allowed group names and a TransateSIDs flag, both plain
 * settable properties.
 */
using System.Collections.Generic;
using PrileRex.Authentication.AuthProviderDetails.LDAP;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using PrileRex.Authentication.AuthProviderDetails.LDAPv2;

namespace PrileRex.Authentication.AuthProviderDetails.WindowsAccount
{
    public class AuthProviderDetailsWindowsAccount 
    {
        public List<string> GroupAuthorisation { get; set; }
        public bool TransateSIDs { get; set; }
    }
}
