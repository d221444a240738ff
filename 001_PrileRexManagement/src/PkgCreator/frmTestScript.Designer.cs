using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrileRex.Management.PkgCreator
{
    partial class frmTestScript : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private SimpleButton SbCancel;
        private SimpleButton sbAdd;
        private LabelControl lcDeviceProperty;
        private MemoEdit meTestScript;
        internal LabelControl lcScriptType;
        internal ComboBoxEdit cbeScriptType;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTestScript));
            this.SbCancel = new SimpleButton();
            this.lcDeviceProperty = new LabelControl();
            this.sbAdd = new SimpleButton();
            this.meTestScript = new MemoEdit();
            this.lcScriptType = new LabelControl();
            this.cbeScriptType = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.meTestScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeScriptType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SbCancel
            // 
            this.SbCancel.Location = new System.Drawing.Point(444, 279);
            this.SbCancel.Name = "SbCancel";
            this.SbCancel.Size = new System.Drawing.Size(75, 23);
            this.SbCancel.TabIndex = 93;
            this.SbCancel.Text = "Cancel";
            this.SbCancel.Click += new System.EventHandler(this.SbCancel_Click);
            // 
            // lcDeviceProperty
            // 
            this.lcDeviceProperty.Location = new System.Drawing.Point(10, 64);
            this.lcDeviceProperty.Name = "lcDeviceProperty";
            this.lcDeviceProperty.Size = new System.Drawing.Size(106, 13);
            this.lcDeviceProperty.TabIndex = 85;
            this.lcDeviceProperty.Text = "Device Property Value";
            // 
            // sbAdd
            // 
            this.sbAdd.Location = new System.Drawing.Point(350, 279);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(75, 23);
            this.sbAdd.TabIndex = 92;
            this.sbAdd.Text = "Add";
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // meTestScript
            // 
            this.meTestScript.Location = new System.Drawing.Point(144, 63);
            this.meTestScript.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meTestScript.Name = "meTestScript";
            this.meTestScript.Size = new System.Drawing.Size(375, 198);
            this.meTestScript.TabIndex = 90;
            // 
            // lcScriptType
            // 
            this.lcScriptType.Location = new System.Drawing.Point(89, 15);
            this.lcScriptType.Name = "lcScriptType";
            this.lcScriptType.Size = new System.Drawing.Size(28, 13);
            this.lcScriptType.TabIndex = 93;
            this.lcScriptType.Text = "Type:";
            // 
            // cbeScriptType
            // 
            this.cbeScriptType.EditValue = ".vbs";
            this.cbeScriptType.Location = new System.Drawing.Point(144, 13);
            this.cbeScriptType.Name = "cbeScriptType";
            this.cbeScriptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeScriptType.Properties.Items.AddRange(new object[] {
            ".vbs",
            ".ps1"});
            this.cbeScriptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeScriptType.Size = new System.Drawing.Size(53, 20);
            this.cbeScriptType.TabIndex = 94;
            // 
            // frmTestScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 323);
            this.Controls.Add(this.cbeScriptType);
            this.Controls.Add(this.SbCancel);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.lcScriptType);
            this.Controls.Add(this.lcDeviceProperty);
            this.Controls.Add(this.meTestScript);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frmTestScript.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmTestScript";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmTestScript";
            ((System.ComponentModel.ISupportInitialize)(this.meTestScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeScriptType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
