/*
 * Selects whether automatic login happens and which account it uses.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum AutoLoginType
    {
        DoNothing,
        UseManagedAccount,
        UseCustomAccount,
        DontAutoLogin
    }
}
