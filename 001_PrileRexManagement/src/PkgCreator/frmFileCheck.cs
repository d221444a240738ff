/*
 * Dialog that edits the given Test in place: the constructor loads its type and path into the
 * radio group and the text box. The Add/Edit button writes them back into the same object and
 * closes with OK when nothing is missing. The caller reads the Test it passed in after ShowDialog.
 * Each click collects its problems in userMsg and shows them together in one message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// Edits a file test (exists, size, last modified, version) in the Test it is given; Value is the file's path.
    /// </summary>
    public class frmFileCheck : DevExpress.XtraEditors.XtraForm
    {
        // In the order of the radio items.
        private static readonly TestType[] FileTestTypes = { TestType.FileExists, TestType.FileSize, TestType.FileLastModified, TestType.FileVersion };

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgFileType;
        private DevExpress.XtraEditors.LabelControl lcFilePath;
        private DevExpress.XtraEditors.TextEdit teFilePath;
        private DevExpress.XtraEditors.HyperlinkLabelControl lbBrowse;
        private DevExpress.XtraEditors.SimpleButton sbAddEditFile;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        public Test Test { get; set; }
        /// <summary>
        /// Rebuilt on each Add/Edit click, so it holds only the last click's messages.
        /// </summary>
        public List<string> userMsg { get; set; }

        /// <summary>
        /// A null Value marks a new test; otherwise the stored type and path are shown for editing.
        /// </summary>
        public frmFileCheck(Test test)
        {
            InitializeComponent();

            Test = test;
            if (test.Value != null)
            {
                // IndexOf gives -1 for a type outside FileTestTypes, such as ProductCode, so no
                // item is selected and a save reports the type as missing; FileVersion gives 3,
                // the fourth item.
                rgFileType.SelectedIndex = Array.IndexOf(FileTestTypes, test.Type);
                teFilePath.Text = test.Value;
                Text = "Edit Test";
                sbAddEditFile.Text = "Edit";
            }
            else
            {
                Text = "Add Test";
                sbAddEditFile.Text = "Add";
            }
        }

        private void sbAddEditFile_Click(object sender, EventArgs e)
        {
            userMsg = new List<string>();

            if (rgFileType.SelectedIndex < 0)
                userMsg.Add("File operation type is missing");
            else
                Test.Type = FileTestTypes[rgFileType.SelectedIndex];

            if (string.IsNullOrEmpty(teFilePath.Text))
                userMsg.Add("File path is missing");
            // The path is stored before the outcome is known, so a click that fails validation
            // still changes Test.Value, and Test.Type too when a type was chosen.
            Test.Value = teFilePath.Text;

            if (userMsg.Count == 0)
                DialogResult = DialogResult.OK;
            else
                XtraMessageBox.Show(string.Join(Environment.NewLine, userMsg.ToArray()), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A cancelled file dialog leaves the typed path as it was.
        /// </summary>
        private void lbBrowse_Click(object sender, EventArgs e)
        {
            using (var of = new OpenFileDialog())
            {
                if (of.ShowDialog(this) == DialogResult.OK)
                    teFilePath.Text = of.FileName;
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgFileType = new DevExpress.XtraEditors.RadioGroup();
            this.lcFilePath = new DevExpress.XtraEditors.LabelControl();
            this.teFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lbBrowse = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.sbAddEditFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilePath.Properties)).BeginInit();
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
            // rgFileType
            // 
            this.rgFileType.Location = new System.Drawing.Point(104, 10);
            this.rgFileType.Name = "rgFileType";
            this.rgFileType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFileType.Properties.Appearance.Options.UseBackColor = true;
            this.rgFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFileType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check if file exists"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file size"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file last modified date/time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Check file version")});
            this.rgFileType.Size = new System.Drawing.Size(260, 110);
            this.rgFileType.TabIndex = 1;
            // 
            // lcFilePath
            // 
            this.lcFilePath.Location = new System.Drawing.Point(10, 139);
            this.lcFilePath.Name = "lcFilePath";
            this.lcFilePath.Size = new System.Drawing.Size(42, 13);
            this.lcFilePath.TabIndex = 2;
            this.lcFilePath.Text = "File Path";
            // 
            // teFilePath
            // 
            this.teFilePath.Location = new System.Drawing.Point(106, 136);
            this.teFilePath.Name = "teFilePath";
            this.teFilePath.Size = new System.Drawing.Size(400, 20);
            this.teFilePath.TabIndex = 3;
            // 
            // lbBrowse
            // 
            this.lbBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBrowse.Location = new System.Drawing.Point(514, 139);
            this.lbBrowse.Name = "lbBrowse";
            this.lbBrowse.Size = new System.Drawing.Size(42, 13);
            this.lbBrowse.TabIndex = 4;
            this.lbBrowse.Text = "Browse";
            this.lbBrowse.Click += new System.EventHandler(this.lbBrowse_Click);
            // 
            // sbAddEditFile
            // 
            this.sbAddEditFile.Location = new System.Drawing.Point(379, 180);
            this.sbAddEditFile.Name = "sbAddEditFile";
            this.sbAddEditFile.Size = new System.Drawing.Size(75, 23);
            this.sbAddEditFile.TabIndex = 5;
            this.sbAddEditFile.Text = "Add";
            this.sbAddEditFile.Click += new System.EventHandler(this.sbAddEditFile_Click);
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
            // frmFileCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 215);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbAddEditFile);
            this.Controls.Add(this.lbBrowse);
            this.Controls.Add(this.teFilePath);
            this.Controls.Add(this.lcFilePath);
            this.Controls.Add(this.rgFileType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFileCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmFileCheck";
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
