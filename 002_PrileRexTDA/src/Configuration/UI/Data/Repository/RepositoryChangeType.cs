/*
 * Three change kinds, Add, Update and Remove, numbered 0 to 2.
 */
namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public enum RepositoryChangeType
    {
        Add,
        Update,
        Remove
    }
}
