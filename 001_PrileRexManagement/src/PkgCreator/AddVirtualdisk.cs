/*
 * Shows a dialog that collects a disk name, a size, a volume label and an optional password, then
 * creates a .vhdx file, attaches it, initialises it, protects its volume with the password and
 * detaches it again. Each text-edit change and the password checkbox call ValidateForm, which
 * turns the create button on only when the required fields are filled. sbOk_Click does the
 * stricter checks and runs the VirtualDisk steps in a fixed order, moving the progress bar as it
 * goes. On success it fills the public result properties; on failure it removes the partly built
 * file.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrileRex.Core;

namespace PrileRex.Management.PkgCreator
{
    public class AddVirtualdisk : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teVirtualDiskName;
        private DevExpress.XtraEditors.LabelControl lcDP3;
        internal DevExpress.XtraEditors.TextEdit teVolumeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVolumeSizeType;
        private DevExpress.XtraEditors.LabelControl lcDP1;
        internal DevExpress.XtraEditors.TextEdit teVolumeSize;
        private DevExpress.XtraEditors.LabelControl lcPassword1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.TextEdit teManualPassword;
        private DevExpress.XtraEditors.CheckEdit ceManualEncryptionPassword;
        private DevExpress.XtraEditors.LabelControl lcPassword2;
        internal DevExpress.XtraEditors.TextEdit teManualPassword2;
        private DevExpress.XtraEditors.ProgressBarControl pbcProgress;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOk;

        /// <summary>
        /// Base path without extension; ".vhdx" is appended whenever the file is created, detached
        /// or deleted.
        /// </summary>
        public string VirtualDiskFileName { get; private set; }
        /// <summary>
        /// Always in megabytes, because GB input is converted before this is assigned.
        /// </summary>
        public int VirtualDiskSizeMB { get; private set; }
        public string VirtualDiskVolumeLabel { get; private set; }
        /// <summary>
        /// Holds either the generated random password or the checked manual one, whichever was used
        /// to protect the volume.
        /// </summary>
        public string VirtualDiskPassword { get; private set; }
        public Guid VirtualDiskEncryptionId{ get; private set; }
        public string VirtualDiskName{ get; private set; }
            

        /// <summary>
        /// Index 0 selects "MB". The first ValidateForm call makes the button state match the
        /// designer defaults; the disk name starts empty, so the button starts disabled.
        /// </summary>
        public AddVirtualdisk(String vhdxFileName)
        {
            InitializeComponent();
            cbeVolumeSizeType.SelectedIndex = 0;
            VirtualDiskFileName = vhdxFileName;
            ValidateForm();
        }


        /// <summary>
        /// Checks only that fields are non-empty. Number parsing, size range, password matching and
        /// complexity are left to sbOk_Click. The two password boxes count only while the checkbox
        /// is ticked.
        /// </summary>
        private void ValidateForm()
        {
            bool canAdd = true;
            if (teVirtualDiskName.Text.Length == 0) 
                canAdd = false;

           
            if (teVolumeLabel.Text.Length == 0) canAdd = false;
            if (teVolumeSize.Text.Length == 0) canAdd = false;
            if (ceManualEncryptionPassword.Checked)
            {
                if (teManualPassword.Text.Length == 0 || teManualPassword2.Text.Length == 0) canAdd = false;
            }

            

            sbOk.Enabled = canAdd;
        }

       

       
        /// <summary>
        /// Ticking the box changes which fields are required, so the form is validated again here.
        /// </summary>
        private void ceManualEncryptionPassword_CheckedChanged(object sender, EventArgs e)
        {
            teManualPassword.Enabled = ceManualEncryptionPassword.Checked;
            teManualPassword2.Enabled = ceManualEncryptionPassword.Checked;
            lcPassword1.Enabled = ceManualEncryptionPassword.Checked;
            lcPassword2.Enabled = ceManualEncryptionPassword.Checked;
            
            ValidateForm();
        }

        private void teVirtualDiskName_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void teVolumeSize_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void teManualPassword_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void teVolumeLabel_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void teManualPassword2_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run in this order: parse, maximum, minimum, unit conversion, then password. Any
        /// failed check shows a warning and leaves the dialog open.
        /// </summary>
        private void sbOk_Click(object sender, EventArgs e)
        {
            int size;
            if (!int.TryParse(teVolumeSize.Text, out size))
            {
                XtraMessageBox.Show("Volume size must be a whole number", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Index 0 is MB and index 1 is GB. 2097152 MB equals 2048 GB, which is 2 TB.
            if ((cbeVolumeSizeType.SelectedIndex == 0 && size > (2097152))  || (cbeVolumeSizeType.SelectedIndex == 1 && size > (2048)))
            {
                XtraMessageBox.Show("Maximum supported volume size is 2TB", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The 100 MB minimum is checked for MB input; GB input must be at least 1.
            if ((cbeVolumeSizeType.SelectedIndex == 0 && size < 100) || size < 1)
            {
                XtraMessageBox.Show("Volume size must be at least 100MB", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbeVolumeSizeType.SelectedIndex == 1)
            {
                // Converts GB to MB, so 2 GB becomes 2048. The largest allowed value, 2048 × 1024
                // = 2097152, fits in an int.
                size = size * 1024;
            }
           
            // The default is two GUIDs in "N" format, each 32 hex characters, for 64 characters in
            // total. It is replaced only when a manual password passes both checks.
            string pass = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            if(ceManualEncryptionPassword.Checked)
            {
                if(teManualPassword.Text != teManualPassword2.Text)
                {
                    XtraMessageBox.Show("Volume encryption passwords do not match", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    if (!IsComplex(teManualPassword.Text))
                    {
                        XtraMessageBox.Show("Volume encryption passwords must be at least 10 characters long, contain alphanumeric upper and lower case characters and at least one special character", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    pass = teManualPassword.Text;
                }
            }

            
            try
            {
                    
                // The bar reaches 10, 20, 30 and 40 at fixed steps. After that, ConversionStatus
                // maps protection progress onto the range 50 to 100.
                pbcProgress.Position = 10;
                IntPtr vhdxHandle = VirtualDisk.CreateVHDX(VirtualDiskFileName + ".vhdx", size);
                pbcProgress.Position = 20;
                String physicalDrive;
                String driveLetter;
                // The handle is closed after attach, or when attach fails, and before the volume is
                // initialised and encrypted. The disk is detached later by file name, not by this handle.
                try
                {
                    VirtualDisk.AttachVHDX(vhdxHandle, out physicalDrive, out driveLetter);
                }
                finally
                {
                    VirtualDisk.CloseVHDX(vhdxHandle);
                }
                pbcProgress.Position = 30;
                // The returned volume name is what ProtectVolume needs to find the new volume.
                string volumeName = VirtualDisk.InitialiseVHDX(physicalDrive, size, teVolumeLabel.Text);
                pbcProgress.Position = 40;
                Guid encryptionId = VirtualDisk.ProtectVolume(volumeName, pass, ConversionStatus);

                VirtualDisk.DetachVHDX(VirtualDiskFileName + ".vhdx");

                this.DialogResult = DialogResult.OK;

                // These are assigned only on the success path, so after Cancel or a failure they
                // keep their default values.
                VirtualDiskSizeMB = size;
                VirtualDiskVolumeLabel = teVolumeLabel.Text;
                VirtualDiskPassword = pass;
                VirtualDiskEncryptionId = encryptionId;
                VirtualDiskName = teVirtualDiskName.Text;

            }
            catch (Exception xp)
            {
                // On any failure the partly created .vhdx file is detached and deleted on a best-effort
                // basis. A failed delete is ignored so that the original error is the one the user sees.
                XtraMessageBox.Show(xp.Message ?? "");
                try
                {
                    VirtualDisk.DetachVHDX(VirtualDiskFileName + ".vhdx");
                    File.Delete(VirtualDiskFileName + ".vhdx");
                }
                catch { }
                // Resets the bar and returns without setting DialogResult, so the dialog stays
                // open and the user can change values and try again.
                pbcProgress.Position = 0;
                return;
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;

        }
        /// <summary>
        /// Callback handed to ProtectVolume. It may run off the UI thread, so it marshals through
        /// Invoke when required. Integer division maps 40 percent to 70 and 100 to 100, while 1
        /// percent stays at 50.
        /// </summary>
        void ConversionStatus(int percent)
        {
            if (pbcProgress.InvokeRequired)
                pbcProgress.Invoke(new Action(() =>
                {
                    pbcProgress.Position = 50 + percent/2;
                }));
            else
                pbcProgress.Position = 50 + percent/2;
        }

        /// <summary>
        /// Requires at least 10 characters, a lower-case letter, an upper-case letter, a digit and
        /// one character from the listed symbol set, which includes a space. For example,
        /// "Abcdefgh1!" passes, but "Abcdefgh12" fails because it has no symbol.
        /// </summary>
        bool IsComplex(string data)
        {
            if (data.Length < 10) return false;
            if (!data.Any(c => char.IsLower(c))) return false;
            if (!data.Any(c => char.IsUpper(c))) return false;
            if (!data.Any(c => char.IsDigit(c))) return false;
            if (data.IndexOfAny("\\|¬¦`!\"£$%^&*()_+-=[]{};:'@#~<>,./? ".ToCharArray()) == -1)  return false;
            return true;
        }

        /// <summary>
        /// Releases the designer component container, if there is one, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the defaults the validation starts from: size "512", label "Virtual Disk", unit
        /// list MB/GB with typing turned off, disk name limited to 50 characters, and both password
        /// boxes masked and disabled. The Cancel button also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddVirtualdisk));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcDP3 = new DevExpress.XtraEditors.LabelControl();
            this.lcDP1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPassword1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.teManualPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.pbcProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.teManualPassword = new DevExpress.XtraEditors.TextEdit();
            this.ceManualEncryptionPassword = new DevExpress.XtraEditors.CheckEdit();
            this.teVolumeLabel = new DevExpress.XtraEditors.TextEdit();
            this.cbeVolumeSizeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teVolumeSize = new DevExpress.XtraEditors.TextEdit();
            this.teVirtualDiskName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teManualPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teManualPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManualEncryptionPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolumeLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVolumeSizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolumeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVirtualDiskName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 23);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 16);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Virtual Disk Name :";
            // 
            // lcDP3
            // 
            this.lcDP3.Location = new System.Drawing.Point(13, 153);
            this.lcDP3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcDP3.Name = "lcDP3";
            this.lcDP3.Size = new System.Drawing.Size(74, 16);
            this.lcDP3.TabIndex = 25;
            this.lcDP3.Text = "Volume label";
            // 
            // lcDP1
            // 
            this.lcDP1.Location = new System.Drawing.Point(13, 85);
            this.lcDP1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcDP1.Name = "lcDP1";
            this.lcDP1.Size = new System.Drawing.Size(69, 16);
            this.lcDP1.TabIndex = 22;
            this.lcDP1.Text = "Volume size";
            // 
            // lcPassword1
            // 
            this.lcPassword1.Location = new System.Drawing.Point(77, 278);
            this.lcPassword1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcPassword1.Name = "lcPassword1";
            this.lcPassword1.Size = new System.Drawing.Size(55, 16);
            this.lcPassword1.TabIndex = 31;
            this.lcPassword1.Text = "Password";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 218);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(473, 16);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "Volume encryption passwords are randomly generated but can be overriden below";
            // 
            // lcPassword2
            // 
            this.lcPassword2.Location = new System.Drawing.Point(30, 319);
            this.lcPassword2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcPassword2.Name = "lcPassword2";
            this.lcPassword2.Size = new System.Drawing.Size(104, 16);
            this.lcPassword2.TabIndex = 36;
            this.lcPassword2.Text = "Confirm Password";
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(382, 407);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(4, 25, 4, 4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(99, 28);
            this.sbCancel.TabIndex = 33;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOk
            // 
            this.sbOk.Location = new System.Drawing.Point(255, 407);
            this.sbOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(118, 28);
            this.sbOk.TabIndex = 32;
            this.sbOk.Text = "Create Virtual Disk";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // teManualPassword2
            // 
            this.teManualPassword2.EditValue = "";
            this.teManualPassword2.Enabled = false;
            this.teManualPassword2.Location = new System.Drawing.Point(138, 315);
            this.teManualPassword2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.teManualPassword2.Name = "teManualPassword2";
            this.teManualPassword2.Properties.PasswordChar = '*';
            this.teManualPassword2.Size = new System.Drawing.Size(342, 22);
            this.teManualPassword2.TabIndex = 35;
            this.teManualPassword2.EditValueChanged += new System.EventHandler(this.teManualPassword2_EditValueChanged);
            // 
            // pbcProgress
            // 
            this.pbcProgress.Location = new System.Drawing.Point(13, 356);
            this.pbcProgress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbcProgress.Name = "pbcProgress";
            this.pbcProgress.Size = new System.Drawing.Size(467, 22);
            this.pbcProgress.TabIndex = 34;
            // 
            // teManualPassword
            // 
            this.teManualPassword.EditValue = "";
            this.teManualPassword.Enabled = false;
            this.teManualPassword.Location = new System.Drawing.Point(138, 274);
            this.teManualPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.teManualPassword.Name = "teManualPassword";
            this.teManualPassword.Properties.PasswordChar = '*';
            this.teManualPassword.Size = new System.Drawing.Size(342, 22);
            this.teManualPassword.TabIndex = 29;
            this.teManualPassword.EditValueChanged += new System.EventHandler(this.teManualPassword_EditValueChanged);
            // 
            // ceManualEncryptionPassword
            // 
            this.ceManualEncryptionPassword.Location = new System.Drawing.Point(13, 244);
            this.ceManualEncryptionPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceManualEncryptionPassword.Name = "ceManualEncryptionPassword";
            this.ceManualEncryptionPassword.Properties.AutoWidth = true;
            this.ceManualEncryptionPassword.Properties.Caption = "Specify a volume encryption password";
            this.ceManualEncryptionPassword.Size = new System.Drawing.Size(247, 24);
            this.ceManualEncryptionPassword.TabIndex = 28;
            this.ceManualEncryptionPassword.CheckedChanged += new System.EventHandler(this.ceManualEncryptionPassword_CheckedChanged);
            // 
            // teVolumeLabel
            // 
            this.teVolumeLabel.EditValue = "Virtual Disk";
            this.teVolumeLabel.Location = new System.Drawing.Point(13, 176);
            this.teVolumeLabel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.teVolumeLabel.Name = "teVolumeLabel";
            this.teVolumeLabel.Size = new System.Drawing.Size(467, 22);
            this.teVolumeLabel.TabIndex = 26;
            this.teVolumeLabel.EditValueChanged += new System.EventHandler(this.teVolumeLabel_EditValueChanged);
            // 
            // cbeVolumeSizeType
            // 
            this.cbeVolumeSizeType.Location = new System.Drawing.Point(71, 108);
            this.cbeVolumeSizeType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbeVolumeSizeType.Name = "cbeVolumeSizeType";
            this.cbeVolumeSizeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVolumeSizeType.Properties.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cbeVolumeSizeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVolumeSizeType.Size = new System.Drawing.Size(61, 22);
            this.cbeVolumeSizeType.TabIndex = 24;
            // 
            // teVolumeSize
            // 
            this.teVolumeSize.EditValue = "512";
            this.teVolumeSize.Location = new System.Drawing.Point(13, 108);
            this.teVolumeSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.teVolumeSize.Name = "teVolumeSize";
            this.teVolumeSize.Size = new System.Drawing.Size(51, 22);
            this.teVolumeSize.TabIndex = 23;
            this.teVolumeSize.EditValueChanged += new System.EventHandler(this.teVolumeSize_EditValueChanged);
            // 
            // teVirtualDiskName
            // 
            this.teVirtualDiskName.Location = new System.Drawing.Point(13, 46);
            this.teVirtualDiskName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.teVirtualDiskName.Name = "teVirtualDiskName";
            this.teVirtualDiskName.Properties.MaxLength = 50;
            this.teVirtualDiskName.Size = new System.Drawing.Size(467, 22);
            this.teVirtualDiskName.TabIndex = 20;
            this.teVirtualDiskName.EditValueChanged += new System.EventHandler(this.teVirtualDiskName_EditValueChanged);
            // 
            // AddVirtualdisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 482);
            this.Controls.Add(this.lcPassword2);
            this.Controls.Add(this.teManualPassword2);
            this.Controls.Add(this.pbcProgress);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.lcPassword1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teManualPassword);
            this.Controls.Add(this.ceManualEncryptionPassword);
            this.Controls.Add(this.lcDP3);
            this.Controls.Add(this.teVolumeLabel);
            this.Controls.Add(this.cbeVolumeSizeType);
            this.Controls.Add(this.lcDP1);
            this.Controls.Add(this.teVolumeSize);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teVirtualDiskName);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("AddVirtualdisk.IconOptions.Image")));
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("AddVirtualdisk.IconOptions.LargeImage")));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddVirtualdisk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Virtual Disk";
            ((System.ComponentModel.ISupportInitialize)(this.teManualPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teManualPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManualEncryptionPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolumeLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVolumeSizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolumeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVirtualDiskName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
