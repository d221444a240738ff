/*
 * Dialog for adding or editing a registry Test. The constructor treats a null test.Value as "add"
 * and anything else as "edit". In edit mode, PopulateControls splits the Test's TestType into two
 * choices: the OS-type combo (index 0 is 32-bit, 1 is 64-bit) and the operation radio group, which
 * has four options. On Add/Edit, the click handler combines the two choices back into one of eight
 * TestType values and copies the key and value text into Test. It also gathers validation
 * messages: if there are none, DialogResult becomes OK, which closes the modal form; otherwise the
 * messages are shown and the form stays open.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Management.PkgCreator
{
    public partial class frmRegistryCheck : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// The Test being edited; the click handler writes its Type, Value (key path) and Value2
        /// (value text) back.
        /// </summary>
        public Test Test { get; set; }
        /// <summary>
        /// Validation messages; the list is rebuilt on each Add/Edit click.
        /// </summary>
        public List<string> userMsg { get; set; }

        #endregion

        #region constructor

        public frmRegistryCheck(Test test)
        {
            InitializeComponent();

            // A non-null Value marks an existing test, so the controls are filled and the captions
            // switch to "Edit".
            if (test.Value != null)
            {
                Test = test;
                PopulateControls();
                this.Text = "Edit Test";
                sbAddEditRegistry.Text = "Edit";
            }
            else
            {
                Test = test;
                this.Text = "Add Test";
                sbAddEditRegistry.Text = "Add";
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Each TestType sets a pair of indexes, for example RegistryValueVersion64 gives OS index
        /// 1 and operation index 1. Because the SelectedIndexChanged handler is already wired by
        /// InitializeComponent, the key-exists types (operation 3) also hide the value field here.
        /// Unknown types leave both controls unchanged.
        /// </summary>
        private void PopulateControls()
        {
            teRegistryKey.Text = Test.Value;
            teRegistryValue.Text = Test.Value2;

            switch (Test.Type)
            {
                case TestType.RegistryValue:
                    this.cbeOsType.SelectedIndex = 0;
                    this.rgRegOperationType.SelectedIndex = 0;
                    break;

                case TestType.RegistryValue64:
                    this.cbeOsType.SelectedIndex = 1;
                    this.rgRegOperationType.SelectedIndex = 0;
                    break;

                case TestType.RegistryValueVersion:
                    this.cbeOsType.SelectedIndex = 0;
                    this.rgRegOperationType.SelectedIndex = 1;
                    break;

                case TestType.RegistryValueVersion64:
                    this.cbeOsType.SelectedIndex = 1;
                    this.rgRegOperationType.SelectedIndex = 1;
                    break;

                case TestType.RegistryValueExists:
                    this.cbeOsType.SelectedIndex = 0;
                    this.rgRegOperationType.SelectedIndex = 2;
                    break;

                case TestType.RegistryValueExists64:
                    this.cbeOsType.SelectedIndex = 1;
                    this.rgRegOperationType.SelectedIndex = 2;
                    break;

                case TestType.RegistryKeyExists:
                    this.cbeOsType.SelectedIndex = 0;
                    this.rgRegOperationType.SelectedIndex = 3;
                    break;

                case TestType.RegistryKeyExists64:
                    this.cbeOsType.SelectedIndex = 1;
                    this.rgRegOperationType.SelectedIndex = 3;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Test is updated before the messages are checked, so its fields already hold the new
        /// entries even when validation fails and the form stays open.
        /// </summary>
        private void sbAddEditRegistry_Click(object sender, EventArgs e)
        {
            userMsg = new List<string>();

            if (this.cbeOsType.SelectedIndex == 0)
            {
                switch (this.rgRegOperationType.SelectedIndex)
                {
                    case 0:
                        Test.Type = TestType.RegistryValue;
                        break;
                    case 1:
                        Test.Type = TestType.RegistryValueVersion;
                        break;
                    case 2:
                        Test.Type = TestType.RegistryValueExists;
                        break;
                    case 3:
                        Test.Type = TestType.RegistryKeyExists;
                        break;
                    // An operation index outside 0–3 leaves Test.Type at its previous value and
                    // records an error instead.
                    default:
                        this.userMsg.Add("Registry type is missing");
                        break;
                }

                if (String.IsNullOrEmpty(this.teRegistryKey.Text))
                {
                    this.userMsg.Add("Registry Key is missing");
                }

                // The key-exists check needs no value text, so an empty value is accepted only for
                // RegistryKeyExists. For example, operation 3 with an empty value field adds no
                // message.
                if (String.IsNullOrEmpty(this.teRegistryValue.Text) && Test.Type != TestType.RegistryKeyExists)
                {
                    this.userMsg.Add("Registry Value is missing");
                }

                Test.Value = string.IsNullOrEmpty(this.teRegistryKey.Text) == true ? "" : this.teRegistryKey.Text;
                Test.Value2 = string.IsNullOrEmpty(this.teRegistryKey.Text) == true ? "" : this.teRegistryValue.Text;
            }
            else if (this.cbeOsType.SelectedIndex == 1)
            {
                switch (this.rgRegOperationType.SelectedIndex)
                {
                    case 0:
                        Test.Type = TestType.RegistryValue64;
                        break;
                    case 1:
                        Test.Type = TestType.RegistryValueVersion64;
                        break;
                    case 2:
                        Test.Type = TestType.RegistryValueExists64;
                        break;
                    case 3:
                        Test.Type = TestType.RegistryKeyExists64;
                        break;
                    default:
                        this.userMsg.Add("Registry type is missing");
                        break;
                }

                if (String.IsNullOrEmpty(this.teRegistryKey.Text))
                {
                    this.userMsg.Add("Registry Key is missing");
                }

                // Same rule for the 64-bit branch, compared against RegistryKeyExists64.
                if (String.IsNullOrEmpty(this.teRegistryValue.Text) && Test.Type != TestType.RegistryKeyExists64)
                {
                    this.userMsg.Add("Registry Value is missing");
                }

                Test.Value = string.IsNullOrEmpty(this.teRegistryKey.Text) == true ? "" : this.teRegistryKey.Text;
                Test.Value2 = string.IsNullOrEmpty(this.teRegistryKey.Text) == true ? "" : this.teRegistryValue.Text;
            }
            else
            {
                this.userMsg.Add("OS type is missing");
            }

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

        private void sbCancelRegistry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Operation index 3 is "Check registry key exists", which has no value to enter, so its
        /// field and label are hidden; every other option shows them again.
        /// </summary>
        private void rgRegOperationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rgRegOperationType.SelectedIndex == 3)
            {
                this.teRegistryValue.Visible = false;
                this.lcRegValue.Visible = false;
            }
            else
            {
                this.teRegistryValue.Visible = true;
                this.lcRegValue.Visible = true;
            }
        }

        #endregion
    }
}
