/*
 * Six language codes, numbered by position from EN at 0 to ES at 5.
 */
namespace PrileRex.TDA.Configuration.UI.Appearance
{
    public enum LanguageCode
    {
        EN,
        FR,
        NL,
        DE,
        IT,
        ES,
    }
}
