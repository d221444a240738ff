namespace PrileRex.Management.PkgCreator
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Win;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using DevExpress.XtraRichEdit.Commands.Internal;
    using DevExpress.XtraRichEdit.Design;
    using DevExpress.XtraRichEdit.Forms;
    using DevExpress.XtraRichEdit.Services;
    using DevExpress.XtraRichEdit.UI;

    public partial class frmPkgCreator : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPkgCreator));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("PackageRoot");
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.cmsAddRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmsAddRemoveRules = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddRules = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditRules = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveRules = new System.Windows.Forms.ToolStripMenuItem();
            this.sfdSavePkg = new System.Windows.Forms.SaveFileDialog();
            this.buttonNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.xtpUninstallScript = new DevExpress.XtraTab.XtraTabPage();
            this.cbeUninstallScriptType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOpenPkg = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonSaveAs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnNewPkg = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiPackageExamples = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMigratePkg = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewVirtualDisk = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemRichEditFontSizeEdit1 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            this.displayForReviewModeComboBox1 = new DevExpress.XtraRichEdit.UI.DisplayForReviewModeComboBox();
            this.repositoryItemBorderLineStyle1 = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle();
            this.repositoryItemBorderLineWeight1 = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight();
            this.repositoryItemFloatingObjectOutlineWeight1 = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.recUninstallScript = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtpInstallScript = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbeInstallScriptType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.recInstallScript = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtpInstallFiles = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvPackageRoot = new System.Windows.Forms.TreeView();
            this.lvInstallFiles = new System.Windows.Forms.ListView();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chSize = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chVersion = new System.Windows.Forms.ColumnHeader();
            this.chPath = new System.Windows.Forms.ColumnHeader();
            this.xtpRules = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rtbExpression = new System.Windows.Forms.RichTextBox();
            this.sbTestExpression = new DevExpress.XtraEditors.SimpleButton();
            this.sbInsertExpression = new DevExpress.XtraEditors.SimpleButton();
            this.lvRules = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chTestType = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxExpressions = new DevExpress.XtraEditors.ListBoxControl();
            this.xtpPkgInfo = new DevExpress.XtraTab.XtraTabPage();
            this.lcUninstall2 = new DevExpress.XtraEditors.LabelControl();
            this.lcUninstall = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ceRebootNowUninstall = new DevExpress.XtraEditors.CheckEdit();
            this.ceRebootRequiredUninstall = new DevExpress.XtraEditors.CheckEdit();
            this.lcPkgType = new DevExpress.XtraEditors.LabelControl();
            this.ceRebootNow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ceRebootRequired = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tePublisher = new System.Windows.Forms.TextBox();
            this.teDescription = new System.Windows.Forms.TextBox();
            this.teVersion = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new System.Windows.Forms.TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtcWizard = new DevExpress.XtraTab.XtraTabControl();
            this.xtpInstallType = new DevExpress.XtraTab.XtraTabPage();
            this.ceRunExe = new DevExpress.XtraEditors.CheckEdit();
            this.ceInstallMsi = new DevExpress.XtraEditors.CheckEdit();
            this.ceInstallScript = new DevExpress.XtraEditors.CheckEdit();
            this.gcRunExe = new DevExpress.XtraEditors.GroupControl();
            this.sbAddExe = new System.Windows.Forms.Button();
            this.teCmdLineExe = new DevExpress.XtraEditors.TextEdit();
            this.lcCmdLineExe = new DevExpress.XtraEditors.LabelControl();
            this.lcExeFileName = new DevExpress.XtraEditors.LabelControl();
            this.teExeFileName = new DevExpress.XtraEditors.TextEdit();
            this.gcInstallMSI = new DevExpress.XtraEditors.GroupControl();
            this.btnAddMsiFile = new System.Windows.Forms.Button();
            this.teCmdLineMsi = new DevExpress.XtraEditors.TextEdit();
            this.lcCmdLineMsi = new DevExpress.XtraEditors.LabelControl();
            this.lcMsiFilename = new DevExpress.XtraEditors.LabelControl();
            this.teMsiFile = new DevExpress.XtraEditors.TextEdit();
            this.xtpUninstallType = new DevExpress.XtraTab.XtraTabPage();
            this.ceUninstallExe = new DevExpress.XtraEditors.CheckEdit();
            this.gcUninstallExe = new DevExpress.XtraEditors.GroupControl();
            this.teCmdExeUninstall = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.sbAddExeUninstall = new System.Windows.Forms.Button();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teExeUninstall = new DevExpress.XtraEditors.TextEdit();
            this.ceUninstallScript = new DevExpress.XtraEditors.CheckEdit();
            this.ceUninstallMsi = new DevExpress.XtraEditors.CheckEdit();
            this.gcUninstallMsi = new DevExpress.XtraEditors.GroupControl();
            this.sbAddMsiUninstall = new System.Windows.Forms.Button();
            this.teCmdMsiUninstall = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teMsiUninstall = new DevExpress.XtraEditors.TextEdit();
            this.xtpReadMe = new DevExpress.XtraTab.XtraTabPage();
            this.recReadMe = new DevExpress.XtraRichEdit.RichEditControl();
            this.sbDtSelectorUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.fpDatePicker = new DevExpress.Utils.FlyoutPanel();
            this.flyoutpanel1 = new DevExpress.Utils.FlyoutPanelControl();
            this.sbVersionUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.teVersionSelector = new DevExpress.XtraEditors.TextEdit();
            this.fpSelectVersion = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.cmsAddRemove.SuspendLayout();
            this.cmsAddRemoveRules.SuspendLayout();
            this.xtpUninstallScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUninstallScriptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayForReviewModeComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBorderLineStyle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBorderLineWeight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFloatingObjectOutlineWeight1)).BeginInit();
            this.xtpInstallScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInstallScriptType.Properties)).BeginInit();
            this.xtpInstallFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.xtpRules.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxExpressions)).BeginInit();
            this.xtpPkgInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNowUninstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequiredUninstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcWizard)).BeginInit();
            this.xtcWizard.SuspendLayout();
            this.xtpInstallType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRunExe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInstallMsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInstallScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRunExe)).BeginInit();
            this.gcRunExe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdLineExe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExeFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallMSI)).BeginInit();
            this.gcInstallMSI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdLineMsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMsiFile.Properties)).BeginInit();
            this.xtpUninstallType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallExe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUninstallExe)).BeginInit();
            this.gcUninstallExe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdExeUninstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExeUninstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallMsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUninstallMsi)).BeginInit();
            this.gcUninstallMsi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdMsiUninstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMsiUninstall.Properties)).BeginInit();
            this.xtpReadMe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDatePicker)).BeginInit();
            this.fpDatePicker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutpanel1)).BeginInit();
            this.flyoutpanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVersionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSelectVersion)).BeginInit();
            this.fpSelectVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.SuspendLayout();
            this.cmsAddRemove.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsAddRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewFolder,
            this.tsmiAddFolder,
            this.tsmiAddFiles,
            this.tsmiRename,
            this.tsmiRemove});
            this.cmsAddRemove.Name = "cmsAddRemove";
            this.cmsAddRemove.Size = new System.Drawing.Size(155, 124);
            this.cmsAddRemove.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAddRemove_Opening);
            // 
            // tsmiNewFolder
            // 
            this.tsmiNewFolder.Name = "tsmiNewFolder";
            this.tsmiNewFolder.Size = new System.Drawing.Size(154, 24);
            this.tsmiNewFolder.Text = "New Folder";
            this.tsmiNewFolder.Click += new System.EventHandler(this.newFolderToolStripMenuItem_Click);
            // 
            // tsmiAddFolder
            // 
            this.tsmiAddFolder.Name = "tsmiAddFolder";
            this.tsmiAddFolder.Size = new System.Drawing.Size(154, 24);
            this.tsmiAddFolder.Text = "Add Folder";
            this.tsmiAddFolder.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // tsmiAddFiles
            // 
            this.tsmiAddFiles.Name = "tsmiAddFiles";
            this.tsmiAddFiles.Size = new System.Drawing.Size(154, 24);
            this.tsmiAddFiles.Text = "Add Files";
            this.tsmiAddFiles.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
            // 
            // tsmiRename
            // 
            this.tsmiRename.Name = "tsmiRename";
            this.tsmiRename.Size = new System.Drawing.Size(154, 24);
            this.tsmiRename.Text = "Rename";
            this.tsmiRename.Click += new System.EventHandler(this.tsmiRename_Click);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(154, 24);
            this.tsmiRemove.Text = "Remove";
            this.tsmiRemove.Click += new System.EventHandler(this.tsmiRemove_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Device_16px.png");
            this.imageList1.Images.SetKeyName(1, "Folder_16px.png");
            // 
            // cmsAddRemoveRules
            // 
            this.cmsAddRemoveRules.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsAddRemoveRules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddRules,
            this.tsmiEditRules,
            this.tsmiRemoveRules});
            this.cmsAddRemoveRules.Name = "cmsAddRemove";
            this.cmsAddRemoveRules.Size = new System.Drawing.Size(133, 76);
            this.cmsAddRemoveRules.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAddRemoveRules_Opening);
            // 
            // tsmiAddRules
            // 
            this.tsmiAddRules.Name = "tsmiAddRules";
            this.tsmiAddRules.Size = new System.Drawing.Size(132, 24);
            this.tsmiAddRules.Text = "Add...";
            this.tsmiAddRules.Click += new System.EventHandler(this.tsmiAddRules_Click);
            // 
            // tsmiEditRules
            // 
            this.tsmiEditRules.Name = "tsmiEditRules";
            this.tsmiEditRules.Size = new System.Drawing.Size(132, 24);
            this.tsmiEditRules.Text = "Edit...";
            this.tsmiEditRules.Visible = false;
            this.tsmiEditRules.Click += new System.EventHandler(this.tsmiEditRules_Click);
            // 
            // tsmiRemoveRules
            // 
            this.tsmiRemoveRules.Name = "tsmiRemoveRules";
            this.tsmiRemoveRules.Size = new System.Drawing.Size(132, 24);
            this.tsmiRemoveRules.Text = "Remove";
            this.tsmiRemoveRules.Visible = false;
            this.tsmiRemoveRules.Click += new System.EventHandler(this.tsmiRemoveRules_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Caption = "New Package";
            this.buttonNew.Id = 9;
            this.buttonNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.ImageOptions.Image")));
            this.buttonNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonNew.ImageOptions.LargeImage")));
            this.buttonNew.Name = "buttonNew";
            // 
            // xtpUninstallScript
            // 
            this.xtpUninstallScript.Controls.Add(this.cbeUninstallScriptType);
            this.xtpUninstallScript.Controls.Add(this.labelControl14);
            this.xtpUninstallScript.Controls.Add(this.labelControl1);
            this.xtpUninstallScript.Controls.Add(this.recUninstallScript);
            this.xtpUninstallScript.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtpUninstallScript.Name = "xtpUninstallScript";
            this.xtpUninstallScript.Size = new System.Drawing.Size(1042, 429);
            this.xtpUninstallScript.Text = "Uninstall Script";
            // 
            // cbeUninstallScriptType
            // 
            this.cbeUninstallScriptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeUninstallScriptType.EditValue = ".ps1";
            this.cbeUninstallScriptType.Location = new System.Drawing.Point(975, 13);
            this.cbeUninstallScriptType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbeUninstallScriptType.MenuManager = this.ribbonControl1;
            this.cbeUninstallScriptType.Name = "cbeUninstallScriptType";
            this.cbeUninstallScriptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeUninstallScriptType.Properties.Items.AddRange(new object[] {
            ".ps1",
            ".vbs"});
            this.cbeUninstallScriptType.Size = new System.Drawing.Size(55, 22);
            this.cbeUninstallScriptType.TabIndex = 10;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnOpenPkg,
            this.buttonSaveAs,
            this.btnNewPkg,
            this.bbiPackageExamples,
            this.bbiMigratePkg,
            this.btnNewVirtualDisk});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl1.MaxItemId = 287;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 385;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemRichEditFontSizeEdit1,
            this.displayForReviewModeComboBox1,
            this.repositoryItemBorderLineStyle1,
            this.repositoryItemBorderLineWeight1,
            this.repositoryItemFloatingObjectOutlineWeight1});
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1044, 166);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbonControl1_ShowCustomizationMenu);
            // 
            // btnOpenPkg
            // 
            this.btnOpenPkg.Caption = "Open Package";
            this.btnOpenPkg.Id = 6;
            this.btnOpenPkg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPkg.ImageOptions.Image")));
            this.btnOpenPkg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenPkg.ImageOptions.LargeImage")));
            this.btnOpenPkg.Name = "btnOpenPkg";
            this.btnOpenPkg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenPkg_ItemClick);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Caption = "Save As...";
            this.buttonSaveAs.Id = 8;
            this.buttonSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveAs.ImageOptions.Image")));
            this.buttonSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveAs.ImageOptions.LargeImage")));
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonSaveAs_ItemClick);
            // 
            // btnNewPkg
            // 
            this.btnNewPkg.Caption = "New Package";
            this.btnNewPkg.Id = 9;
            this.btnNewPkg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewPkg.ImageOptions.Image")));
            this.btnNewPkg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewPkg.ImageOptions.LargeImage")));
            this.btnNewPkg.Name = "btnNewPkg";
            this.btnNewPkg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPkg_ItemClick);
            // 
            // bbiPackageExamples
            // 
            this.bbiPackageExamples.Caption = "Packages Example";
            this.bbiPackageExamples.Id = 5;
            this.bbiPackageExamples.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiPackageExamples.ImageOptions.Image")));
            this.bbiPackageExamples.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiPackageExamples.ImageOptions.LargeImage")));
            this.bbiPackageExamples.Name = "bbiPackageExamples";
            this.bbiPackageExamples.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiPackageExamples.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPackageExamples_ItemClick);
            // 
            // bbiMigratePkg
            // 
            this.bbiMigratePkg.AllowDrawArrow = false;
            this.bbiMigratePkg.AllowDrawArrowInMenu = false;
            this.bbiMigratePkg.AllowRightClickInMenu = false;
            this.bbiMigratePkg.Caption = "Migrate Package";
            this.bbiMigratePkg.Id = 285;
            this.bbiMigratePkg.Name = "bbiMigratePkg";
            this.bbiMigratePkg.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiMigratePkg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMigratePkg_ItemClick);
            // 
            // btnNewVirtualDisk
            // 
            this.btnNewVirtualDisk.Caption = "Create Virtual Disk";
            this.btnNewVirtualDisk.Id = 286;
            this.btnNewVirtualDisk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewVirtualDisk.ImageOptions.SvgImage")));
            this.btnNewVirtualDisk.Name = "btnNewVirtualDisk";
            this.btnNewVirtualDisk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewVirtualDisk_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewPkg);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenPkg);
            this.ribbonPageGroup1.ItemLinks.Add(this.buttonSaveAs);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiPackageExamples);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewVirtualDisk);
            this.ribbonPageGroup1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemRichEditFontSizeEdit1
            // 
            this.repositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            this.repositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRichEditFontSizeEdit1.Control = null;
            this.repositoryItemRichEditFontSizeEdit1.Name = "repositoryItemRichEditFontSizeEdit1";
            // 
            // displayForReviewModeComboBox1
            // 
            this.displayForReviewModeComboBox1.AutoHeight = false;
            this.displayForReviewModeComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.displayForReviewModeComboBox1.Name = "displayForReviewModeComboBox1";
            this.displayForReviewModeComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemBorderLineStyle1
            // 
            this.repositoryItemBorderLineStyle1.AutoHeight = false;
            this.repositoryItemBorderLineStyle1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemBorderLineStyle1.Control = null;
            this.repositoryItemBorderLineStyle1.Name = "repositoryItemBorderLineStyle1";
            // 
            // repositoryItemBorderLineWeight1
            // 
            this.repositoryItemBorderLineWeight1.AutoHeight = false;
            this.repositoryItemBorderLineWeight1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemBorderLineWeight1.Control = null;
            this.repositoryItemBorderLineWeight1.Name = "repositoryItemBorderLineWeight1";
            // 
            // repositoryItemFloatingObjectOutlineWeight1
            // 
            this.repositoryItemFloatingObjectOutlineWeight1.AutoHeight = false;
            this.repositoryItemFloatingObjectOutlineWeight1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFloatingObjectOutlineWeight1.Control = null;
            this.repositoryItemFloatingObjectOutlineWeight1.Name = "repositoryItemFloatingObjectOutlineWeight1";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(914, 16);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(28, 16);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "Type";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(1474, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Type:";
            // 
            // recUninstallScript
            // 
            this.recUninstallScript.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.recUninstallScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recUninstallScript.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.recUninstallScript.Location = new System.Drawing.Point(-1, 41);
            this.recUninstallScript.Margin = new System.Windows.Forms.Padding(4);
            this.recUninstallScript.MenuManager = this.ribbonControl1;
            this.recUninstallScript.Name = "recUninstallScript";
            this.recUninstallScript.Size = new System.Drawing.Size(1044, 386);
            this.recUninstallScript.TabIndex = 1;
            this.recUninstallScript.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.recUninstallScript_PopupMenuShowing);
            // 
            // xtpInstallScript
            // 
            this.xtpInstallScript.Controls.Add(this.labelControl13);
            this.xtpInstallScript.Controls.Add(this.cbeInstallScriptType);
            this.xtpInstallScript.Controls.Add(this.labelControl46);
            this.xtpInstallScript.Controls.Add(this.recInstallScript);
            this.xtpInstallScript.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtpInstallScript.Name = "xtpInstallScript";
            this.xtpInstallScript.Size = new System.Drawing.Size(1042, 429);
            this.xtpInstallScript.Text = "Install Script";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(914, 16);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(28, 16);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "Type";
            // 
            // cbeInstallScriptType
            // 
            this.cbeInstallScriptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeInstallScriptType.EditValue = ".ps1";
            this.cbeInstallScriptType.Location = new System.Drawing.Point(975, 13);
            this.cbeInstallScriptType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbeInstallScriptType.MenuManager = this.ribbonControl1;
            this.cbeInstallScriptType.Name = "cbeInstallScriptType";
            this.cbeInstallScriptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInstallScriptType.Properties.Items.AddRange(new object[] {
            ".ps1",
            ".vbs"});
            this.cbeInstallScriptType.Size = new System.Drawing.Size(55, 22);
            this.cbeInstallScriptType.TabIndex = 7;
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl46.Location = new System.Drawing.Point(1474, 14);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(33, 16);
            this.labelControl46.TabIndex = 5;
            this.labelControl46.Text = "Type:";
            // 
            // recInstallScript
            // 
            this.recInstallScript.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.recInstallScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recInstallScript.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.recInstallScript.Location = new System.Drawing.Point(-1, 44);
            this.recInstallScript.Margin = new System.Windows.Forms.Padding(4);
            this.recInstallScript.MenuManager = this.ribbonControl1;
            this.recInstallScript.Name = "recInstallScript";
            this.recInstallScript.Options.CopyPaste.InsertOptions = DevExpress.XtraRichEdit.API.Native.InsertOptions.KeepSourceFormatting;
            this.recInstallScript.Size = new System.Drawing.Size(1043, 385);
            this.recInstallScript.TabIndex = 1;
            this.recInstallScript.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.recInstallScript_PopupMenuShowing);
            // 
            // xtpInstallFiles
            // 
            this.xtpInstallFiles.Controls.Add(this.splitContainerControl1);
            this.xtpInstallFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtpInstallFiles.Name = "xtpInstallFiles";
            this.xtpInstallFiles.Size = new System.Drawing.Size(1042, 429);
            this.xtpInstallFiles.Text = "Install Files";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tvPackageRoot);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.lvInstallFiles);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1042, 429);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // tvPackageRoot
            // 
            this.tvPackageRoot.BackColor = System.Drawing.SystemColors.Menu;
            this.tvPackageRoot.ContextMenuStrip = this.cmsAddRemove;
            this.tvPackageRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPackageRoot.HideSelection = false;
            this.tvPackageRoot.ImageIndex = 0;
            this.tvPackageRoot.ImageList = this.imageList1;
            this.tvPackageRoot.Location = new System.Drawing.Point(0, 0);
            this.tvPackageRoot.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tvPackageRoot.Name = "tvPackageRoot";
            treeNode1.Name = "PackageRoot";
            treeNode1.Text = "PackageRoot";
            this.tvPackageRoot.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvPackageRoot.SelectedImageIndex = 0;
            this.tvPackageRoot.Size = new System.Drawing.Size(150, 429);
            this.tvPackageRoot.TabIndex = 0;
            this.tvPackageRoot.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.tvPackageRoot.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // lvInstallFiles
            // 
            this.lvInstallFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chSize,
            this.chType,
            this.chVersion,
            this.chPath});
            this.lvInstallFiles.ContextMenuStrip = this.cmsAddRemove;
            this.lvInstallFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInstallFiles.FullRowSelect = true;
            this.lvInstallFiles.GridLines = true;
            this.lvInstallFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvInstallFiles.Location = new System.Drawing.Point(0, 0);
            this.lvInstallFiles.Margin = new System.Windows.Forms.Padding(4);
            this.lvInstallFiles.Name = "lvInstallFiles";
            this.lvInstallFiles.Size = new System.Drawing.Size(880, 429);
            this.lvInstallFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvInstallFiles.TabIndex = 9;
            this.lvInstallFiles.UseCompatibleStateImageBehavior = false;
            this.lvInstallFiles.View = System.Windows.Forms.View.Details;
            // 
            // chFileName
            // 
            this.chFileName.Text = "Name";
            this.chFileName.Width = 150;
            // 
            // chSize
            // 
            this.chSize.Text = "Size";
            // 
            // chType
            // 
            this.chType.Text = "Type";
            // 
            // chVersion
            // 
            this.chVersion.Text = "Version";
            // 
            // chPath
            // 
            this.chPath.Text = "Physical Path";
            this.chPath.Width = 150;
            // 
            // xtpRules
            // 
            this.xtpRules.Controls.Add(this.tableLayoutPanel1);
            this.xtpRules.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtpRules.Name = "xtpRules";
            this.xtpRules.Size = new System.Drawing.Size(1042, 429);
            this.xtpRules.Text = "Pre-Install Tests and Conditions";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.rtbExpression, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.sbTestExpression, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sbInsertExpression, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lvRules, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBoxExpressions, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 12, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.97005F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.566606F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.96116F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.50218F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1042, 429);
            this.tableLayoutPanel1.TabIndex = 78;
            // 
            // rtbExpression
            // 
            this.rtbExpression.BackColor = System.Drawing.SystemColors.Menu;
            this.rtbExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbExpression.Font = new System.Drawing.Font("Tahoma", 12F);
            this.rtbExpression.Location = new System.Drawing.Point(222, 208);
            this.rtbExpression.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbExpression.Name = "rtbExpression";
            this.rtbExpression.Size = new System.Drawing.Size(816, 148);
            this.rtbExpression.TabIndex = 14;
            this.rtbExpression.Text = "";
            this.rtbExpression.SelectionChanged += new System.EventHandler(this.rtbExpression_SelectionChanged);
            this.rtbExpression.TextChanged += new System.EventHandler(this.rtbExpression_TextChanged);
            // 
            // sbTestExpression
            // 
            this.sbTestExpression.Enabled = false;
            this.sbTestExpression.Location = new System.Drawing.Point(222, 365);
            this.sbTestExpression.Margin = new System.Windows.Forms.Padding(4);
            this.sbTestExpression.Name = "sbTestExpression";
            this.sbTestExpression.Size = new System.Drawing.Size(88, 28);
            this.sbTestExpression.TabIndex = 11;
            this.sbTestExpression.Text = "Test";
            this.sbTestExpression.Click += new System.EventHandler(this.sbTestExpression_Click);
            // 
            // sbInsertExpression
            // 
            this.sbInsertExpression.Enabled = false;
            this.sbInsertExpression.Location = new System.Drawing.Point(16, 365);
            this.sbInsertExpression.Margin = new System.Windows.Forms.Padding(4);
            this.sbInsertExpression.Name = "sbInsertExpression";
            this.sbInsertExpression.Size = new System.Drawing.Size(88, 28);
            this.sbInsertExpression.TabIndex = 9;
            this.sbInsertExpression.Text = "Insert";
            this.sbInsertExpression.Click += new System.EventHandler(this.sbInsertExpression_Click);
            // 
            // lvRules
            // 
            this.lvRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chTestType,
            this.chValue});
            this.tableLayoutPanel1.SetColumnSpan(this.lvRules, 2);
            this.lvRules.ContextMenuStrip = this.cmsAddRemoveRules;
            this.lvRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRules.FullRowSelect = true;
            this.lvRules.GridLines = true;
            this.lvRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvRules.Location = new System.Drawing.Point(16, 4);
            this.lvRules.Margin = new System.Windows.Forms.Padding(4);
            this.lvRules.MultiSelect = false;
            this.lvRules.Name = "lvRules";
            this.lvRules.Size = new System.Drawing.Size(1022, 167);
            this.lvRules.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvRules.TabIndex = 7;
            this.lvRules.UseCompatibleStateImageBehavior = false;
            this.lvRules.View = System.Windows.Forms.View.Details;
            this.lvRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvRules_MouseDoubleClick);
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 150;
            // 
            // chTestType
            // 
            this.chTestType.Text = "Check Type";
            this.chTestType.Width = 150;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.Width = 300;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(222, 177);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(435, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Expression";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(16, 177);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(118, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tests";
            // 
            // listBoxExpressions
            // 
            this.listBoxExpressions.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.listBoxExpressions.Appearance.Options.UseBackColor = true;
            this.listBoxExpressions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxExpressions.Location = new System.Drawing.Point(16, 207);
            this.listBoxExpressions.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxExpressions.Name = "listBoxExpressions";
            this.listBoxExpressions.Size = new System.Drawing.Size(198, 150);
            this.listBoxExpressions.TabIndex = 8;
            // 
            // xtpPkgInfo
            // 
            this.xtpPkgInfo.Controls.Add(this.lcUninstall2);
            this.xtpPkgInfo.Controls.Add(this.lcUninstall);
            this.xtpPkgInfo.Controls.Add(this.labelControl8);
            this.xtpPkgInfo.Controls.Add(this.labelControl7);
            this.xtpPkgInfo.Controls.Add(this.ceRebootNowUninstall);
            this.xtpPkgInfo.Controls.Add(this.ceRebootRequiredUninstall);
            this.xtpPkgInfo.Controls.Add(this.lcPkgType);
            this.xtpPkgInfo.Controls.Add(this.ceRebootNow);
            this.xtpPkgInfo.Controls.Add(this.labelControl4);
            this.xtpPkgInfo.Controls.Add(this.labelControl2);
            this.xtpPkgInfo.Controls.Add(this.ceRebootRequired);
            this.xtpPkgInfo.Controls.Add(this.labelControl20);
            this.xtpPkgInfo.Controls.Add(this.labelControl19);
            this.xtpPkgInfo.Controls.Add(this.tePublisher);
            this.xtpPkgInfo.Controls.Add(this.teDescription);
            this.xtpPkgInfo.Controls.Add(this.teVersion);
            this.xtpPkgInfo.Controls.Add(this.labelControl3);
            this.xtpPkgInfo.Controls.Add(this.labelControl17);
            this.xtpPkgInfo.Controls.Add(this.labelControl18);
            this.xtpPkgInfo.Controls.Add(this.teName);
            this.xtpPkgInfo.Controls.Add(this.pictureEdit1);
            this.xtpPkgInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtpPkgInfo.Name = "xtpPkgInfo";
            this.xtpPkgInfo.Size = new System.Drawing.Size(1042, 429);
            this.xtpPkgInfo.Text = "Package Information";
            // 
            // lcUninstall2
            // 
            this.lcUninstall2.Appearance.Options.UseTextOptions = true;
            this.lcUninstall2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcUninstall2.Location = new System.Drawing.Point(251, 268);
            this.lcUninstall2.Margin = new System.Windows.Forms.Padding(4);
            this.lcUninstall2.Name = "lcUninstall2";
            this.lcUninstall2.Size = new System.Drawing.Size(82, 26);
            toolTipItem1.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip1.Items.Add(toolTipItem1);
            this.lcUninstall2.SuperTip = superToolTip1;
            this.lcUninstall2.TabIndex = 127;
            this.lcUninstall2.Text = "Uninstall";
            // 
            // lcUninstall
            // 
            this.lcUninstall.Appearance.Options.UseTextOptions = true;
            this.lcUninstall.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcUninstall.Location = new System.Drawing.Point(251, 234);
            this.lcUninstall.Margin = new System.Windows.Forms.Padding(4);
            this.lcUninstall.Name = "lcUninstall";
            this.lcUninstall.Size = new System.Drawing.Size(82, 26);
            toolTipItem2.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip2.Items.Add(toolTipItem2);
            this.lcUninstall.SuperTip = superToolTip2;
            this.lcUninstall.TabIndex = 126;
            this.lcUninstall.Text = "Uninstall";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(154, 268);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(59, 26);
            toolTipItem3.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip3.Items.Add(toolTipItem3);
            this.labelControl8.SuperTip = superToolTip3;
            this.labelControl8.TabIndex = 124;
            this.labelControl8.Text = "Install";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(154, 234);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(59, 26);
            toolTipItem4.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip4.Items.Add(toolTipItem4);
            this.labelControl7.SuperTip = superToolTip4;
            this.labelControl7.TabIndex = 123;
            this.labelControl7.Text = "Install";
            // 
            // ceRebootNowUninstall
            // 
            this.ceRebootNowUninstall.Location = new System.Drawing.Point(220, 270);
            this.ceRebootNowUninstall.Margin = new System.Windows.Forms.Padding(4);
            this.ceRebootNowUninstall.Name = "ceRebootNowUninstall";
            this.ceRebootNowUninstall.Properties.Caption = "";
            this.ceRebootNowUninstall.Size = new System.Drawing.Size(26, 24);
            this.ceRebootNowUninstall.TabIndex = 108;
            // 
            // ceRebootRequiredUninstall
            // 
            this.ceRebootRequiredUninstall.Location = new System.Drawing.Point(220, 235);
            this.ceRebootRequiredUninstall.Margin = new System.Windows.Forms.Padding(4);
            this.ceRebootRequiredUninstall.Name = "ceRebootRequiredUninstall";
            this.ceRebootRequiredUninstall.Properties.Caption = "";
            this.ceRebootRequiredUninstall.Size = new System.Drawing.Size(37, 24);
            this.ceRebootRequiredUninstall.TabIndex = 105;
            // 
            // lcPkgType
            // 
            this.lcPkgType.Location = new System.Drawing.Point(121, 32);
            this.lcPkgType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lcPkgType.Name = "lcPkgType";
            this.lcPkgType.Size = new System.Drawing.Size(48, 16);
            this.lcPkgType.TabIndex = 104;
            this.lcPkgType.Text = "pkgType";
            // 
            // ceRebootNow
            // 
            this.ceRebootNow.Location = new System.Drawing.Point(121, 270);
            this.ceRebootNow.Margin = new System.Windows.Forms.Padding(4);
            this.ceRebootNow.Name = "ceRebootNow";
            this.ceRebootNow.Properties.Caption = "";
            this.ceRebootNow.Size = new System.Drawing.Size(26, 24);
            this.ceRebootNow.TabIndex = 102;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(18, 268);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 30);
            toolTipItem5.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip5.Items.Add(toolTipItem5);
            this.labelControl4.SuperTip = superToolTip5;
            this.labelControl4.TabIndex = 101;
            this.labelControl4.Text = "Reboot Now";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(18, 28);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 22);
            this.labelControl2.TabIndex = 99;
            this.labelControl2.Text = "Package Type:";
            // 
            // ceRebootRequired
            // 
            this.ceRebootRequired.Location = new System.Drawing.Point(121, 235);
            this.ceRebootRequired.Margin = new System.Windows.Forms.Padding(4);
            this.ceRebootRequired.Name = "ceRebootRequired";
            this.ceRebootRequired.Properties.Caption = "";
            this.ceRebootRequired.Size = new System.Drawing.Size(38, 24);
            this.ceRebootRequired.TabIndex = 95;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(18, 230);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(112, 33);
            toolTipItem6.Text = "If ticked the ThinKiosk client will reboot to complete installation";
            superToolTip6.Items.Add(toolTipItem6);
            this.labelControl20.SuperTip = superToolTip6;
            this.labelControl20.TabIndex = 96;
            this.labelControl20.Text = "Reboot Required";
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(18, 69);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(82, 21);
            toolTipItem7.Text = "Package name";
            superToolTip7.Items.Add(toolTipItem7);
            this.labelControl19.SuperTip = superToolTip7;
            this.labelControl19.TabIndex = 94;
            this.labelControl19.Text = "Name";
            // 
            // tePublisher
            // 
            this.tePublisher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tePublisher.Location = new System.Drawing.Point(121, 110);
            this.tePublisher.Margin = new System.Windows.Forms.Padding(4);
            this.tePublisher.Name = "tePublisher";
            this.tePublisher.Size = new System.Drawing.Size(326, 23);
            this.tePublisher.TabIndex = 88;
            // 
            // teDescription
            // 
            this.teDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.teDescription.Location = new System.Drawing.Point(121, 156);
            this.teDescription.Margin = new System.Windows.Forms.Padding(4);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(326, 23);
            this.teDescription.TabIndex = 89;
            // 
            // teVersion
            // 
            this.teVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.teVersion.Location = new System.Drawing.Point(121, 194);
            this.teVersion.Margin = new System.Windows.Forms.Padding(4);
            this.teVersion.Name = "teVersion";
            this.teVersion.Size = new System.Drawing.Size(130, 23);
            this.teVersion.TabIndex = 90;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(19, 111);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 21);
            toolTipItem8.Text = "Publisher\'s name";
            superToolTip8.Items.Add(toolTipItem8);
            this.labelControl3.SuperTip = superToolTip8;
            this.labelControl3.TabIndex = 93;
            this.labelControl3.Text = "Publisher";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(19, 156);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(82, 25);
            toolTipItem9.Text = "Description of the package for your own use";
            superToolTip9.Items.Add(toolTipItem9);
            this.labelControl17.SuperTip = superToolTip9;
            this.labelControl17.TabIndex = 92;
            this.labelControl17.Text = "Description";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(18, 194);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(82, 27);
            toolTipItem10.Text = "Package/installer version";
            superToolTip10.Items.Add(toolTipItem10);
            this.labelControl18.SuperTip = superToolTip10;
            this.labelControl18.TabIndex = 91;
            this.labelControl18.Text = "Version";
            // 
            // teName
            // 
            this.teName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.teName.Location = new System.Drawing.Point(121, 69);
            this.teName.Margin = new System.Windows.Forms.Padding(4);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(326, 23);
            this.teName.TabIndex = 86;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(418, 23);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(30, 25);
            toolTipItem11.Text = "Hover your mouse pointer over text labels to see the tooltips.";
            superToolTip11.Items.Add(toolTipItem11);
            this.pictureEdit1.SuperTip = superToolTip11;
            this.pictureEdit1.TabIndex = 87;
            // 
            // xtcWizard
            // 
            this.xtcWizard.AppearancePage.HeaderActive.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.xtcWizard.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtcWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcWizard.Location = new System.Drawing.Point(0, 166);
            this.xtcWizard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtcWizard.MaximumSize = new System.Drawing.Size(1540, 1378);
            this.xtcWizard.Name = "xtcWizard";
            this.xtcWizard.SelectedTabPage = this.xtpPkgInfo;
            this.xtcWizard.Size = new System.Drawing.Size(1044, 459);
            this.xtcWizard.TabIndex = 1;
            this.xtcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPkgInfo,
            this.xtpInstallFiles,
            this.xtpInstallType,
            this.xtpUninstallType,
            this.xtpRules,
            this.xtpInstallScript,
            this.xtpUninstallScript,
            this.xtpReadMe});
            this.xtcWizard.TabStop = false;
            this.xtcWizard.SelectedPageChanged += new System.EventHandler(this.SelectedPageChanged);
            // 
            // xtpInstallType
            // 
            this.xtpInstallType.Controls.Add(this.ceRunExe);
            this.xtpInstallType.Controls.Add(this.ceInstallMsi);
            this.xtpInstallType.Controls.Add(this.ceInstallScript);
            this.xtpInstallType.Controls.Add(this.gcRunExe);
            this.xtpInstallType.Controls.Add(this.gcInstallMSI);
            this.xtpInstallType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.xtpInstallType.Name = "xtpInstallType";
            this.xtpInstallType.Size = new System.Drawing.Size(1042, 429);
            this.xtpInstallType.Text = "Install Type";
            // 
            // ceRunExe
            // 
            this.ceRunExe.Location = new System.Drawing.Point(50, 238);
            this.ceRunExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceRunExe.MenuManager = this.ribbonControl1;
            this.ceRunExe.Name = "ceRunExe";
            this.ceRunExe.Properties.Caption = "Run EXE";
            this.ceRunExe.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceRunExe.Properties.RadioGroupIndex = 0;
            this.ceRunExe.Size = new System.Drawing.Size(97, 24);
            this.ceRunExe.TabIndex = 14;
            this.ceRunExe.TabStop = false;
            this.ceRunExe.CheckedChanged += new System.EventHandler(this.ceRunExe_CheckedChanged);
            // 
            // ceInstallMsi
            // 
            this.ceInstallMsi.Location = new System.Drawing.Point(50, 97);
            this.ceInstallMsi.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceInstallMsi.MenuManager = this.ribbonControl1;
            this.ceInstallMsi.Name = "ceInstallMsi";
            this.ceInstallMsi.Properties.Caption = "Install MSI";
            this.ceInstallMsi.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceInstallMsi.Properties.RadioGroupIndex = 0;
            this.ceInstallMsi.Size = new System.Drawing.Size(97, 24);
            this.ceInstallMsi.TabIndex = 13;
            this.ceInstallMsi.TabStop = false;
            this.ceInstallMsi.CheckedChanged += new System.EventHandler(this.ceInstallMsi_CheckedChanged);
            // 
            // ceInstallScript
            // 
            this.ceInstallScript.Location = new System.Drawing.Point(50, 23);
            this.ceInstallScript.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceInstallScript.MenuManager = this.ribbonControl1;
            this.ceInstallScript.Name = "ceInstallScript";
            this.ceInstallScript.Properties.Caption = "Install Script";
            this.ceInstallScript.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceInstallScript.Properties.RadioGroupIndex = 0;
            this.ceInstallScript.Size = new System.Drawing.Size(122, 24);
            this.ceInstallScript.TabIndex = 12;
            this.ceInstallScript.TabStop = false;
            this.ceInstallScript.CheckedChanged += new System.EventHandler(this.ceInstallScript_CheckedChanged);
            // 
            // gcRunExe
            // 
            this.gcRunExe.Controls.Add(this.sbAddExe);
            this.gcRunExe.Controls.Add(this.teCmdLineExe);
            this.gcRunExe.Controls.Add(this.lcCmdLineExe);
            this.gcRunExe.Controls.Add(this.lcExeFileName);
            this.gcRunExe.Controls.Add(this.teExeFileName);
            this.gcRunExe.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcRunExe.Location = new System.Drawing.Point(163, 208);
            this.gcRunExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gcRunExe.Name = "gcRunExe";
            this.gcRunExe.Size = new System.Drawing.Size(898, 137);
            this.gcRunExe.TabIndex = 8;
            this.gcRunExe.Text = "Install Parameters";
            // 
            // sbAddExe
            // 
            this.sbAddExe.Location = new System.Drawing.Point(726, 39);
            this.sbAddExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.sbAddExe.Name = "sbAddExe";
            this.sbAddExe.Size = new System.Drawing.Size(97, 23);
            this.sbAddExe.TabIndex = 7;
            this.sbAddExe.Text = "Add EXE File";
            this.sbAddExe.UseVisualStyleBackColor = true;
            this.sbAddExe.Click += new System.EventHandler(this.sbAddExe_Click);
            // 
            // teCmdLineExe
            // 
            this.teCmdLineExe.Location = new System.Drawing.Point(138, 89);
            this.teCmdLineExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teCmdLineExe.MenuManager = this.ribbonControl1;
            this.teCmdLineExe.Name = "teCmdLineExe";
            this.teCmdLineExe.Size = new System.Drawing.Size(568, 22);
            this.teCmdLineExe.TabIndex = 5;
            // 
            // lcCmdLineExe
            // 
            this.lcCmdLineExe.Location = new System.Drawing.Point(16, 94);
            this.lcCmdLineExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lcCmdLineExe.Name = "lcCmdLineExe";
            this.lcCmdLineExe.Size = new System.Drawing.Size(85, 16);
            this.lcCmdLineExe.TabIndex = 4;
            this.lcCmdLineExe.Text = "Command Line";
            // 
            // lcExeFileName
            // 
            this.lcExeFileName.Location = new System.Drawing.Point(16, 46);
            this.lcExeFileName.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lcExeFileName.Name = "lcExeFileName";
            this.lcExeFileName.Size = new System.Drawing.Size(83, 16);
            this.lcExeFileName.TabIndex = 3;
            this.lcExeFileName.Text = "EXE File Name";
            // 
            // teExeFileName
            // 
            this.teExeFileName.Location = new System.Drawing.Point(138, 39);
            this.teExeFileName.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teExeFileName.MenuManager = this.ribbonControl1;
            this.teExeFileName.Name = "teExeFileName";
            this.teExeFileName.Size = new System.Drawing.Size(568, 22);
            this.teExeFileName.TabIndex = 2;
            // 
            // gcInstallMSI
            // 
            this.gcInstallMSI.Controls.Add(this.btnAddMsiFile);
            this.gcInstallMSI.Controls.Add(this.teCmdLineMsi);
            this.gcInstallMSI.Controls.Add(this.lcCmdLineMsi);
            this.gcInstallMSI.Controls.Add(this.lcMsiFilename);
            this.gcInstallMSI.Controls.Add(this.teMsiFile);
            this.gcInstallMSI.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcInstallMSI.Location = new System.Drawing.Point(163, 59);
            this.gcInstallMSI.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gcInstallMSI.Name = "gcInstallMSI";
            this.gcInstallMSI.Size = new System.Drawing.Size(898, 143);
            this.gcInstallMSI.TabIndex = 4;
            this.gcInstallMSI.Text = "Install Parameters";
            // 
            // btnAddMsiFile
            // 
            this.btnAddMsiFile.Location = new System.Drawing.Point(726, 39);
            this.btnAddMsiFile.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnAddMsiFile.Name = "btnAddMsiFile";
            this.btnAddMsiFile.Size = new System.Drawing.Size(97, 23);
            this.btnAddMsiFile.TabIndex = 6;
            this.btnAddMsiFile.Text = "Add MSI File";
            this.btnAddMsiFile.UseVisualStyleBackColor = true;
            this.btnAddMsiFile.Click += new System.EventHandler(this.btnAddMsiFile_Click);
            // 
            // teCmdLineMsi
            // 
            this.teCmdLineMsi.Location = new System.Drawing.Point(138, 89);
            this.teCmdLineMsi.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teCmdLineMsi.MenuManager = this.ribbonControl1;
            this.teCmdLineMsi.Name = "teCmdLineMsi";
            this.teCmdLineMsi.Size = new System.Drawing.Size(568, 22);
            this.teCmdLineMsi.TabIndex = 5;
            // 
            // lcCmdLineMsi
            // 
            this.lcCmdLineMsi.Location = new System.Drawing.Point(16, 94);
            this.lcCmdLineMsi.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lcCmdLineMsi.Name = "lcCmdLineMsi";
            this.lcCmdLineMsi.Size = new System.Drawing.Size(85, 16);
            this.lcCmdLineMsi.TabIndex = 4;
            this.lcCmdLineMsi.Text = "Command Line";
            // 
            // lcMsiFilename
            // 
            this.lcMsiFilename.Location = new System.Drawing.Point(16, 43);
            this.lcMsiFilename.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lcMsiFilename.Name = "lcMsiFilename";
            this.lcMsiFilename.Size = new System.Drawing.Size(83, 16);
            this.lcMsiFilename.TabIndex = 3;
            this.lcMsiFilename.Text = "MSI File Name";
            // 
            // teMsiFile
            // 
            this.teMsiFile.Location = new System.Drawing.Point(138, 39);
            this.teMsiFile.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teMsiFile.MenuManager = this.ribbonControl1;
            this.teMsiFile.Name = "teMsiFile";
            this.teMsiFile.Size = new System.Drawing.Size(568, 22);
            this.teMsiFile.TabIndex = 2;
            // 
            // xtpUninstallType
            // 
            this.xtpUninstallType.Controls.Add(this.ceUninstallExe);
            this.xtpUninstallType.Controls.Add(this.gcUninstallExe);
            this.xtpUninstallType.Controls.Add(this.ceUninstallScript);
            this.xtpUninstallType.Controls.Add(this.ceUninstallMsi);
            this.xtpUninstallType.Controls.Add(this.gcUninstallMsi);
            this.xtpUninstallType.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.xtpUninstallType.Name = "xtpUninstallType";
            this.xtpUninstallType.Size = new System.Drawing.Size(1042, 429);
            this.xtpUninstallType.Text = "Uninstall Type";
            // 
            // ceUninstallExe
            // 
            this.ceUninstallExe.Location = new System.Drawing.Point(50, 238);
            this.ceUninstallExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceUninstallExe.MenuManager = this.ribbonControl1;
            this.ceUninstallExe.Name = "ceUninstallExe";
            this.ceUninstallExe.Properties.Caption = "Uninstall Exe";
            this.ceUninstallExe.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceUninstallExe.Properties.RadioGroupIndex = 0;
            this.ceUninstallExe.Size = new System.Drawing.Size(97, 24);
            this.ceUninstallExe.TabIndex = 2;
            this.ceUninstallExe.TabStop = false;
            this.ceUninstallExe.CheckedChanged += new System.EventHandler(this.ceUninstallExe_CheckedChanged);
            // 
            // gcUninstallExe
            // 
            this.gcUninstallExe.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.gcUninstallExe.Appearance.Options.UseBackColor = true;
            this.gcUninstallExe.Controls.Add(this.teCmdExeUninstall);
            this.gcUninstallExe.Controls.Add(this.labelControl12);
            this.gcUninstallExe.Controls.Add(this.sbAddExeUninstall);
            this.gcUninstallExe.Controls.Add(this.labelControl11);
            this.gcUninstallExe.Controls.Add(this.teExeUninstall);
            this.gcUninstallExe.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcUninstallExe.Location = new System.Drawing.Point(163, 208);
            this.gcUninstallExe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gcUninstallExe.Name = "gcUninstallExe";
            this.gcUninstallExe.Size = new System.Drawing.Size(898, 137);
            this.gcUninstallExe.TabIndex = 4;
            this.gcUninstallExe.Text = "Uninstall Parameters";
            // 
            // teCmdExeUninstall
            // 
            this.teCmdExeUninstall.Location = new System.Drawing.Point(138, 89);
            this.teCmdExeUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teCmdExeUninstall.MenuManager = this.ribbonControl1;
            this.teCmdExeUninstall.Name = "teCmdExeUninstall";
            this.teCmdExeUninstall.Size = new System.Drawing.Size(568, 22);
            this.teCmdExeUninstall.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 94);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(85, 16);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "Command Line";
            // 
            // sbAddExeUninstall
            // 
            this.sbAddExeUninstall.Location = new System.Drawing.Point(726, 39);
            this.sbAddExeUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.sbAddExeUninstall.Name = "sbAddExeUninstall";
            this.sbAddExeUninstall.Size = new System.Drawing.Size(97, 23);
            this.sbAddExeUninstall.TabIndex = 10;
            this.sbAddExeUninstall.Text = "Add EXE File";
            this.sbAddExeUninstall.UseVisualStyleBackColor = true;
            this.sbAddExeUninstall.Click += new System.EventHandler(this.sbAddExeUninstall_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 46);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(83, 16);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "EXE File Name";
            // 
            // teExeUninstall
            // 
            this.teExeUninstall.Location = new System.Drawing.Point(138, 39);
            this.teExeUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teExeUninstall.MenuManager = this.ribbonControl1;
            this.teExeUninstall.Name = "teExeUninstall";
            this.teExeUninstall.Size = new System.Drawing.Size(568, 22);
            this.teExeUninstall.TabIndex = 8;
            // 
            // ceUninstallScript
            // 
            this.ceUninstallScript.Location = new System.Drawing.Point(50, 23);
            this.ceUninstallScript.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceUninstallScript.MenuManager = this.ribbonControl1;
            this.ceUninstallScript.Name = "ceUninstallScript";
            this.ceUninstallScript.Properties.Caption = "Uninstall Script";
            this.ceUninstallScript.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceUninstallScript.Properties.RadioGroupIndex = 0;
            this.ceUninstallScript.Size = new System.Drawing.Size(122, 24);
            this.ceUninstallScript.TabIndex = 0;
            this.ceUninstallScript.TabStop = false;
            this.ceUninstallScript.CheckedChanged += new System.EventHandler(this.ceUninstallScript_CheckedChanged);
            // 
            // ceUninstallMsi
            // 
            this.ceUninstallMsi.Location = new System.Drawing.Point(50, 97);
            this.ceUninstallMsi.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ceUninstallMsi.MenuManager = this.ribbonControl1;
            this.ceUninstallMsi.Name = "ceUninstallMsi";
            this.ceUninstallMsi.Properties.Caption = "Uninstall MSI";
            this.ceUninstallMsi.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.ceUninstallMsi.Properties.RadioGroupIndex = 0;
            this.ceUninstallMsi.Size = new System.Drawing.Size(106, 24);
            this.ceUninstallMsi.TabIndex = 1;
            this.ceUninstallMsi.TabStop = false;
            this.ceUninstallMsi.CheckedChanged += new System.EventHandler(this.ceUninstallMsi_CheckedChanged);
            // 
            // gcUninstallMsi
            // 
            this.gcUninstallMsi.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.gcUninstallMsi.Appearance.Options.UseBackColor = true;
            this.gcUninstallMsi.Controls.Add(this.sbAddMsiUninstall);
            this.gcUninstallMsi.Controls.Add(this.teCmdMsiUninstall);
            this.gcUninstallMsi.Controls.Add(this.labelControl10);
            this.gcUninstallMsi.Controls.Add(this.labelControl9);
            this.gcUninstallMsi.Controls.Add(this.teMsiUninstall);
            this.gcUninstallMsi.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcUninstallMsi.Location = new System.Drawing.Point(163, 59);
            this.gcUninstallMsi.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gcUninstallMsi.Name = "gcUninstallMsi";
            this.gcUninstallMsi.Size = new System.Drawing.Size(898, 143);
            this.gcUninstallMsi.TabIndex = 3;
            this.gcUninstallMsi.Text = "Uninstall Parameters";
            // 
            // sbAddMsiUninstall
            // 
            this.sbAddMsiUninstall.Location = new System.Drawing.Point(726, 39);
            this.sbAddMsiUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.sbAddMsiUninstall.Name = "sbAddMsiUninstall";
            this.sbAddMsiUninstall.Size = new System.Drawing.Size(97, 23);
            this.sbAddMsiUninstall.TabIndex = 8;
            this.sbAddMsiUninstall.Text = "Add MSI File";
            this.sbAddMsiUninstall.UseVisualStyleBackColor = true;
            this.sbAddMsiUninstall.Click += new System.EventHandler(this.sbAddMsiUninstall_Click);
            // 
            // teCmdMsiUninstall
            // 
            this.teCmdMsiUninstall.Location = new System.Drawing.Point(138, 89);
            this.teCmdMsiUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teCmdMsiUninstall.MenuManager = this.ribbonControl1;
            this.teCmdMsiUninstall.Name = "teCmdMsiUninstall";
            this.teCmdMsiUninstall.Size = new System.Drawing.Size(568, 22);
            this.teCmdMsiUninstall.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 94);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(85, 16);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Command Line";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 43);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(83, 16);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "MSI File Name";
            // 
            // teMsiUninstall
            // 
            this.teMsiUninstall.Location = new System.Drawing.Point(138, 39);
            this.teMsiUninstall.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.teMsiUninstall.MenuManager = this.ribbonControl1;
            this.teMsiUninstall.Name = "teMsiUninstall";
            this.teMsiUninstall.Size = new System.Drawing.Size(568, 22);
            this.teMsiUninstall.TabIndex = 4;
            // 
            // xtpReadMe
            // 
            this.xtpReadMe.Controls.Add(this.recReadMe);
            this.xtpReadMe.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.xtpReadMe.Name = "xtpReadMe";
            this.xtpReadMe.Size = new System.Drawing.Size(1042, 429);
            this.xtpReadMe.Text = "Installation Info";
            // 
            // recReadMe
            // 
            this.recReadMe.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.recReadMe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recReadMe.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.recReadMe.Location = new System.Drawing.Point(0, 0);
            this.recReadMe.Margin = new System.Windows.Forms.Padding(4);
            this.recReadMe.MenuManager = this.ribbonControl1;
            this.recReadMe.Name = "recReadMe";
            this.recReadMe.Size = new System.Drawing.Size(1042, 429);
            this.recReadMe.TabIndex = 2;
            // 
            // sbDtSelectorUpdate
            // 
            this.sbDtSelectorUpdate.Location = new System.Drawing.Point(284, 5);
            this.sbDtSelectorUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.sbDtSelectorUpdate.Name = "sbDtSelectorUpdate";
            this.sbDtSelectorUpdate.Size = new System.Drawing.Size(88, 28);
            this.sbDtSelectorUpdate.TabIndex = 4;
            this.sbDtSelectorUpdate.Text = "Update";
            this.sbDtSelectorUpdate.Click += new System.EventHandler(this.sbDtSelectorUpdate_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 6);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(272, 23);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // fpDatePicker
            // 
            this.fpDatePicker.Controls.Add(this.flyoutpanel1);
            this.fpDatePicker.Location = new System.Drawing.Point(471, 48);
            this.fpDatePicker.Margin = new System.Windows.Forms.Padding(4);
            this.fpDatePicker.Name = "fpDatePicker";
            this.fpDatePicker.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Control;
            this.fpDatePicker.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.fpDatePicker.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Right;
            this.fpDatePicker.OwnerControl = this.rtbExpression;
            this.fpDatePicker.Size = new System.Drawing.Size(383, 43);
            this.fpDatePicker.TabIndex = 88;
            // 
            // flyoutpanel1
            // 
            this.flyoutpanel1.Controls.Add(this.sbDtSelectorUpdate);
            this.flyoutpanel1.Controls.Add(this.dateTimePicker1);
            this.flyoutpanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutpanel1.FlyoutPanel = this.fpDatePicker;
            this.flyoutpanel1.Location = new System.Drawing.Point(0, 0);
            this.flyoutpanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flyoutpanel1.Name = "flyoutpanel1";
            this.flyoutpanel1.Size = new System.Drawing.Size(383, 43);
            this.flyoutpanel1.TabIndex = 0;
            // 
            // sbVersionUpdate
            // 
            this.sbVersionUpdate.Location = new System.Drawing.Point(196, 4);
            this.sbVersionUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.sbVersionUpdate.Name = "sbVersionUpdate";
            this.sbVersionUpdate.Size = new System.Drawing.Size(88, 28);
            this.sbVersionUpdate.TabIndex = 3;
            this.sbVersionUpdate.Text = "Update";
            this.sbVersionUpdate.Click += new System.EventHandler(this.sbVersionUpdate_Click);
            // 
            // teVersionSelector
            // 
            this.teVersionSelector.Location = new System.Drawing.Point(5, 9);
            this.teVersionSelector.Margin = new System.Windows.Forms.Padding(4);
            this.teVersionSelector.Name = "teVersionSelector";
            this.teVersionSelector.Properties.MaskSettings.Set("mask", "\\[version#\\d+(\\.\\d+)+\\]");
            this.teVersionSelector.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            this.teVersionSelector.Size = new System.Drawing.Size(184, 22);
            this.teVersionSelector.TabIndex = 2;
            // 
            // fpSelectVersion
            // 
            this.fpSelectVersion.Controls.Add(this.flyoutPanelControl2);
            this.fpSelectVersion.Location = new System.Drawing.Point(754, 98);
            this.fpSelectVersion.Margin = new System.Windows.Forms.Padding(4);
            this.fpSelectVersion.Name = "fpSelectVersion";
            this.fpSelectVersion.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Control;
            this.fpSelectVersion.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.fpSelectVersion.OwnerControl = this.rtbExpression;
            this.fpSelectVersion.Size = new System.Drawing.Size(295, 37);
            this.fpSelectVersion.TabIndex = 89;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.sbVersionUpdate);
            this.flyoutPanelControl2.Controls.Add(this.teVersionSelector);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.fpSelectVersion;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(295, 37);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // frmPkgCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1044, 625);
            this.Controls.Add(this.fpSelectVersion);
            this.Controls.Add(this.fpDatePicker);
            this.Controls.Add(this.xtcWizard);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frmPkgCreator.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1320, 1120);
            this.MinimumSize = new System.Drawing.Size(897, 475);
            this.Name = "frmPkgCreator";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrileRex Package Creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PackageCreator_FormClosing);
            this.cmsAddRemove.ResumeLayout(false);
            this.cmsAddRemoveRules.ResumeLayout(false);
            this.xtpUninstallScript.ResumeLayout(false);
            this.xtpUninstallScript.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUninstallScriptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayForReviewModeComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBorderLineStyle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBorderLineWeight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFloatingObjectOutlineWeight1)).EndInit();
            this.xtpInstallScript.ResumeLayout(false);
            this.xtpInstallScript.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInstallScriptType.Properties)).EndInit();
            this.xtpInstallFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtpRules.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxExpressions)).EndInit();
            this.xtpPkgInfo.ResumeLayout(false);
            this.xtpPkgInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNowUninstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequiredUninstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcWizard)).EndInit();
            this.xtcWizard.ResumeLayout(false);
            this.xtpInstallType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRunExe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInstallMsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInstallScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRunExe)).EndInit();
            this.gcRunExe.ResumeLayout(false);
            this.gcRunExe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdLineExe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExeFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallMSI)).EndInit();
            this.gcInstallMSI.ResumeLayout(false);
            this.gcInstallMSI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdLineMsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMsiFile.Properties)).EndInit();
            this.xtpUninstallType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallExe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUninstallExe)).EndInit();
            this.gcUninstallExe.ResumeLayout(false);
            this.gcUninstallExe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdExeUninstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExeUninstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUninstallMsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUninstallMsi)).EndInit();
            this.gcUninstallMsi.ResumeLayout(false);
            this.gcUninstallMsi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCmdMsiUninstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMsiUninstall.Properties)).EndInit();
            this.xtpReadMe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpDatePicker)).EndInit();
            this.fpDatePicker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutpanel1)).EndInit();
            this.flyoutpanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVersionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSelectVersion)).EndInit();
            this.fpSelectVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
