// Stand-in for DevExpress' DevExpress.XtraTab and DevExpress.XtraTab.ViewInfo namespaces on plain Windows Forms: the
// tab control and its pages; the selected page may be set before the pages are added. Also DevExpress.XtraWizard,
// imported but unused.
namespace DevExpress.XtraTab
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;

    public class PageAppearance
    {
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage { }

    /// <summary>A tab control of XtraTabPages; a SelectedTabPage set before its page is added is selected when it is.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage;

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        /// <summary>Raised when another page is selected, by the user or by code.</summary>
        public event EventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, e);
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                pendingPage = value;
                ApplyPendingPage();
            }
        }

        private void ApplyPendingPage()
        {
            if (pendingPage == null || !TabPages.Contains(pendingPage)) return;
            SelectedTab = pendingPage;
            pendingPage = null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyPendingPage();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ApplyPendingPage();
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class TabViewInfoNamespace { }
}

namespace DevExpress.XtraWizard
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class WizardNamespace { }
}
