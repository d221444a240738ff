/*
 * Shows a caller-supplied string in a memo editor that fills a fixed-border dialog centered on its
 * parent.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrileRex.Management.PkgCreator.Dialogs
{
    public class ExpressionOutput : XtraForm
    {
        private IContainer components = null;

        private MemoEdit memoEdit1;

        public ExpressionOutput(string output)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates memoEdit1; assigning the text
            // earlier would hit a null field.
            memoEdit1.Text = output;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExpressionOutput));
            memoEdit1 = new MemoEdit();
            ((ISupportInitialize)memoEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // memoEdit1
            // 
            memoEdit1.Dock = DockStyle.Fill;
            memoEdit1.Location = new Point(0, 0);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new Size(384, 211);
            memoEdit1.TabIndex = 0;
            // 
            // ExpressionOutput
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 211);
            Controls.Add(memoEdit1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Icon = (Icon)resources.GetObject("ExpressionOutput.IconOptions.Icon");
            IconOptions.LargeImage = (Image)resources.GetObject("ExpressionOutput.IconOptions.LargeImage");
            Name = "ExpressionOutput";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Expression Output";
            ((ISupportInitialize)memoEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
