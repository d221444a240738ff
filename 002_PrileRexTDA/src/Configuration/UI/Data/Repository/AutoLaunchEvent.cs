/*
 * Flags of launch triggers: None is 0 with an empty Description and is marked
 * EditorVisible(false).
 */
namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    using System;
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    [Flags]
    public enum AutoLaunchEvent
    {
        [EditorVisible(false)]
        [Description("")]
        None = 0,

        /// <summary>
        /// UIStart takes bit 0, value 1, so later triggers can take 2, 4 and so on.
        /// </summary>
        [Description("UI Start")]
        UIStart = (1 << 0),
    }
}
