/*
 * Dialog that fills a package header: the constructor lists the package types in the combo and
 * selects the header's current type, and OK copies every field into that same header object before
 * closing. Cancel leaves the header as it was, since only sbOk_Click writes to it. The text boxes
 * and check boxes start blank and unchecked rather than showing the header's other values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PrileRex.Core;
using PrileRex.Management.SoftwarePackageUtilities;

namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// Asks for a new package's type, name, publisher, description, version and reboot options, and writes them into
    /// the header it is given when closed with OK.
    /// </summary>
    public class frmPkgWizard : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbePackageType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit tePublisher;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teDescription;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teVersion;
        private DevExpress.XtraEditors.CheckEdit ceRebootRequired;
        private DevExpress.XtraEditors.CheckEdit ceRebootNow;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        /// <summary>
        /// The caller's header, edited in place; the dialog returns nothing else.
        /// </summary>
        private readonly PackageControl.PackageHeader header;

        public frmPkgWizard(PackageControl.PackageHeader header)
        {
            InitializeComponent();
            this.header = header;

            // The combo lists, by their descriptions and in the enum's order, the package types that Save As and Open carry
            // through: no code saves or opens a Virtual Package's disk.
            cbePackageType.Properties.Items.AddRange(Enum.GetValues(typeof(PackageType)).Cast<PackageType>().Where(t => t != PackageType.VirtualPackage).Select(t => (object)t.GetEnumDescription()).ToArray());
            // Combo index and enum value are treated as the same number here and in sbOk_Click, so
            // the listed types must be the enum's values 0, 1, 2 and so on in declaration order.
            cbePackageType.SelectedIndex = (int)header.PackageType;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // No field is validated: empty boxes are stored as empty strings, and the two reboot
            // flags are stored as checked, independently of each other.
            header.PackageType = (PackageType)cbePackageType.SelectedIndex;
            header.Name = teName.Text;
            header.Publisher = tePublisher.Text;
            header.Description = teDescription.Text;
            header.Version = teVersion.Text;
            header.RebootRequired = ceRebootRequired.Checked;
            header.RebootNow = ceRebootNow.Checked;
            DialogResult = DialogResult.OK;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbePackageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tePublisher = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teVersion = new DevExpress.XtraEditors.TextEdit();
            this.ceRebootRequired = new DevExpress.XtraEditors.CheckEdit();
            this.ceRebootNow = new DevExpress.XtraEditors.CheckEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbePackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePublisher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Package Type";
            // 
            // cbePackageType
            // 
            this.cbePackageType.Location = new System.Drawing.Point(110, 14);
            this.cbePackageType.Name = "cbePackageType";
            this.cbePackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePackageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePackageType.Size = new System.Drawing.Size(300, 20);
            this.cbePackageType.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Name";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(110, 46);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(300, 20);
            this.teName.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Publisher";
            // 
            // tePublisher
            // 
            this.tePublisher.Location = new System.Drawing.Point(110, 78);
            this.tePublisher.Name = "tePublisher";
            this.tePublisher.Size = new System.Drawing.Size(300, 20);
            this.tePublisher.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Description";
            // 
            // teDescription
            // 
            this.teDescription.Location = new System.Drawing.Point(110, 110);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(300, 20);
            this.teDescription.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Version";
            // 
            // teVersion
            // 
            this.teVersion.Location = new System.Drawing.Point(110, 142);
            this.teVersion.Name = "teVersion";
            this.teVersion.Size = new System.Drawing.Size(300, 20);
            this.teVersion.TabIndex = 9;
            // 
            // ceRebootRequired
            // 
            this.ceRebootRequired.Location = new System.Drawing.Point(108, 174);
            this.ceRebootRequired.Name = "ceRebootRequired";
            this.ceRebootRequired.Properties.Caption = "Reboot required";
            this.ceRebootRequired.Size = new System.Drawing.Size(150, 20);
            this.ceRebootRequired.TabIndex = 10;
            // 
            // ceRebootNow
            // 
            this.ceRebootNow.Location = new System.Drawing.Point(260, 174);
            this.ceRebootNow.Name = "ceRebootNow";
            this.ceRebootNow.Properties.Caption = "Reboot now";
            this.ceRebootNow.Size = new System.Drawing.Size(150, 20);
            this.ceRebootNow.TabIndex = 11;
            // 
            // sbOk
            // 
            this.sbOk.Location = new System.Drawing.Point(254, 212);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(75, 23);
            this.sbOk.TabIndex = 12;
            this.sbOk.Text = "OK";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(335, 212);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 13;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // frmPkgWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 247);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.ceRebootNow);
            this.Controls.Add(this.ceRebootRequired);
            this.Controls.Add(this.teVersion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.teDescription);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tePublisher);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbePackageType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPkgWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Package";
            ((System.ComponentModel.ISupportInitialize)(this.cbePackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePublisher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRebootNow.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
