/*
 * A modal picker that lists the file names it is given; after OK the caller reads the chosen name
 * and its physical path. The path is looked up in frmPkgCreator.fileproperties, not in the list
 * passed to the constructor, so both must hold the same names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrileRex.Management.PkgCreator
{
    public class BrowseFiles : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lbFiles;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        public BrowseFiles(List<FileProperties> files)
        {
            InitializeComponent();
            // A null list leaves the box empty.
            if (files != null)
            {
                foreach (FileProperties file in files)
                {
                    lbFiles.Items.Add(file.FileName);
                }
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // sbOK's DialogResult is OK, so ShowDialog returns OK to the caller.
            Close();
        }

        public string GetFilePath()
        {
            // Expects a selected item whose name appears in frmPkgCreator.fileproperties; the
            // first match by name wins.
            return frmPkgCreator.fileproperties.Find(fp => fp.FileName == lbFiles.SelectedItem.ToString()).PhysicalPath;
        }
        public string GetFileName()
        {
            // Returns null when nothing is selected.
            return lbFiles.SelectedItem?.ToString();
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
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbFiles
            // 
            this.lbFiles.FormattingEnabled = true;
            this.lbFiles.ItemHeight = 16;
            this.lbFiles.Location = new System.Drawing.Point(3, 28);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new System.Drawing.Size(588, 356);
            this.lbFiles.TabIndex = 0;
            // 
            // sbOK
            // 
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(328, 408);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(94, 29);
            this.sbOK.TabIndex = 1;
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(484, 408);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(94, 29);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Cancel";
            // 
            // BrowseFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 449);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.lbFiles);
            this.MaximizeBox = false;
            this.Name = "BrowseFiles";
            this.Text = "BrowseFiles";
            this.ResumeLayout(false);
        }
    }
}
