/*
 * One method builds a signed JWT from server details. The other takes a signed JWT string and an
 * HttpClient and asynchronously returns an access-token result.
 */
using System.Net.Http;
using System.Threading.Tasks;
using PrileRex.Authentication.AuthProviderDetails.Models.Okta;

namespace PrileRex.Authentication.AuthProviderDetails.Interfaces
{
    public interface IOktaServiceApp
    {
        IServiceAppResult GenerateSignedJWT(IServerAuthProviderDetails serverAuthProviderDetails);

        Task<IServiceAppResult> GetServiceAppAccessToken(IServerAuthProviderDetails serverAuthProviderDetails,  HttpClient httpClient, string signedJwt);
        
    }
}
