namespace PrileRex.Authentication.AuthProviderDetails.OAuthClientSide
{
    /// <summary>
    /// Common base of the OAuth client-side settings (Azure, Okta and Ping).
    /// </summary>
    public class AuthProviderOAuthBase
    {
    }
}
