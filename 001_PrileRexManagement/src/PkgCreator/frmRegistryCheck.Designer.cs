using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace PrileRex.Management.PkgCreator
{
    partial class frmRegistryCheck : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private ComboBoxEdit cbeOsType;
        private LabelControl labelControl2;
        private RadioGroup rgRegOperationType;
        private SimpleButton sbCancelRegistry;
        private SimpleButton sbAddEditRegistry;
        private LabelControl lcRegKey;
        private PictureEdit pictureEdit1;
        private TextEdit teRegistryKey;
        private TextEdit teRegistryValue;
        private LabelControl lcRegValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistryCheck));
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.sbCancelRegistry = new SimpleButton();
            this.sbAddEditRegistry = new SimpleButton();
            this.lcRegKey = new LabelControl();
            lcRegValue = new LabelControl();
            teRegistryValue = new TextEdit();
            teRegistryKey = new TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.rgRegOperationType = new DevExpress.XtraEditors.RadioGroup();
            this.cbeOsType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(teRegistryValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teRegistryKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRegOperationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOsType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 21);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "OS Type";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 59);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Operation Type";
            // 
            // sbCancelRegistry
            // 
            this.sbCancelRegistry.Location = new System.Drawing.Point(480, 265);
            this.sbCancelRegistry.Name = "sbCancelRegistry";
            this.sbCancelRegistry.Size = new System.Drawing.Size(75, 23);
            this.sbCancelRegistry.TabIndex = 12;
            this.sbCancelRegistry.Text = "Cancel";
            this.sbCancelRegistry.Click += new System.EventHandler(this.sbCancelRegistry_Click);
            // 
            // sbAddEditRegistry
            // 
            this.sbAddEditRegistry.Location = new System.Drawing.Point(379, 265);
            this.sbAddEditRegistry.Name = "sbAddEditRegistry";
            this.sbAddEditRegistry.Size = new System.Drawing.Size(75, 23);
            this.sbAddEditRegistry.TabIndex = 11;
            this.sbAddEditRegistry.Text = "Add";
            this.sbAddEditRegistry.Click += new System.EventHandler(this.sbAddEditRegistry_Click);
            // 
            // lcRegKey
            // 
            this.lcRegKey.AutoSizeMode = LabelAutoSizeMode.None;
            this.lcRegKey.Location = new System.Drawing.Point(10, 184);
            this.lcRegKey.Name = "lcRegKey";
            this.lcRegKey.Size = new System.Drawing.Size(68, 21);
            toolTipItem1.Text = "The base key is:\r\nComputer\\HKEY_LOCAL_MACHINE\\\r\nDo NOT include this in your path" +
    ". \r\nStart your path from here instead.\r\ne.g. \r\nSOFTWARE\\Google\r\nSOFTWARE\\Intel";
            superToolTip1.Items.Add(toolTipItem1);
            this.lcRegKey.SuperTip = superToolTip1;
            this.lcRegKey.TabIndex = 73;
            this.lcRegKey.Text = "Registry Key";
            // 
            // lcRegValue
            // 
            lcRegValue.AutoSizeMode = LabelAutoSizeMode.None;
            lcRegValue.Location = new System.Drawing.Point(10, 229);
            lcRegValue.Name = "lcRegValue";
            lcRegValue.Size = new System.Drawing.Size(92, 17);
            lcRegValue.TabIndex = 77;
            lcRegValue.Text = "Registry Value";
            // 
            // teRegistryValue
            // 
            teRegistryValue.Location = new System.Drawing.Point(106, 227);
            teRegistryValue.Name = "teRegistryValue";
            teRegistryValue.Size = new System.Drawing.Size(448, 20);
            teRegistryValue.TabIndex = 76;
            // 
            // teRegistryKey
            // 
            teRegistryKey.Location = new System.Drawing.Point(106, 188);
            teRegistryKey.Name = "teRegistryKey";
            teRegistryKey.Size = new System.Drawing.Size(448, 20);
            teRegistryKey.TabIndex = 75;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(83, 184);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(18, 21);
            toolTipItem2.Text = "The base key is:\r\nComputer\\HKEY_LOCAL_MACHINE\\\r\nDo NOT include this in your path" +
    ". \r\nStart your path from here instead.\r\ne.g. \r\nSOFTWARE\\Google\r\nSOFTWARE\\Intel";
            superToolTip2.Items.Add(toolTipItem2);
            this.pictureEdit1.SuperTip = superToolTip2;
            this.pictureEdit1.TabIndex = 74;
            // 
            // rgRegOperationType
            // 
            this.rgRegOperationType.Location = new System.Drawing.Point(104, 47);
            this.rgRegOperationType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgRegOperationType.Name = "rgRegOperationType";
            this.rgRegOperationType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgRegOperationType.Properties.Appearance.Options.UseBackColor = true;
            this.rgRegOperationType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgRegOperationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check for registry value (text match)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Compare registry value (version)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check registry value exists"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check registry key exists")});
            this.rgRegOperationType.Size = new System.Drawing.Size(213, 126);
            this.rgRegOperationType.TabIndex = 4;
            this.rgRegOperationType.SelectedIndexChanged += new System.EventHandler(this.rgRegOperationType_SelectedIndexChanged);
            // 
            // cbeOsType
            // 
            this.cbeOsType.EditValue = "32-bit";
            this.cbeOsType.Location = new System.Drawing.Point(106, 19);
            this.cbeOsType.Name = "cbeOsType";
            this.cbeOsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOsType.Properties.Items.AddRange(new object[] {
            "32-bit",
            "64-bit"});
            this.cbeOsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOsType.Size = new System.Drawing.Size(213, 20);
            this.cbeOsType.TabIndex = 2;
            // 
            // frmRegistryCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 298);
            this.Controls.Add(teRegistryValue);
            this.Controls.Add(lcRegValue);
            this.Controls.Add(teRegistryKey);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.lcRegKey);
            this.Controls.Add(this.sbCancelRegistry);
            this.Controls.Add(this.sbAddEditRegistry);
            this.Controls.Add(this.rgRegOperationType);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbeOsType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frmRegistryCheck.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmRegistryCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmRegistryCheck";
            ((System.ComponentModel.ISupportInitialize)(teRegistryValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teRegistryKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRegOperationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOsType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
