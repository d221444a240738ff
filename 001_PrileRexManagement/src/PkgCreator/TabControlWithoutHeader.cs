using System.Drawing;
using System.Windows.Forms;

namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// A TabControl whose pages fill the whole control, so the tab headers don't show; pages are switched by
    /// SelectedIndex.
    /// </summary>
    public class TabControlWithoutHeader : TabControl
    {
        public override Rectangle DisplayRectangle => ClientRectangle;
    }
}
