/*
 * Two user data kinds: String at 0, and Combo, labelled Selection, at 1.
 */
namespace PrileRex.TDA.Configuration.VT
{
    using System.ComponentModel;

    public enum VTUserDataType
    {
        [Description("String")]
        String,
        [Description("Selection")]
        Combo
    }
}
