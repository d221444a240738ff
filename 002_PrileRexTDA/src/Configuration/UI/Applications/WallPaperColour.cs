namespace PrileRex.TDA.Configuration.UI.Applications
{
    using PrileRex.TDA.ComponentModel;

    /// <summary>
    /// Numbers follow position. Default2 is given the name PrilerexFiber through MemberName, so the
    /// stored name and the code name differ.
    /// </summary>
    public enum WallPaperColour
    {
        Default,
        Dark,
        Green,
        Blue,
        Pink,
        PrilerexReceiver,
        
        MetroLightGrey,
        MetroBlack,
        MetroBlue,
        MetroDarkGrey,
        MetroLimeGreen,
        MetroWhite,
        MetroPink,
        MetroLavender,
        MetroTeal,
        MetroTurquoise,

        /// <summary>
        /// Appended last so that the earlier values keep their numbers.
        /// </summary>
        [MemberName("PrilerexFiber")]
        Default2,
    }
}
