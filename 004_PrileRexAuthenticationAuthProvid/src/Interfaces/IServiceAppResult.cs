/*
 * Reports a service-app operation's outcome as a success flag, error code, description and
 * provider type.
 */
namespace PrileRex.Authentication.AuthProviderDetails.Interfaces
{
    public interface IServiceAppResult
    {
        bool Result { get; }

        Enumerations.ServiceAppErrorType ErrorType { get; }
        string Description { get; }

        Enumerations.AuthProviderType AuthProviderType { get;  }
    }
}
