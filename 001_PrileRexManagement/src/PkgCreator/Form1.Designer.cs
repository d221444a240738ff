namespace PrileRex.Management.PkgCreator
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.cmsAddRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teVersion = new System.Windows.Forms.TextBox();
            this.teDescription = new System.Windows.Forms.TextBox();
            this.tePublisher = new System.Windows.Forms.TextBox();
            this.teName = new System.Windows.Forms.TextBox();
            this.ceRebootRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chTestType = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.lvRules = new System.Windows.Forms.ListView();
            this.chFile = new System.Windows.Forms.ColumnHeader();
            this.lvResources = new System.Windows.Forms.ListView();
            this.meScript = new DevExpress.XtraEditors.MemoEdit();
            this.lcConditions = new DevExpress.XtraEditors.LabelControl();
            this.rtbExpression = new System.Windows.Forms.RichTextBox();
            this.listBoxExpressions = new DevExpress.XtraEditors.ListBoxControl();
            this.sbInsertExpression = new DevExpress.XtraEditors.SimpleButton();
            this.sbTestExpression = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcFiles = new DevExpress.XtraEditors.LabelControl();
            this.lcScript = new DevExpress.XtraEditors.LabelControl();
            this.lcTests = new DevExpress.XtraEditors.LabelControl();
            this.flyoutExpVersionSelector = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.sbVersionUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.teVersionSelector = new DevExpress.XtraEditors.TextEdit();
            this.flyoutExpDateTime = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.sbDtSelectorUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buttonOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonSaveAs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPackageExamples = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.cePerUserInstall = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmsAddRemove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxExpressions)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutExpVersionSelector)).BeginInit();
            this.flyoutExpVersionSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVersionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutExpDateTime)).BeginInit();
            this.flyoutExpDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePerUserInstall.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsAddRemove
            // 
            this.cmsAddRemove.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsAddRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.cmsAddRemove.Name = "cmsAddRemove";
            this.cmsAddRemove.Size = new System.Drawing.Size(133, 76);
            this.cmsAddRemove.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAddRemove_Opening);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(132, 24);
            this.addToolStripMenuItem.Text = "Add...";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(132, 24);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(132, 24);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "zip";
            this.saveFileDialog1.FileName = "package";
            this.saveFileDialog1.Filter = "*.zip|*.zip";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 3;
            this.barListItem1.Name = "barListItem1";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(11, 301);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(103, 26);
            toolTipItem1.Text = "Package/installer version";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControl6.SuperTip = superToolTip1;
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "Version";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(11, 263);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(103, 30);
            toolTipItem2.Text = "Description of the package for your own use";
            superToolTip2.Items.Add(toolTipItem2);
            this.labelControl7.SuperTip = superToolTip2;
            this.labelControl7.TabIndex = 51;
            this.labelControl7.Text = "Description";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(11, 229);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(103, 26);
            toolTipItem3.Text = "Publisher's name";
            superToolTip3.Items.Add(toolTipItem3);
            this.labelControl8.SuperTip = superToolTip3;
            this.labelControl8.TabIndex = 52;
            this.labelControl8.Text = "Publisher";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(11, 191);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(103, 26);
            toolTipItem4.Text = "Name of package";
            superToolTip4.Items.Add(toolTipItem4);
            this.labelControl9.SuperTip = superToolTip4;
            this.labelControl9.TabIndex = 53;
            this.labelControl9.Text = "Name";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(11, 335);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(103, 23);
            toolTipItem5.Text = "If ticked the AlraLor client will reboot to complete installation";
            superToolTip5.Items.Add(toolTipItem5);
            this.labelControl10.SuperTip = superToolTip5;
            this.labelControl10.TabIndex = 54;
            this.labelControl10.Text = "Reboot Required";
            // 
            // teVersion
            // 
            this.teVersion.Location = new System.Drawing.Point(124, 301);
            this.teVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teVersion.Name = "teVersion";
            this.teVersion.Size = new System.Drawing.Size(163, 23);
            this.teVersion.TabIndex = 4;
            // 
            // teDescription
            // 
            this.teDescription.Location = new System.Drawing.Point(123, 267);
            this.teDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(408, 23);
            this.teDescription.TabIndex = 3;
            // 
            // tePublisher
            // 
            this.tePublisher.Location = new System.Drawing.Point(123, 223);
            this.tePublisher.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tePublisher.Name = "tePublisher";
            this.tePublisher.Size = new System.Drawing.Size(408, 23);
            this.tePublisher.TabIndex = 2;
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(123, 192);
            this.teName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(408, 23);
            this.teName.TabIndex = 1;
            // 
            // ceRebootRequired
            // 
            this.ceRebootRequired.Location = new System.Drawing.Point(123, 339);
            this.ceRebootRequired.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ceRebootRequired.Name = "ceRebootRequired";
            this.ceRebootRequired.Properties.Caption = "";
            this.ceRebootRequired.Size = new System.Drawing.Size(87, 19);
            this.ceRebootRequired.TabIndex = 5;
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
            // lvRules
            // 
            this.lvRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chTestType,
            this.chValue});
            this.tableLayoutPanel1.SetColumnSpan(this.lvRules, 2);
            this.lvRules.ContextMenuStrip = this.cmsAddRemove;
            this.lvRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRules.FullRowSelect = true;
            this.lvRules.GridLines = true;
            this.lvRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvRules.HideSelection = false;
            this.lvRules.Location = new System.Drawing.Point(122, 121);
            this.lvRules.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvRules.MultiSelect = false;
            this.lvRules.Name = "lvRules";
            this.lvRules.Size = new System.Drawing.Size(744, 109);
            this.lvRules.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvRules.TabIndex = 7;
            this.lvRules.UseCompatibleStateImageBehavior = false;
            this.lvRules.View = System.Windows.Forms.View.Details;
            this.lvRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvRules_MouseDoubleClick);
            // 
            // chFile
            // 
            this.chFile.Text = "Filename";
            this.chFile.Width = 605;
            // 
            // lvResources
            // 
            this.lvResources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFile});
            this.tableLayoutPanel1.SetColumnSpan(this.lvResources, 2);
            this.lvResources.ContextMenuStrip = this.cmsAddRemove;
            this.lvResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvResources.FullRowSelect = true;
            this.lvResources.GridLines = true;
            this.lvResources.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvResources.HideSelection = false;
            this.lvResources.Location = new System.Drawing.Point(122, 4);
            this.lvResources.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvResources.MultiSelect = false;
            this.lvResources.Name = "lvResources";
            this.lvResources.Size = new System.Drawing.Size(744, 109);
            this.lvResources.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvResources.TabIndex = 6;
            this.lvResources.UseCompatibleStateImageBehavior = false;
            this.lvResources.View = System.Windows.Forms.View.Details;
            // 
            // meScript
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.meScript, 2);
            this.meScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meScript.Location = new System.Drawing.Point(122, 404);
            this.meScript.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meScript.Name = "meScript";
            this.meScript.Size = new System.Drawing.Size(744, 112);
            this.meScript.TabIndex = 12;
            // 
            // lcConditions
            // 
            this.lcConditions.Appearance.Options.UseTextOptions = true;
            this.lcConditions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcConditions.Location = new System.Drawing.Point(15, 238);
            this.lcConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcConditions.Name = "lcConditions";
            this.tableLayoutPanel1.SetRowSpan(this.lcConditions, 2);
            this.lcConditions.Size = new System.Drawing.Size(100, 148);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem1.Text = "Tip";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = resources.GetString("toolTipItem9.Text");
            superToolTip6.Items.Add(toolTipTitleItem1);
            superToolTip6.Items.Add(toolTipItem9);
            this.lcConditions.SuperTip = superToolTip6;
            this.lcConditions.TabIndex = 13;
            this.lcConditions.Text = "Pre-Install Condition Expression";
            this.lcConditions.ToolTip = resources.GetString("lcConditions.ToolTip");
            this.lcConditions.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lcConditions.ToolTipTitle = "Info";
            // 
            // rtbExpression
            // 
            this.rtbExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbExpression.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbExpression.Location = new System.Drawing.Point(272, 238);
            this.rtbExpression.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rtbExpression.Name = "rtbExpression";
            this.rtbExpression.Size = new System.Drawing.Size(594, 109);
            this.rtbExpression.TabIndex = 10;
            this.rtbExpression.Text = "";
            this.rtbExpression.SelectionChanged += new System.EventHandler(this.rtbExpression_SelectionChanged);
            this.rtbExpression.TextChanged += new System.EventHandler(this.rtbExpression_TextChanged);
            // 
            // listBoxExpressions
            // 
            this.listBoxExpressions.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxExpressions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxExpressions.Location = new System.Drawing.Point(122, 238);
            this.listBoxExpressions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listBoxExpressions.Name = "listBoxExpressions";
            this.listBoxExpressions.Size = new System.Drawing.Size(144, 109);
            this.listBoxExpressions.TabIndex = 8;
            // 
            // sbInsertExpression
            // 
            this.sbInsertExpression.Enabled = false;
            this.sbInsertExpression.Location = new System.Drawing.Point(122, 355);
            this.sbInsertExpression.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbInsertExpression.Name = "sbInsertExpression";
            this.sbInsertExpression.Size = new System.Drawing.Size(87, 28);
            this.sbInsertExpression.TabIndex = 9;
            this.sbInsertExpression.Text = "Insert";
            this.sbInsertExpression.Click += new System.EventHandler(this.sbInsertExpression_Click);
            // 
            // sbTestExpression
            // 
            this.sbTestExpression.Enabled = false;
            this.sbTestExpression.Location = new System.Drawing.Point(272, 355);
            this.sbTestExpression.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbTestExpression.Name = "sbTestExpression";
            this.sbTestExpression.Size = new System.Drawing.Size(87, 28);
            this.sbTestExpression.TabIndex = 11;
            this.sbTestExpression.Text = "Test";
            this.sbTestExpression.Click += new System.EventHandler(this.sbTestExpression_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.lcFiles, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcScript, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lcTests, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbTestExpression, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.rtbExpression, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.sbInsertExpression, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcConditions, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.listBoxExpressions, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lvResources, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvRules, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.meScript, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 402);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 520);
            this.tableLayoutPanel1.TabIndex = 77;
            // 
            // lcFiles
            // 
            this.lcFiles.Appearance.Options.UseTextOptions = true;
            this.lcFiles.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcFiles.Location = new System.Drawing.Point(15, 4);
            this.lcFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcFiles.Name = "lcFiles";
            this.lcFiles.Size = new System.Drawing.Size(97, 106);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.Text = "Tip";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip7.Items.Add(toolTipTitleItem2);
            superToolTip7.Items.Add(toolTipItem6);
            this.lcFiles.SuperTip = superToolTip7;
            this.lcFiles.TabIndex = 85;
            this.lcFiles.Text = "Install Files";
            // 
            // lcScript
            // 
            this.lcScript.Appearance.Options.UseTextOptions = true;
            this.lcScript.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcScript.Location = new System.Drawing.Point(15, 404);
            this.lcScript.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcScript.Name = "lcScript";
            this.lcScript.Size = new System.Drawing.Size(100, 112);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem3.Text = "Tip";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "If the client PC meets the installation requirements this VBScript will be executed.\r\n\r\nYou can call the installer added earlier here.";
            superToolTip8.Items.Add(toolTipTitleItem3);
            superToolTip8.Items.Add(toolTipItem7);
            this.lcScript.SuperTip = superToolTip8;
            this.lcScript.TabIndex = 86;
            this.lcScript.Text = "Install Script (VBS)";
            this.lcScript.ToolTip = resources.GetString("lcScript.ToolTip");
            this.lcScript.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lcScript.ToolTipTitle = "Info";
            // 
            // lcTests
            // 
            this.lcTests.Appearance.Options.UseTextOptions = true;
            this.lcTests.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTests.Location = new System.Drawing.Point(15, 121);
            this.lcTests.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcTests.Name = "lcTests";
            this.lcTests.Size = new System.Drawing.Size(100, 102);
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem4.Text = "Tip";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Specify what tests to perform on the client PC (if any).\r\n\r\nYou can then use the test results in the \"Pre-Installation Condition Expression\" below.";
            superToolTip9.Items.Add(toolTipTitleItem4);
            superToolTip9.Items.Add(toolTipItem8);
            this.lcTests.SuperTip = superToolTip9;
            this.lcTests.TabIndex = 86;
            this.lcTests.Text = "Pre-Install Tests";
            this.lcTests.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lcTests.ToolTipTitle = "Info";
            // 
            // flyoutExpVersionSelector
            // 
            this.flyoutExpVersionSelector.Controls.Add(this.flyoutPanelControl2);
            this.flyoutExpVersionSelector.Location = new System.Drawing.Point(507, 240);
            this.flyoutExpVersionSelector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flyoutExpVersionSelector.Name = "flyoutExpVersionSelector";
            this.flyoutExpVersionSelector.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.flyoutExpVersionSelector.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.flyoutExpVersionSelector.OwnerControl = this.rtbExpression;
            this.flyoutExpVersionSelector.Size = new System.Drawing.Size(295, 37);
            this.flyoutExpVersionSelector.TabIndex = 83;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.sbVersionUpdate);
            this.flyoutPanelControl2.Controls.Add(this.teVersionSelector);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.flyoutExpVersionSelector;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(295, 37);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // sbVersionUpdate
            // 
            this.sbVersionUpdate.Location = new System.Drawing.Point(196, 4);
            this.sbVersionUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbVersionUpdate.Name = "sbVersionUpdate";
            this.sbVersionUpdate.Size = new System.Drawing.Size(87, 28);
            this.sbVersionUpdate.TabIndex = 3;
            this.sbVersionUpdate.Text = "Update";
            this.sbVersionUpdate.Click += new System.EventHandler(this.sbVersionUpdate_Click);
            // 
            // teVersionSelector
            // 
            this.teVersionSelector.Location = new System.Drawing.Point(6, 4);
            this.teVersionSelector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teVersionSelector.Name = "teVersionSelector";
            this.teVersionSelector.Properties.Mask.EditMask = "\\[version#\\d+(\\.\\d+)+\\]";
            this.teVersionSelector.Properties.Mask.IgnoreMaskBlank = false;
            this.teVersionSelector.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teVersionSelector.Size = new System.Drawing.Size(184, 22);
            this.teVersionSelector.TabIndex = 2;
            // 
            // flyoutExpDateTime
            // 
            this.flyoutExpDateTime.Controls.Add(this.flyoutPanelControl1);
            this.flyoutExpDateTime.Location = new System.Drawing.Point(468, 186);
            this.flyoutExpDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flyoutExpDateTime.Name = "flyoutExpDateTime";
            this.flyoutExpDateTime.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.flyoutExpDateTime.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.flyoutExpDateTime.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.flyoutExpDateTime.OwnerControl = this.rtbExpression;
            this.flyoutExpDateTime.Size = new System.Drawing.Size(383, 43);
            this.flyoutExpDateTime.TabIndex = 82;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.sbDtSelectorUpdate);
            this.flyoutPanelControl1.Controls.Add(this.dateTimePicker1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutExpDateTime;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(383, 43);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // sbDtSelectorUpdate
            // 
            this.sbDtSelectorUpdate.Location = new System.Drawing.Point(283, 5);
            this.sbDtSelectorUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbDtSelectorUpdate.Name = "sbDtSelectorUpdate";
            this.sbDtSelectorUpdate.Size = new System.Drawing.Size(87, 28);
            this.sbDtSelectorUpdate.TabIndex = 4;
            this.sbDtSelectorUpdate.Text = "Update";
            this.sbDtSelectorUpdate.Click += new System.EventHandler(this.sbDtSelectorUpdate_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 6);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(272, 23);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Caption = "Open Package";
            this.buttonOpen.Id = 6;
            this.buttonOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpen.ImageOptions.Image")));
            this.buttonOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonOpen.ImageOptions.LargeImage")));
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonOpen_ItemClick);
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
            // buttonNew
            // 
            this.buttonNew.Caption = "New Package";
            this.buttonNew.Id = 9;
            this.buttonNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.ImageOptions.Image")));
            this.buttonNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonNew.ImageOptions.LargeImage")));
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNew_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleName = "addToolStripMenuItem";
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Hint = null;
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AccessibleName = "editToolStripMenuItem";
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem2.Caption = "Edit";
            this.barButtonItem2.Hint = null;
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.AccessibleName = "removeToolStripMenuItem";
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem3.Caption = "Delete";
            this.barButtonItem3.Hint = null;
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barListItem1,
            this.buttonOpen,
            this.buttonSaveAs,
            this.buttonNew,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.bbiPackageExamples});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 385;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(871, 178);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "buttonAdd";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bbiPackageExamples
            // 
            this.bbiPackageExamples.Caption = "Packages Example";
            this.bbiPackageExamples.Id = 5;
            this.bbiPackageExamples.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiPackageExamples.ImageOptions.Image")));
            this.bbiPackageExamples.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiPackageExamples.ImageOptions.LargeImage")));
            this.bbiPackageExamples.Name = "bbiPackageExamples";
            this.bbiPackageExamples.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPackageExamples_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.buttonNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.buttonOpen);
            this.ribbonPageGroup1.ItemLinks.Add(this.buttonSaveAs);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiPackageExamples);
            this.ribbonPageGroup1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Style";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(539, 133);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(37, 30);
            toolTipItem10.Text = "Hover your mouse pointer over text labels to see the tooltips.";
            superToolTip10.Items.Add(toolTipItem10);
            this.pictureEdit1.SuperTip = superToolTip10;
            this.pictureEdit1.TabIndex = 85;
            // 
            // cePerUserInstall
            // 
            this.cePerUserInstall.Location = new System.Drawing.Point(124, 366);
            this.cePerUserInstall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cePerUserInstall.Name = "cePerUserInstall";
            this.cePerUserInstall.Properties.Caption = "";
            this.cePerUserInstall.Size = new System.Drawing.Size(87, 19);
            this.cePerUserInstall.TabIndex = 87;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(11, 363);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 23);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "Per User Install";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(871, 924);
            this.Controls.Add(this.cePerUserInstall);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.flyoutExpVersionSelector);
            this.Controls.Add(this.flyoutExpDateTime);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ceRebootRequired);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.tePublisher);
            this.Controls.Add(this.teDescription);
            this.Controls.Add(this.teVersion);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Form1.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(757, 666);
            this.Name = "Form1";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrileRex Package Creator";
            this.cmsAddRemove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxExpressions)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutExpVersionSelector)).EndInit();
            this.flyoutExpVersionSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVersionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutExpDateTime)).EndInit();
            this.flyoutExpDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePerUserInstall.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsAddRemove;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraEditors.CheckEdit ceRebootRequired;
        private System.Windows.Forms.TextBox teName;
        private System.Windows.Forms.TextBox tePublisher;
        private System.Windows.Forms.TextBox teDescription;
        private System.Windows.Forms.TextBox teVersion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton sbInsertExpression;
        private DevExpress.XtraEditors.ListBoxControl listBoxExpressions;
        private System.Windows.Forms.RichTextBox rtbExpression;
        private DevExpress.XtraEditors.LabelControl lcConditions;
        private DevExpress.XtraEditors.MemoEdit meScript;
        internal System.Windows.Forms.ListView lvResources;
        internal System.Windows.Forms.ColumnHeader chFile;
        internal System.Windows.Forms.ListView lvRules;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chTestType;
        private System.Windows.Forms.ColumnHeader chValue;
        private DevExpress.XtraEditors.SimpleButton sbTestExpression;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.Utils.FlyoutPanel flyoutExpVersionSelector;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private DevExpress.XtraEditors.TextEdit teVersionSelector;
        private DevExpress.Utils.FlyoutPanel flyoutExpDateTime;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton sbVersionUpdate;
        private DevExpress.XtraEditors.SimpleButton sbDtSelectorUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem buttonNew;
        private DevExpress.XtraBars.BarLargeButtonItem buttonOpen;
        private DevExpress.XtraBars.BarLargeButtonItem buttonSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.LabelControl lcScript;
        private DevExpress.XtraEditors.LabelControl lcTests;
        private DevExpress.XtraEditors.LabelControl lcFiles;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarButtonItem bbiPackageExamples;
        private DevExpress.XtraEditors.CheckEdit cePerUserInstall;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
