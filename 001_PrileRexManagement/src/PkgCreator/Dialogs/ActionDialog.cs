/*
 * Shows a small dialog with a caption, a description and a marquee bar, and when it is first shown
 * starts the given action on a background thread. The Shown handler captures the UI thread's
 * synchronization context, and the worker posts the closing call through it once the action
 * returns or throws, so Close always runs on the form's own thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrileRex.Management.PkgCreator.Dialogs
{
    /// <summary>
    /// Modal wait dialog: once shown it runs its action on a worker thread, so the action can marshal back to the
    /// window that opened it, and closes when the action ends.
    /// </summary>
    public class ActionDialog : XtraForm
    {
        private IContainer components = null;

        private LabelControl lcCaption;
        private LabelControl lcDescription;
        private ProgressBar pbWorking;

        private readonly Action action;

        public ActionDialog(Action action)
        {
            InitializeComponent();
            this.action = action;
        }

        /// <summary>
        /// Replaces the default "Please Wait" caption, as SetDescription replaces the default
        /// "Loading..." text.
        /// </summary>
        public void SetCaption(string caption)
        {
            lcCaption.Text = caption;
        }

        public void SetDescription(string description)
        {
            lcDescription.Text = description;
        }

        private void ActionDialog_Shown(object sender, EventArgs e)
        {
            var ui = SynchronizationContext.Current;
            new Thread(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    // The IsDisposed test skips Close if the form was disposed before this posted
                    // callback ran.
                    ui.Post(_ => { if (!IsDisposed) Close(); }, null);
                }
            }) { IsBackground = true }.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lcCaption = new LabelControl();
            lcDescription = new LabelControl();
            pbWorking = new ProgressBar();
            SuspendLayout();
            // 
            // lcCaption
            // 
            lcCaption.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lcCaption.Location = new Point(12, 12);
            lcCaption.Name = "lcCaption";
            lcCaption.Size = new Size(276, 22);
            lcCaption.TabIndex = 0;
            lcCaption.Text = "Please Wait";
            // 
            // lcDescription
            // 
            lcDescription.Location = new Point(12, 40);
            lcDescription.Name = "lcDescription";
            lcDescription.Size = new Size(276, 13);
            lcDescription.TabIndex = 1;
            lcDescription.Text = "Loading...";
            // 
            // pbWorking
            // 
            pbWorking.Location = new Point(12, 62);
            pbWorking.Name = "pbWorking";
            pbWorking.Size = new Size(276, 16);
            pbWorking.Style = ProgressBarStyle.Marquee;
            pbWorking.TabIndex = 2;
            // 
            // ActionDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 90);
            ControlBox = false;
            Controls.Add(pbWorking);
            Controls.Add(lcDescription);
            Controls.Add(lcCaption);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ActionDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Shown += ActionDialog_Shown;
            ResumeLayout(false);
        }
    }
}
