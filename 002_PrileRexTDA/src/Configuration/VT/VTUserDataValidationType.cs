/*
 * Five validation modes numbered 0 to 4, from None through RegEx. Because None is 0,
 * default(VTUserDataValidationType) is None.
 */
namespace PrileRex.TDA.Configuration.VT
{
    using System.ComponentModel;
        
    public enum VTUserDataValidationType
    {
        [Description("None")]
        None,

        [Description("Starts With")]
        StartsWith,
        
        [Description("Ends With")]
        EndsWith,

        [Description("Contains")]
        Contains,

        [Description("Regular Expression")]
        RegEx
    }
}
