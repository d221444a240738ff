/*
 * Status bar containers: Invalid at 0 is marked EditorVisible(false), then AlignLeft is 1 and
 * AlignRight is 2.
 */
namespace PrileRex.TDA.Configuration.UI.Appearance
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    public enum StatusBarContainers
    {
        [EditorVisible(false)]
        Invalid,

        [Description("Left Aligned Content")]
        AlignLeft,

        [Description("Right Aligned Content")]
        AlignRight
    }
}
