/*
 * Dialog for adding or editing a script Test. The script text is stored in Test.Value, and the
 * script-type combo index (0 for .vbs, 1 for .ps1) is stored in Test.Value3. As in the registry
 * dialog, a non-null Value switches the form to edit mode, and PopulateControls fills the controls
 * only when the type is TestScript. The Add click handler sets the type, copies both inputs back
 * and closes with OK.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Management.PkgCreator
{
    public partial class frmTestScript : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        public Test Test { get; set; }
        public List<string> userMsg { get; set; }

        #endregion

        #region constructor

        public frmTestScript(Test test)
        {
            InitializeComponent();

            if (test.Value != null)
            {
                Test = test;
                PopulateControls();
                this.Text = "Edit Test";
                sbAdd.Text = "Edit";
            }
            else
            {
                Test = test;
                this.Text = "Add Test";
                sbAdd.Text = "Add";
            }
        }

        #endregion

        #region private methods

        private void PopulateControls()
        {
            if (Test.Type == TestType.TestScript)
            {
                meTestScript.Text = Test.Value;
                // Value3 is used directly as the combo index, so it must be 0 or 1 to match the
                // two items.
                this.cbeScriptType.SelectedIndex = Test.Value3;
            }
        }

        /// <summary>
        /// No check adds to userMsg here, so each click sets DialogResult OK, even with empty
        /// script text.
        /// </summary>
        private void sbAdd_Click(object sender, EventArgs e)
        {
            this.userMsg = new List<string>();

            Test.Type = TestType.TestScript;
            Test.Value3 = this.cbeScriptType.SelectedIndex;
            Test.Value = meTestScript.Text;

            //Show error message
            if (this.userMsg.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(string.Join(Environment.NewLine, userMsg.ToArray()), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
