/*
 * Whether operation starts on user request or stays always on.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum OperationMode
    {
        UserInitiated,
        AlwaysOn
    }
}
