// Stand-in for DevExpress' DevExpress.XtraBars, DevExpress.XtraBars.Ribbon and DevExpress.XtraBars.Ribbon.ViewInfo
// namespaces on plain Windows Forms: bar items and their links, and a ribbon that docks at the top of its form and shows
// the item links of its selected page's groups as flat buttons (caption, image, Enabled, Visibility, ItemClick).
namespace DevExpress.XtraBars
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils.Svg;

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        private Image image, largeImage;

        internal event EventHandler Changed;

        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// This value is never drawn, because the ribbon buttons take only Image or LargeImage,
        /// whereas DevExpress draws an item's SVG image.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>A command shown by the bars that link it; tells them when what they show changes.</summary>
    public class BarItem : Component
    {
        private string caption, hint;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public BarItem() => ImageOptions.Changed += (s, e) => OnChanged();

        internal event EventHandler Changed;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        /// <summary>
        /// The hint is kept but not shown: ribbon buttons get no tool tip, while DevExpress shows
        /// an item's hint as its tool tip.
        /// </summary>
        public string Hint { get => hint; set { hint = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Raises ItemClick as a click on the given link would.</summary>
        internal void PerformClick(BarItemLink link)
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool AllowDrawArrow { get; set; } = true;
        public bool AllowDrawArrowInMenu { get; set; } = true;
    }

    /// <summary>A button shown with its large image above its caption.</summary>
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarListItem : BarItem { }

    /// <summary>A place where an item is shown (in a page group or a menu).</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) => Item = item;
        public BarItem Item { get; }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum RibbonHitTest { None, ApplicationButton, PageHeader, PageGroup, Item, Toolbar }

    /// <summary>What was under the mouse in the ribbon.</summary>
    public class RibbonHitInfo
    {
        public RibbonHitInfo(RibbonHitTest hitTest) => HitTest = hitTest;

        public RibbonHitTest HitTest { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    /// <summary>A form with a ribbon docked at its top.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (Ribbon?.Parent == this) Ribbon.SendToBack();
            base.OnLoad(e);
        }
    }

    public class RibbonPageGroup
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// This is kept but not used: every group's links go into the single item row, whereas
        /// DevExpress lays a group out in the chosen number of rows.
        /// </summary>
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The group caption is not drawn. Groups after the first are set off only by a wider left
        /// margin (see Rebuild), whereas DevExpress shows the caption under each group.
        /// </summary>
        public string Text { get; set; }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>The ribbon's right-click menu: the ribbon offers no customization commands, so it holds no links.</summary>
    public class RibbonCustomizationPopupMenu
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(RibbonHitInfo hitInfo, RibbonCustomizationPopupMenu menu)
        {
            HitInfo = hitInfo;
            CustomizationMenu = menu;
        }

        public RibbonHitInfo HitInfo { get; }
        public RibbonCustomizationPopupMenu CustomizationMenu { get; }
    }

    /// <summary>The ribbon: a row of page headers (unless hidden) over a row with the item links of the selected page's
    /// groups as flat buttons (large items show their large image above the caption). Items with Visibility Never are not
    /// shown, disabled items are greyed, a click raises the item's ItemClick. It docks at the top and rebuilds itself
    /// when an item changes.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly FlowLayoutPanel headerRow = NewRow();
        private readonly FlowLayoutPanel itemRow = NewRow();
        private readonly HashSet<BarItem> watched = new HashSet<BarItem>();
        private int initCount;
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(itemRow);
            Controls.Add(headerRow);
            itemRow.MouseUp += (s, e) => OnRowMouseUp(RibbonHitTest.PageGroup, e);
            headerRow.MouseUp += (s, e) => OnRowMouseUp(RibbonHitTest.PageHeader, e);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItem SearchEditItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        /// <summary>
        /// This is kept for its settings only: no quick access toolbar is drawn, unlike DevExpress.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>
        /// This is kept but not read: this ribbon cannot be minimized to its page headers, unlike
        /// DevExpress.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; } = true;
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public bool ShowQatLocationSelector { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;

        private ShowPageHeadersMode showPageHeadersMode;
        public ShowPageHeadersMode ShowPageHeadersMode { get => showPageHeadersMode; set { showPageHeadersMode = value; Rebuild(); } }

        /// <summary>
        /// This is private here, where DevExpress makes SelectedPage public. A selected page that
        /// has been removed from Pages falls back to the first page, or to null when there are
        /// none.
        /// </summary>
        private RibbonPage SelectedPage
        {
            get => selectedPage != null && Pages.Contains(selectedPage) ? selectedPage : Pages.FirstOrDefault();
            set { selectedPage = value; Rebuild(); }
        }

        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

        void ISupportInitialize.BeginInit() => initCount++;

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0) initCount--;
            Rebuild();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }

        private static FlowLayoutPanel NewRow() => new FlowLayoutPanel { Dock = DockStyle.Top, WrapContents = false, Padding = new Padding(2) };

        private static Button NewButton(string text, System.Drawing.Image image, bool large) => new Button
        {
            Text = text ?? string.Empty,
            Image = image,
            TextImageRelation = image == null ? TextImageRelation.Overlay : large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
            FlatStyle = FlatStyle.Flat,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            Margin = new Padding(1),
        };

        private void OnItemChanged(object sender, EventArgs e)
        {
            if (InvokeRequired) BeginInvoke(new Action(Rebuild));
            else Rebuild();
        }

        /// <summary>Shows the pages and the selected page's item links as they are now.</summary>
        private void Rebuild()
        {
            if (initCount > 0) return;
            var page = SelectedPage;
            headerRow.Controls.Clear();
            foreach (var p in Pages)
            {
                var header = NewButton(p.Text, null, false);
                header.FlatAppearance.BorderSize = p == page ? 1 : 0;
                header.Click += (s, e) => SelectedPage = p;
                headerRow.Controls.Add(header);
            }
            headerRow.Visible = showPageHeadersMode == ShowPageHeadersMode.Show
                || (showPageHeadersMode == ShowPageHeadersMode.Default && Pages.Count > 0)
                || (showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages && Pages.Count > 1);

            itemRow.Controls.Clear();
            foreach (var group in page?.Groups ?? Enumerable.Empty<RibbonPageGroup>())
            {
                var first = true;
                foreach (var link in group.ItemLinks)
                {
                    var item = link.Item;
                    if (watched.Add(item)) item.Changed += OnItemChanged;
                    if (!link.Visible || item.Visibility == BarItemVisibility.Never || item.Visibility == BarItemVisibility.OnlyInCustomizing) continue;
                    var large = item is BarLargeButtonItem;
                    var button = NewButton(item.Caption, large ? item.ImageOptions.LargeImage ?? item.ImageOptions.Image : item.ImageOptions.Image, large);
                    button.FlatAppearance.BorderSize = 0;
                    button.Enabled = item.Enabled;
                    if (first && itemRow.Controls.Count > 0) button.Margin = new Padding(12, 1, 1, 1);
                    first = false;
                    button.Click += (s, e) => item.PerformClick(link);
                    button.MouseUp += (s, e) => OnRowMouseUp(RibbonHitTest.Item, e);
                    itemRow.Controls.Add(button);
                }
            }
            headerRow.Height = RowHeight(headerRow);
            itemRow.Height = RowHeight(itemRow);
            foreach (Control button in itemRow.Controls) button.MinimumSize = new System.Drawing.Size(0, itemRow.Height - itemRow.Padding.Vertical - button.Margin.Vertical);
            Height = (headerRow.Visible ? headerRow.Height : 0) + itemRow.Height;
        }

        private static int RowHeight(FlowLayoutPanel row) =>
            row.Padding.Vertical + Math.Max(20, row.Controls.Cast<Control>().Select(c => c.GetPreferredSize(System.Drawing.Size.Empty).Height + c.Margin.Vertical).DefaultIfEmpty(0).Max());

        private void OnRowMouseUp(RibbonHitTest hit, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            ShowCustomizationMenu?.Invoke(this, new RibbonCustomizationMenuEventArgs(new RibbonHitInfo(hit), new RibbonCustomizationPopupMenu()));
        }
    }
}
