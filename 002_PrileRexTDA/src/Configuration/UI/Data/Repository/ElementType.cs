/*
 * Kinds of repository element numbered Remote 0 to InternalApp 4. There is no Invalid member, so
 * default(ElementType) is Remote.
 */
namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    using System.ComponentModel;
    
    public enum ElementType
    {
        [Description("Remote Application")]
        Remote,

        [Description("Custom Application")]
        Custom,

        [Description("Mapped Network Drive")]
        NetworkDrive,

        [Description("Website")]
        Website,

        [Description("TDA Application")]
        InternalApp,       
    }
}
