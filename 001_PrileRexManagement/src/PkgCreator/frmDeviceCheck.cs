/*
 * Edits a device-property test in the caller's Test object: client version, OS version, or OS type
 * with a 32/64-bit value. The constructor picks add or edit mode and preloads the radio group from
 * Test. The radio group's change handler and the Load handler show the value combo only for OS
 * type. The Add/Edit click writes Type and Value back into Test and closes with OK, or shows the
 * collected validation messages and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrileRex.Management.SoftwarePackageUtilities;

namespace PrileRex.Management.PkgCreator
{
    public class frmDeviceCheck : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbAddEditDevice;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgDevicePropertyType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDeviceProperty;
        private DevExpress.XtraEditors.LabelControl lcDeviceProperty;

        /// <summary>
        /// The same instance the caller passed in, so edits reach the caller without copying.
        /// </summary>
        public PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Test Test { get; set; }
        /// <summary>
        /// Rebuilt on every click and holds only the messages from the latest attempt.
        /// </summary>
        public List<string> userMsg { get; set; }

        /// <summary>
        /// A non-null Value or a version type marks an existing test being edited (version tests
        /// store no Value). Both branches keep the caller's object, so changes land in it directly.
        /// </summary>
        public frmDeviceCheck(PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Test test)
        {
            InitializeComponent();

            if (test.Value != null || test.Type is PackageConfig.TestType.ClientVersion or PackageConfig.TestType.OSVersion)
            {
                Test = test;
                // Must follow InitializeComponent, which creates the controls it sets.
                PopulateControls();
                Text = "Edit Test";
                sbAddEditDevice.Text = "Edit";
            }
            else
            {
                Test = test;
                Text = "Add Test";
                sbAddEditDevice.Text = "Add";
            }
        }

        private void PopulateControls()
        {
            switch (Test.Type)
            {
                case PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.ClientVersion:
                    // Indexes match the radio items in order: Client Version, OS version, OS Type.
                    rgDevicePropertyType.SelectedIndex = 0;
                break;

                case PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.OSVersion:
                    rgDevicePropertyType.SelectedIndex = 1;
                break;

                case PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.OSType:
                    rgDevicePropertyType.SelectedIndex = 2;
                    // Value holds the combo item text ("32-bit\t" or "64-bit"). Other types
                    // leave the radio group unselected.
                    cbeDeviceProperty.EditValue = Test.Value;
                break;

                default:
                break;
            }
        }

        private void sbAddEditDevice_Click(object sender, EventArgs e)
        {
            // A fresh list ensures messages from an earlier failed click are not shown again.
            userMsg = new List<string>();

            // With no radio item selected, as for a new test, the default branch adds the
            // validation message.
            switch(rgDevicePropertyType.SelectedIndex)
            {
                case 0:
                    Test.Type = PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.ClientVersion;
                    // Version tests store no Value; the constructor's edit check relies on the
                    // type for them.
                    Test.Value = null;
                break;

                case 1:
                    Test.Type = PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.OSVersion;
                    Test.Value = null;
                break;

                case 2:
                    Test.Type = PrileRex.Management.SoftwarePackageUtilities.PackageConfig.TestType.OSType;
                    // Stores the item text as shown, including the trailing tab on "32-bit", which
                    // PopulateControls feeds back as EditValue so an edit round-trips.
                    Test.Value = cbeDeviceProperty.SelectedItem.ToString();
                break;

                default:
                    userMsg.Add("Device Property Type is missing");
                break;
            }

            if (userMsg.Count == 0)
            {
                // Closes the modal dialog; frmAddEditRule treats OK as success and closes too.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Messages are joined one per line, and the dialog stays open for correction.
                XtraMessageBox.Show(String.Join(Environment.NewLine, userMsg.ToArray()), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void rgDevicePropertyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only OS Type (index 2) needs a value, so the combo and its label are shown just for
            // it; the buttons stay visible either way.
            if(rgDevicePropertyType.SelectedIndex == 2)
            {
                cbeDeviceProperty.Visible = true;
                lcDeviceProperty.Visible = true;
                sbAddEditDevice.Visible = true;
                sbCancel.Visible = true;
            }
            else
            {
                cbeDeviceProperty.Visible = false;
                lcDeviceProperty.Visible = false;
                sbAddEditDevice.Visible = true;
                sbCancel.Visible = true;
            }
        }

        private void frmDeviceCheck_Load(object sender, EventArgs e)
        {
            // Applies the same visibility rule when the form first shows, covering the case where
            // no selection change has fired, such as a new test with nothing selected.
            if (rgDevicePropertyType.SelectedIndex == 2)
            {
                cbeDeviceProperty.Visible = true;
                lcDeviceProperty.Visible = true;
            }
            else
            {
                cbeDeviceProperty.Visible = false;
                lcDeviceProperty.Visible = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceCheck));
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbAddEditDevice = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgDevicePropertyType = new DevExpress.XtraEditors.RadioGroup();
            this.cbeDeviceProperty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcDeviceProperty = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgDevicePropertyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeviceProperty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(257, 185);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(87, 28);
            this.sbCancel.TabIndex = 82;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbAddEditDevice
            // 
            this.sbAddEditDevice.Location = new System.Drawing.Point(156, 185);
            this.sbAddEditDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAddEditDevice.Name = "sbAddEditDevice";
            this.sbAddEditDevice.Size = new System.Drawing.Size(87, 28);
            this.sbAddEditDevice.TabIndex = 81;
            this.sbAddEditDevice.Text = "Add";
            this.sbAddEditDevice.Click += new System.EventHandler(this.sbAddEditDevice_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 30);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(89, 16);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "Device Property";
            // 
            // rgDevicePropertyType
            // 
            this.rgDevicePropertyType.Location = new System.Drawing.Point(156, 14);
            this.rgDevicePropertyType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgDevicePropertyType.Name = "rgDevicePropertyType";
            this.rgDevicePropertyType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgDevicePropertyType.Properties.Appearance.Options.UseBackColor = true;
            this.rgDevicePropertyType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDevicePropertyType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Client Version"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OS version"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OS Type")});
            this.rgDevicePropertyType.Size = new System.Drawing.Size(188, 124);
            this.rgDevicePropertyType.TabIndex = 83;
            this.rgDevicePropertyType.SelectedIndexChanged += new System.EventHandler(this.rgDevicePropertyType_SelectedIndexChanged);
            // 
            // cbeDeviceProperty
            // 
            this.cbeDeviceProperty.EditValue = "32-bit\t";
            this.cbeDeviceProperty.Location = new System.Drawing.Point(156, 144);
            this.cbeDeviceProperty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeDeviceProperty.Name = "cbeDeviceProperty";
            this.cbeDeviceProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDeviceProperty.Properties.Items.AddRange(new object[] {
            "32-bit\t",
            "64-bit"});
            this.cbeDeviceProperty.Size = new System.Drawing.Size(188, 22);
            this.cbeDeviceProperty.TabIndex = 91;
            // 
            // lcDeviceProperty
            // 
            this.lcDeviceProperty.Location = new System.Drawing.Point(12, 146);
            this.lcDeviceProperty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcDeviceProperty.Name = "lcDeviceProperty";
            this.lcDeviceProperty.Size = new System.Drawing.Size(125, 16);
            this.lcDeviceProperty.TabIndex = 92;
            this.lcDeviceProperty.Text = "Device Property Value";
            // 
            // frmDeviceCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 250);
            this.Controls.Add(this.lcDeviceProperty);
            this.Controls.Add(this.cbeDeviceProperty);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.rgDevicePropertyType);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbAddEditDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frmDeviceCheck.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmDeviceCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDeviceCheck";
            this.Load += new System.EventHandler(this.frmDeviceCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgDevicePropertyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeviceProperty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
