/*
 * No members are declared; instances differ only by reference identity.
 */
namespace PrileRex.TDA.Configuration.Analytics
{
    public class UserNotificationServiceConfig
    {
    }
}
