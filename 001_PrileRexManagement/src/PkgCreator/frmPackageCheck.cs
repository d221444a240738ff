/*
 * Dialog that edits the given Test in place, in the same way as frmFileCheck: the constructor
 * loads the stored type and product code. The Add/Edit button writes the choice back into that
 * object and sets DialogResult to OK only when both the type and the code are given. Failed checks
 * are listed together in one message box, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// Edits a Windows Installer product test (product code installed, product version) in the Test it is given; Value
    /// is the product code, a GUID. These are the two checks that PackageInstall answers.
    /// </summary>
    public class frmPackageCheck : DevExpress.XtraEditors.XtraForm
    {
        // In the order of the radio items.
        private static readonly TestType[] PackageTestTypes = { TestType.ProductCode, TestType.ProductVersion };

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgPackageType;
        private DevExpress.XtraEditors.LabelControl lcCode;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.SimpleButton sbAddEditPackage;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        public Test Test { get; set; }
        /// <summary>
        /// Holds the validation messages of the most recent Add/Edit click.
        /// </summary>
        public List<string> userMsg { get; set; }

        /// <summary>
        /// A null Value marks a new test; otherwise the stored type and code are shown for editing.
        /// </summary>
        public frmPackageCheck(Test test)
        {
            InitializeComponent();

            Test = test;
            if (test.Value != null)
            {
                // A type not in PackageTestTypes, such as FileExists, gives -1 and leaves both
                // items unselected; ProductVersion gives 1.
                rgPackageType.SelectedIndex = Array.IndexOf(PackageTestTypes, test.Type);
                teCode.Text = test.Value;
                Text = "Edit Test";
                sbAddEditPackage.Text = "Edit";
            }
            else
            {
                Text = "Add Test";
                sbAddEditPackage.Text = "Add";
            }
        }

        private void sbAddEditPackage_Click(object sender, EventArgs e)
        {
            userMsg = new List<string>();

            if (rgPackageType.SelectedIndex < 0)
                userMsg.Add("Package check type is missing");
            else
                Test.Type = PackageTestTypes[rgPackageType.SelectedIndex];

            // Only an empty box is rejected; any other text is stored as the product code without
            // being read as a GUID.
            if (string.IsNullOrEmpty(teCode.Text))
                userMsg.Add("Product code is missing");
            // Written even when validation fails, so the Test is changed before the message box
            // appears.
            Test.Value = teCode.Text;

            if (userMsg.Count == 0)
                DialogResult = DialogResult.OK;
            else
                XtraMessageBox.Show(string.Join(Environment.NewLine, userMsg.ToArray()), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Cancel itself writes nothing to the Test.
        /// </summary>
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
            this.rgPackageType = new DevExpress.XtraEditors.RadioGroup();
            this.lcCode = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.sbAddEditPackage = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Operation Type";
            // 
            // rgPackageType
            // 
            this.rgPackageType.Location = new System.Drawing.Point(104, 10);
            this.rgPackageType.Name = "rgPackageType";
            this.rgPackageType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPackageType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPackageType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPackageType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check product code is installed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Compare product version")});
            this.rgPackageType.Size = new System.Drawing.Size(260, 110);
            this.rgPackageType.TabIndex = 1;
            // 
            // lcCode
            // 
            this.lcCode.Location = new System.Drawing.Point(10, 139);
            this.lcCode.Name = "lcCode";
            this.lcCode.Size = new System.Drawing.Size(90, 13);
            this.lcCode.TabIndex = 2;
            this.lcCode.Text = "Product Code";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(106, 136);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(450, 20);
            this.teCode.TabIndex = 3;
            // 
            // sbAddEditPackage
            // 
            this.sbAddEditPackage.Location = new System.Drawing.Point(379, 180);
            this.sbAddEditPackage.Name = "sbAddEditPackage";
            this.sbAddEditPackage.Size = new System.Drawing.Size(75, 23);
            this.sbAddEditPackage.TabIndex = 5;
            this.sbAddEditPackage.Text = "Add";
            this.sbAddEditPackage.Click += new System.EventHandler(this.sbAddEditPackage_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(480, 180);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 6;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // frmPackageCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 215);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbAddEditPackage);
            this.Controls.Add(this.teCode);
            this.Controls.Add(this.lcCode);
            this.Controls.Add(this.rgPackageType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPackageCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPackageCheck";
            ((System.ComponentModel.ISupportInitialize)(this.rgPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
