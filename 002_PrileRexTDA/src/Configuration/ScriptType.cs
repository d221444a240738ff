/*
 * No members are named; values appear only through casts, defaulting to 0.
 */
namespace PrileRex.TDA.Configuration
{
    public enum ScriptType
    {
    }
}
