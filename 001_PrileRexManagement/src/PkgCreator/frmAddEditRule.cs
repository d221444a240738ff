/*
 * Names a new test and picks its kind, then opens the matching editor dialog on the shared Test
 * object. Changing the type combo rewrites both the display name and the button caption. The click
 * handler dispatches on that caption, so the captions set in cbeTestType_SelectedIndexChanged and
 * the strings compared in sbAddRules_Click must stay identical. When the editor returns OK, this
 * form also closes with OK. If the editor is cancelled, this form stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrileRex.Management.SoftwarePackageUtilities;

namespace PrileRex.Management.PkgCreator
{
    public class frmAddEditRule : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTestType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbAddRules;

        /// <summary>
        /// Created here and handed to whichever editor opens, which fills in this same instance;
        /// the caller reads it after OK.
        /// </summary>
        public PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Test Test { get; set; } = new PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Test();

        public frmAddEditRule()
        {
            InitializeComponent();
        }

        private void cbeTestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the item order Registry, File, Device, Script; any other index,
            // including 4 (PackageCheck), falls through to Package Check.
            if (cbeTestType.SelectedIndex == 0)
            {
                // Overwrites the display name, so a name typed before changing the type is lost.
                teName.Text = "Registry Check";
                sbAddRules.Text = "Add Registry Check";
            }
            else if (cbeTestType.SelectedIndex == 1)
            {
                teName.Text = "File Check";
                sbAddRules.Text = "Add File Check";
            }
            else if (cbeTestType.SelectedIndex == 2)
            {
                teName.Text = "Device Check";
                sbAddRules.Text = "Add Device Check";
            }
            else if (cbeTestType.SelectedIndex == 3)
            {
                teName.Text = "Script Check";
                sbAddRules.Text = "Add Script Check";
            }
            else
            {
                teName.Text = "Package Check";
                sbAddRules.Text = "Add Package Check";
            }
        }

        private void sbAddRules_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(teName.Text))
            {
                // Set before the editor opens, so it stays on Test even if the editor is
                // cancelled.
                Test.Name = teName.Text;
                // The designer's initial caption "Add Registry Check" matches the default combo
                // value "Registry", so a click without changing the type opens the registry
                // editor.
                if (sbAddRules.Text == "Add Registry Check")
                {
                    // Launch the Add Registry Check UI
                    using Form frmRegistryCheck = new frmRegistryCheck(Test);
                    // Blocks until the editor closes; the using declaration disposes it when this
                    // branch ends.
                    frmRegistryCheck.ShowDialog();
                    if (frmRegistryCheck.DialogResult == DialogResult.OK)
                    {
                        // Setting DialogResult on a modal form closes it, and return skips the
                        // remaining branches.
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (sbAddRules.Text == "Add File Check")
                {
                    // Launch the Add File Check UI
                    using Form fileCheck = new frmFileCheck(Test);
                    fileCheck.ShowDialog();
                    if (fileCheck.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (sbAddRules.Text == "Add Device Check")
                {
                    // Launch the Device Check UI
                    using Form frmDeviceCheck = new frmDeviceCheck(Test);
                    frmDeviceCheck.ShowDialog();
                    if (frmDeviceCheck.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (sbAddRules.Text == "Add Script Check")
                {
                    // Launch the Ad Script UI
                    using Form frmScriptTest = new frmTestScript(Test);
                    frmScriptTest.ShowDialog();
                    if (frmScriptTest.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (sbAddRules.Text == "Add Package Check")
                {
                    // Launch the Package Check UI
                    using Form frmPackageTest = new frmPackageCheck(Test);
                    // A non-OK result falls out of the method, leaving this form open.
                    frmPackageTest.ShowDialog();
                    if (frmPackageTest.DialogResult == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }
            else
            {
                // The dialog stays open so the name can be entered.
                XtraMessageBox.Show("Name is missing", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEditRule));
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbeTestType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbAddRules = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTestType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teName
            // 
            this.teName.EditValue = "Registry Check";
            this.teName.Location = new System.Drawing.Point(110, 42);
            this.teName.Margin = new System.Windows.Forms.Padding(4);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(248, 22);
            this.teName.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 98);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 16);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Test Type";
            // 
            // cbeTestType
            // 
            this.cbeTestType.EditValue = "Registry";
            this.cbeTestType.Location = new System.Drawing.Point(110, 96);
            this.cbeTestType.Margin = new System.Windows.Forms.Padding(4);
            this.cbeTestType.Name = "cbeTestType";
            this.cbeTestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTestType.Properties.Items.AddRange(new object[] {
            "Registry",
            "File",
            "Device",
            "Script",
            "PackageCheck"});
            this.cbeTestType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTestType.Size = new System.Drawing.Size(248, 22);
            this.cbeTestType.TabIndex = 6;
            this.cbeTestType.SelectedIndexChanged += new System.EventHandler(this.cbeTestType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Display Name";
            // 
            // sbAddRules
            // 
            this.sbAddRules.Location = new System.Drawing.Point(135, 149);
            this.sbAddRules.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.sbAddRules.Name = "sbAddRules";
            this.sbAddRules.Size = new System.Drawing.Size(147, 30);
            this.sbAddRules.TabIndex = 9;
            this.sbAddRules.Text = "Add Registry Check";
            this.sbAddRules.Click += new System.EventHandler(this.sbAddRules_Click);
            // 
            // frmAddEditRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.sbAddRules);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbeTestType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frmAddEditRule.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MaximizeBox = false;
            this.Name = "frmAddEditRule";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddEditRules";
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTestType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
