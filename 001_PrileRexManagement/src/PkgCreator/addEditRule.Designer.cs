namespace PrileRex.Management.PkgCreator
{
    partial class addEditRule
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addEditRule));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.sbAddEdit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeTestType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlWithoutHeader1 = new TabControlWithoutHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lcValue1 = new DevExpress.XtraEditors.LabelControl();
            this.teValue2 = new DevExpress.XtraEditors.TextEdit();
            this.lcValue2 = new DevExpress.XtraEditors.LabelControl();
            this.teValue1 = new DevExpress.XtraEditors.TextEdit();
            this.lcOsType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgRegistryType = new DevExpress.XtraEditors.RadioGroup();
            this.cbeOsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lbAppBrowse = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.teFilePath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rgFileType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            this.tabControlWithoutHeader1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRegistryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbAddEdit
            // 
            this.sbAddEdit.Location = new System.Drawing.Point(492, 402);
            this.sbAddEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAddEdit.Name = "sbAddEdit";
            this.sbAddEdit.Size = new System.Drawing.Size(87, 28);
            this.sbAddEdit.TabIndex = 6;
            this.sbAddEdit.Text = "Add";
            this.sbAddEdit.Click += new System.EventHandler(this.sbAddEdit_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Display Name";
            // 
            // cbeTestType
            // 
            this.cbeTestType.Location = new System.Drawing.Point(135, 54);
            this.cbeTestType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeTestType.Name = "cbeTestType";
            this.cbeTestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTestType.Properties.Items.AddRange(new object[] {
            "Registry",
            "File"});
            this.cbeTestType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTestType.Size = new System.Drawing.Size(248, 22);
            this.cbeTestType.TabIndex = 1;
            this.cbeTestType.SelectedIndexChanged += new System.EventHandler(this.cbeTestType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 58);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Test Type";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(135, 16);
            this.teName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(248, 22);
            this.teName.TabIndex = 0;
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(587, 402);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(87, 28);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // tabControlWithoutHeader1
            // 
            this.tabControlWithoutHeader1.Controls.Add(this.tabPage5);
            this.tabControlWithoutHeader1.Controls.Add(this.tabPage6);
            this.tabControlWithoutHeader1.Location = new System.Drawing.Point(12, 88);
            this.tabControlWithoutHeader1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlWithoutHeader1.Multiline = true;
            this.tabControlWithoutHeader1.Name = "tabControlWithoutHeader1";
            this.tabControlWithoutHeader1.SelectedIndex = 0;
            this.tabControlWithoutHeader1.Size = new System.Drawing.Size(665, 306);
            this.tabControlWithoutHeader1.TabIndex = 63;
            this.tabControlWithoutHeader1.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabPage5.Controls.Add(this.lcValue1);
            this.tabPage5.Controls.Add(this.teValue2);
            this.tabPage5.Controls.Add(this.lcValue2);
            this.tabPage5.Controls.Add(this.teValue1);
            this.tabPage5.Controls.Add(this.lcOsType);
            this.tabPage5.Controls.Add(this.labelControl4);
            this.tabPage5.Controls.Add(this.rgRegistryType);
            this.tabPage5.Controls.Add(this.cbeOsType);
            this.tabPage5.Controls.Add(this.pictureEdit1);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Size = new System.Drawing.Size(657, 277);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Registry";
            // 
            // lcValue1
            // 
            this.lcValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcValue1.Location = new System.Drawing.Point(7, 183);
            this.lcValue1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcValue1.Name = "lcValue1";
            this.lcValue1.Size = new System.Drawing.Size(79, 26);
            toolTipItem1.Text = "The base key is:\r\nComputer\\HKEY_LOCAL_MACHINE\\\r\nDo NOT include this in your path. \r\nStart your path from here instead.\r\ne.g. \r\nSOFTWARE\\Google\r\nSOFTWARE\\Intel";
            superToolTip1.Items.Add(toolTipItem1);
            this.lcValue1.SuperTip = superToolTip1;
            this.lcValue1.TabIndex = 72;
            this.lcValue1.Text = "Registry Key";
            this.lcValue1.Visible = false;
            // 
            // teValue2
            // 
            this.teValue2.Location = new System.Drawing.Point(121, 236);
            this.teValue2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teValue2.Name = "teValue2";
            this.teValue2.Size = new System.Drawing.Size(523, 22);
            this.teValue2.TabIndex = 5;
            this.teValue2.Visible = false;
            // 
            // lcValue2
            // 
            this.lcValue2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcValue2.Location = new System.Drawing.Point(7, 238);
            this.lcValue2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcValue2.Name = "lcValue2";
            this.lcValue2.Size = new System.Drawing.Size(107, 21);
            this.lcValue2.TabIndex = 74;
            this.lcValue2.Text = "Registry Value";
            this.lcValue2.Visible = false;
            // 
            // teValue1
            // 
            this.teValue1.Location = new System.Drawing.Point(121, 185);
            this.teValue1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teValue1.Name = "teValue1";
            this.teValue1.Size = new System.Drawing.Size(523, 22);
            this.teValue1.TabIndex = 4;
            this.teValue1.Visible = false;
            // 
            // lcOsType
            // 
            this.lcOsType.Location = new System.Drawing.Point(7, 15);
            this.lcOsType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcOsType.Name = "lcOsType";
            this.lcOsType.Size = new System.Drawing.Size(45, 16);
            this.lcOsType.TabIndex = 64;
            this.lcOsType.Text = "OS type";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 54);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 16);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Text = "Operation Type";
            // 
            // rgRegistryType
            // 
            this.rgRegistryType.EditValue = "<Null>";
            this.rgRegistryType.Location = new System.Drawing.Point(117, 43);
            this.rgRegistryType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgRegistryType.Name = "rgRegistryType";
            this.rgRegistryType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgRegistryType.Properties.Appearance.Options.UseBackColor = true;
            this.rgRegistryType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgRegistryType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check for registry value (text match)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Compare registry value (version)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check registry value exists"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check registry key exists")});
            this.rgRegistryType.Size = new System.Drawing.Size(316, 123);
            this.rgRegistryType.TabIndex = 3;
            this.rgRegistryType.SelectedIndexChanged += new System.EventHandler(this.rgRegistryType_SelectedIndexChanged);
            // 
            // cbeOsType
            // 
            this.cbeOsType.Location = new System.Drawing.Point(121, 11);
            this.cbeOsType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeOsType.Name = "cbeOsType";
            this.cbeOsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOsType.Properties.Items.AddRange(new object[] {
            "32-bit",
            "64-bit"});
            this.cbeOsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOsType.Size = new System.Drawing.Size(244, 22);
            this.cbeOsType.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(85, 183);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(21, 26);
            toolTipItem2.Text = "The base key is:\r\nComputer\\HKEY_LOCAL_MACHINE\\\r\nDo NOT include this in your path. \r\nStart your path from here instead.\r\ne.g. \r\nSOFTWARE\\Google\r\nSOFTWARE\\Intel";
            superToolTip2.Items.Add(toolTipItem2);
            this.pictureEdit1.SuperTip = superToolTip2;
            this.pictureEdit1.TabIndex = 64;
            this.pictureEdit1.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabPage6.Controls.Add(this.lbAppBrowse);
            this.tabPage6.Controls.Add(this.teFilePath);
            this.tabPage6.Controls.Add(this.labelControl10);
            this.tabPage6.Controls.Add(this.labelControl3);
            this.tabPage6.Controls.Add(this.labelControl9);
            this.tabPage6.Controls.Add(this.rgFileType);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage6.Size = new System.Drawing.Size(657, 277);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "File";
            // 
            // lbAppBrowse
            // 
            this.lbAppBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAppBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAppBrowse.Location = new System.Drawing.Point(597, 174);
            this.lbAppBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbAppBrowse.Name = "lbAppBrowse";
            this.lbAppBrowse.Size = new System.Drawing.Size(42, 16);
            this.lbAppBrowse.TabIndex = 75;
            this.lbAppBrowse.Text = "Browse";
            this.lbAppBrowse.Visible = false;
            this.lbAppBrowse.Click += new System.EventHandler(this.lbAppBrowse_Click);
            // 
            // teFilePath
            // 
            this.teFilePath.Location = new System.Drawing.Point(120, 142);
            this.teFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teFilePath.Name = "teFilePath";
            this.teFilePath.Size = new System.Drawing.Size(528, 22);
            this.teFilePath.TabIndex = 3;
            this.teFilePath.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 145);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(49, 16);
            this.labelControl10.TabIndex = 74;
            this.labelControl10.Text = "File Path";
            this.labelControl10.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 4);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 16);
            this.labelControl3.TabIndex = 73;
            this.labelControl3.Text = "Operation Type";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 7);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 16);
            this.labelControl9.TabIndex = 73;
            this.labelControl9.Text = "Operation Type";
            // 
            // rgFileType
            // 
            this.rgFileType.EditValue = "<Null>";
            this.rgFileType.Location = new System.Drawing.Point(117, 0);
            this.rgFileType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgFileType.Name = "rgFileType";
            this.rgFileType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFileType.Properties.Appearance.Options.UseBackColor = true;
            this.rgFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFileType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check if file exists"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file size"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file last modified date/time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file version")});
            this.rgFileType.Size = new System.Drawing.Size(316, 129);
            this.rgFileType.TabIndex = 2;
            this.rgFileType.SelectedIndexChanged += new System.EventHandler(this.rgFileType_SelectedIndexChanged);
            // 
            // addEditRule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 453);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.tabControlWithoutHeader1);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbeTestType);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sbAddEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("addEditRule.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(703, 488);
            this.MinimumSize = new System.Drawing.Size(604, 400);
            this.Name = "addEditRule";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddEditRule";
            ((System.ComponentModel.ISupportInitialize)(this.cbeTestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            this.tabControlWithoutHeader1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRegistryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbAddEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTestType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lcOsType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOsType;
        private TabControlWithoutHeader tabControlWithoutHeader1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgRegistryType;
        private DevExpress.XtraEditors.TextEdit teValue1;
        private DevExpress.XtraEditors.LabelControl lcValue1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup rgFileType;
        private DevExpress.XtraEditors.TextEdit teFilePath;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.TextEdit teValue2;
        private DevExpress.XtraEditors.LabelControl lcValue2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.HyperlinkLabelControl lbAppBrowse;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
