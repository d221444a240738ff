/*
 * Its one member, Warning, gets value 0 and is the default.
 */
namespace PrileRex.TDA.Configuration.Analytics
{
    public enum DALogLevel
    {
        Warning
    }
}
