// Stand-in for DevExpress' DevExpress.Utils namespaces (Utils, Utils.Win, Utils.Svg, Utils.Behaviors, Utils.Menu) and
// DevExpress.LookAndFeel / DevExpress.Skins, on plain Windows Forms: appearance bags, super tool tips shown through a
// Windows Forms ToolTip, the flyout panel shown beside its owner control, and the designer-only components.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils.Win;

    public enum DefaultBoolean { Default, True, False }

    public enum GroupStyle { Default, Standard, Light, Title }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public enum FlyoutPanelButtonPanelLocation { Top, Bottom, Left, Right }

    /// <summary>Appearance options: which of the appearance values are used.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>The appearance of a control or of one of its parts; applied by the controls that honour it.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor && !BackColor.IsEmpty) control.BackColor = BackColor;
        }
    }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }

    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    /// <summary>A tool tip made of a title and text items; shown as the joined text of its items.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        internal string Title => Items.OfType<ToolTipTitleItem>().Select(i => i.Text).FirstOrDefault(t => !string.IsNullOrEmpty(t));

        internal string Body => string.Join(Environment.NewLine, Items.OfType<ToolTipItem>().Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    /// <summary>Shows the tool tips of the controls bound to it, through a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        internal static ToolTipController Default { get; } = new ToolTipController();

        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int ReshowDelay { get => toolTip.ReshowDelay; set => toolTip.ReshowDelay = value; }

        /// <summary>Binds the tip of a control: its plain text, else its super tip; the title goes before the text.</summary>
        internal void SetToolTip(Control control, string title, string text, SuperToolTip superTip)
        {
            if (string.IsNullOrEmpty(text) && superTip != null)
            {
                title = string.IsNullOrEmpty(title) ? superTip.Title : title;
                text = superTip.Body;
            }
            var tip = string.IsNullOrEmpty(title) ? text : string.IsNullOrEmpty(text) ? title : title + Environment.NewLine + text;
            toolTip.SetToolTip(control, string.IsNullOrEmpty(tip) ? null : tip);
        }

        internal void Remove(Control control) => toolTip.SetToolTip(control, null);

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Keeps the tool tip settings of a control and binds them to its controller (again as the mouse enters the
    /// control, so that items added to a super tip later are shown).</summary>
    internal sealed class ControlToolTip
    {
        private readonly Control owner;
        private ToolTipController controller;
        private string text, title;
        private SuperToolTip superTip;

        public ControlToolTip(Control owner)
        {
            this.owner = owner;
            owner.MouseEnter += (s, e) => Bind();
        }

        public ToolTipController Controller { get => controller; set { (controller ?? ToolTipController.Default).Remove(owner); controller = value; Bind(); } }
        public string Text { get => text; set { text = value; Bind(); } }
        public string Title { get => title; set { title = value; Bind(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Bind(); } }

        private void Bind() => (controller ?? ToolTipController.Default).SetToolTip(owner, title, text, superTip);
    }

    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; } = PopupToolWindowAnchor.TopLeft;
    }

    public class FlyoutPanelButtonOptions
    {
        public int ButtonPanelHeight { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; } = FlyoutPanelButtonPanelLocation.Top;
    }

    /// <summary>A panel that stays hidden until ShowPopup, which shows it beside its owner control.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();

        /// <summary>Shows the panel next to the owner control: at its right edge for a Right anchor, else under it
        /// (above it when there is no room below), kept inside the container.</summary>
        public void ShowPopup()
        {
            if (Parent == null && OwnerControl?.FindForm() is Form form) form.Controls.Add(this);
            if (Parent != null && OwnerControl != null && OwnerControl.Parent != null)
            {
                var owner = Parent.RectangleToClient(OwnerControl.Parent.RectangleToScreen(OwnerControl.Bounds));
                int x, y;
                if (Options.AnchorType == PopupToolWindowAnchor.Right)
                {
                    x = owner.Right - Width;
                    y = owner.Top;
                }
                else
                {
                    x = owner.Left;
                    y = owner.Bottom + Height <= Parent.ClientSize.Height ? owner.Bottom : owner.Top - Height;
                }
                x = Math.Max(0, Math.Min(x, Parent.ClientSize.Width - Width));
                y = Math.Max(0, y);
                Location = new Point(x, y);
            }
            Visible = true;
            BringToFront();
        }

        public void HidePopup() => Visible = false;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The content area of a flyout panel.</summary>
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { TopLeft, TopRight, Top, Left, Right, Bottom, Center, Control, Manual }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; kept as given (the stand-in draws only raster images).</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Behaviors
{
    using System.ComponentModel;

    /// <summary>Holds behaviours attached to controls; the forms attach none.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) => container?.Add(this);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Supplies the menus of the editors it is set on (a ribbon).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.LookAndFeel
{
    using System.ComponentModel;

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    /// <summary>The application's default look; Windows Forms' own look is used.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) => container?.Add(this);
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class SkinsNamespace { }
}
