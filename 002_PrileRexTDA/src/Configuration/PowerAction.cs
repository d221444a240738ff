/*
 * Has no named actions; default instances of it equal 0.
 */
namespace PrileRex.TDA.Configuration
{
    public enum PowerAction
    {
    }
}
