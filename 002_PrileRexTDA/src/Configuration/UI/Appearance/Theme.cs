/*
 * Eleven theme names numbered by position, so Grey is 0 and the last member is 10; no member is
 * marked as a default.
 */
namespace PrileRex.TDA.Configuration.UI.Appearance
{
    public enum Theme
    {
        Grey,
        Black,
        Foggy,

        Office2010Black,
        Office2010Blue,
        Office2010Silver,

        Office2007Black,
        Office2007Blue,
        Office2007Green,
        Office2007Pink,
        Office2007Silver,
    }
}
