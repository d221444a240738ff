/*
 * Declares the server-side provider settings an implementation must hold: client id, client secret
 * id, authorised groups and audience.
 */
using System.Collections.Generic;

namespace PrileRex.Authentication.AuthProviderDetails.Interfaces
{
    public interface IServerAuthProviderDetails
    {
        public string ClientId { get; set; }
     
       
        public string ClientSecretId { get; set; }

        List<string> GroupAuthorisation { get; set; }

        string Audience { get; set; }
    }
}
