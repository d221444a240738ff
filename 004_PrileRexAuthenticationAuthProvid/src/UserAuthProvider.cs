using static PrileRex.Authentication.AuthProviderDetails.Enumerations;

namespace PrileRex.Authentication.AuthProviderDetails
{
    /// <summary>
    /// A sign-in provider of a device group: its kind and the settings block for that kind.
    /// </summary>
    public class UserAuthProvider
    {
        public string Name { get; set; }
        public AuthProviderType Type { get; set; }
        public AuthProviderDetails Details { get; set; }
    }
}
