/*
 * Lets a user create or edit a single Test (a registry check or a file check) in a modal form. The
 * constructor can load an existing Test into the controls through PopulateControls. Its
 * SelectedIndex assignments fire the change handlers, which reveal the matching tab page and input
 * fields. On the Add/Edit button, sbAddEdit_Click rebuilds Test from the control values and
 * gathers every validation problem, closing with OK only when there are none. Callers read the
 * Test property after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Management.PkgCreator
{
    public partial class addEditRule : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the dialog's result. It starts as an empty Test and is replaced, not edited, when
        /// the Add/Edit button is clicked, so read it only after the form closes with OK.
        /// </summary>
        public Test Test { get; private set; } = new Test();
            
        /// <summary>
        /// Passing null opens the form in add mode with the tab control hidden. Passing a Test
        /// switches the captions to edit mode and preloads the controls, but the object passed in
        /// is dropped when the user submits.
        /// </summary>
        public addEditRule(Test test = null)
        {
            InitializeComponent();

            if (test != null)
            {
                Test = test;
                teName.Text = Test.Name;
                // Runs after InitializeComponent because it sets SelectedIndex values whose change
                // events rely on the controls and handlers wired there.
                PopulateControls();
                Text = "Edit Test";
                sbAddEdit.Text = "Edit";
            }
            else
            {
                Text = "Add Test";
                sbAddEdit.Text = "Add";
            }

        }

        /// <summary>
        /// Maps Test.Type onto separate selectors: the test kind combo, the 32/64-bit combo, and
        /// the registry or file operation radio group. Each assignment raises that control's change
        /// handler, which is what makes the tab control and value fields visible. A type outside
        /// these lists leaves the kind combo unselected and the tab control hidden. For example,
        /// RegistryValueExists64 gives kind index 0, OS index 1 and registry radio index 2.
        /// </summary>
        private void PopulateControls()
        {
            switch (Test.Type) 
            {
                case TestType.RegistryValue:
                case TestType.RegistryValueVersion:
                case TestType.RegistryKeyExists:
                case TestType.RegistryValueExists:
                case TestType.RegistryValue64:
                case TestType.RegistryValueVersion64:
                case TestType.RegistryKeyExists64:
                case TestType.RegistryValueExists64:
                    // Registry tests keep the Registry Key text in Value and the Registry Value
                    // text in Value2, while file tests use only Value for the path.
                    teValue1.Text = Test.Value;
                    teValue2.Text = Test.Value2;
                    cbeTestType.SelectedIndex = 0;
                    break;
                case TestType.FileExists:
                case TestType.FileSize:
                case TestType.FileLastModified:
                case TestType.FileVersion:
                    teFilePath.Text = Test.Value;
                    cbeTestType.SelectedIndex = 1;
                    break;
            }

            switch (Test.Type)
            {
                case TestType.RegistryValue:
                case TestType.RegistryValueVersion:
                case TestType.RegistryKeyExists:
                case TestType.RegistryValueExists:
                    cbeOsType.SelectedIndex = 0;
                    break;
                case TestType.RegistryValue64:
                case TestType.RegistryValueVersion64:
                case TestType.RegistryKeyExists64:
                case TestType.RegistryValueExists64:
                    cbeOsType.SelectedIndex = 1;
                    break;
                // File tests also land here, so the OS combo always gets a selection even though
                // it sits on the registry page.
                default:
                    cbeOsType.SelectedIndex = 0;
                    break;
            }

            switch (Test.Type)
            {
                case TestType.RegistryValue:
                case TestType.RegistryValue64:
                    rgRegistryType.SelectedIndex = 0;
                    break;
                case TestType.RegistryValueVersion:
                case TestType.RegistryValueVersion64:
                    rgRegistryType.SelectedIndex = 1;
                    break;
                case TestType.RegistryValueExists:
                case TestType.RegistryValueExists64:
                    rgRegistryType.SelectedIndex = 2;
                    break;
                case TestType.RegistryKeyExists:
                case TestType.RegistryKeyExists64:
                    rgRegistryType.SelectedIndex = 3;
                    // Key-exists checks take no value, so the second field stays hidden here.
                    teValue2.Visible = false;
                    break;
            }

            switch (Test.Type)
            {
                case TestType.FileExists:
                    rgFileType.SelectedIndex = 0;
                    break;
                case TestType.FileSize:
                    rgFileType.SelectedIndex = 1;
                    break;
                case TestType.FileLastModified:
                    rgFileType.SelectedIndex = 2;
                    break;
                case TestType.FileVersion:
                    rgFileType.SelectedIndex = 3;
                    break;
            }
            
        }

        /// <summary>
        /// Index 0 (Registry) shows the registry page and index 1 (File) shows the file page. The
        /// tab control is hidden in the designer and first becomes visible here.
        /// </summary>
        private void cbeTestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeTestType.SelectedIndex is 0)
            {
                tabControlWithoutHeader1.SelectedIndex = 0;
                tabControlWithoutHeader1.Visible = true;
            }
            else if (cbeTestType.SelectedIndex is 1)
            {
                tabControlWithoutHeader1.SelectedIndex = 1;
                tabControlWithoutHeader1.Visible = true;
            }
            else if (cbeTestType.SelectedIndex is 2)
            {
                tabControlWithoutHeader1.SelectedIndex = 1;
                tabControlWithoutHeader1.Visible = true;
            } 
            else if (cbeTestType.SelectedIndex is 3)
            {
                tabControlWithoutHeader1.SelectedIndex = 1;
                tabControlWithoutHeader1.Visible = true;
            }
            else if (cbeTestType.SelectedIndex is 4)
            {
                tabControlWithoutHeader1.SelectedIndex = 0;
                tabControlWithoutHeader1.Visible = true;
            }
            else if (cbeTestType.SelectedIndex is 5)
            {
                tabControlWithoutHeader1.SelectedIndex = 0;
                tabControlWithoutHeader1.Visible = true;
            }
            else if (cbeTestType.SelectedIndex is 6)
            {
                tabControlWithoutHeader1.SelectedIndex = 0;
                tabControlWithoutHeader1.Visible = true;
            }
        }

        /// <summary>
        /// Index 3 is the key-exists check, which needs only the key, so the value label and field
        /// are hidden. Every other registry operation shows both fields along with the key tooltip
        /// icon.
        /// </summary>
        private void rgRegistryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgRegistryType.SelectedIndex is 3)
            {
                lcValue1.Visible = true;
                pictureEdit1.Visible = true;
                lcValue2.Visible = false;
                teValue1.Visible = true;
                teValue2.Visible = false;
            }
            else
            {
                lcValue1.Visible = true;
                pictureEdit1.Visible = true;
                lcValue2.Visible = true;
                teValue1.Visible = true;
                teValue2.Visible = true;
            }
        }

        /// <summary>
        /// The file path controls stay hidden until a file operation is chosen, and every one of
        /// the four operations shows them the same way.
        /// </summary>
        private void rgFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            teFilePath.Visible = true;
            labelControl10.Visible = true;
            lbAppBrowse.Visible = true;
        }

        /// <summary>
        /// Validates and builds the result in one pass. A fresh Test replaces the old one first, so
        /// a failed attempt still overwrites the property with partly filled data and leaves the
        /// form open for another try.
        /// </summary>
        private void sbAddEdit_Click(object sender, EventArgs e)
        {
            List<string> Errors = new List<string>();

            Test = new Test();

            if (string.IsNullOrEmpty(teName.Text))
                Errors.Add("Name is missing");
            else
                Test.Name = teName.Text;

            // For registry tests the type comes from two selectors: OS index 0 picks the plain
            // enum member and index 1 picks the 64 variant. For example, OS index 1 with registry
            // radio index 1 yields RegistryValueVersion64.
            if (cbeTestType.SelectedIndex is 0)
            {
                if (cbeOsType.SelectedIndex is 0)
                {
                    if (rgRegistryType.SelectedIndex is 0)
                        Test.Type = TestType.RegistryValue;
                    else if (rgRegistryType.SelectedIndex is 1)
                        Test.Type = TestType.RegistryValueVersion;
                    else if (rgRegistryType.SelectedIndex is 2)
                        Test.Type = TestType.RegistryValueExists;
                    else if (rgRegistryType.SelectedIndex is 3)
                        Test.Type = TestType.RegistryKeyExists;
                    else
                        Errors.Add("Registry type is missing");
                }
                else if (cbeOsType.SelectedIndex is 1) 
                {
                    if (rgRegistryType.SelectedIndex is 0)
                        Test.Type = TestType.RegistryValue64;
                    else if (rgRegistryType.SelectedIndex is 1)
                        Test.Type = TestType.RegistryValueVersion64;
                    else if (rgRegistryType.SelectedIndex is 2)
                        Test.Type = TestType.RegistryValueExists64;
                    else if (rgRegistryType.SelectedIndex is 3)
                        Test.Type = TestType.RegistryKeyExists64;
                    else
                        Errors.Add("Registry type is missing");
                }
                else
                    Errors.Add("OS type is missing");

                // Both text fields are checked even when the OS or the operation is missing, so
                // every problem is reported in a single message.
                if (string.IsNullOrEmpty(teValue1.Text))
                    Errors.Add("Registry key is missing");

                if (string.IsNullOrEmpty(teValue2.Text) && rgRegistryType.SelectedIndex is not 3)
                    Errors.Add("Registry value is missing");

                Test.Value = teValue1.Text;
                // Key-exists tests store null in Value2, so text left over from an earlier
                // operation choice is not saved.
                Test.Value2 = (rgRegistryType.SelectedIndex is 3) ? null : teValue2.Text;
            }
            else if (cbeTestType.SelectedIndex is 1)
            {
                if (rgFileType.SelectedIndex is 0)
                    Test.Type = TestType.FileExists;
                else if (rgFileType.SelectedIndex is 1)
                    Test.Type = TestType.FileSize;
                else if (rgFileType.SelectedIndex is 2)
                    Test.Type = TestType.FileLastModified;
                else if (rgFileType.SelectedIndex is 3)
                    Test.Type = TestType.FileVersion;
                else
                    Errors.Add("File operation type is missing");

                if (string.IsNullOrEmpty(teFilePath.Text))
                    Errors.Add("File path is missing");

                // Value is assigned even when it is empty; the error list alone decides whether
                // the dialog closes.
                Test.Value = teFilePath.Text;
            }
            else
            {
                Errors.Add("Test type is missing");
            }

            // Setting DialogResult closes a form shown with ShowDialog. On failure the messages
            // are joined one per line and the form stays open.
            if (Errors.Count is 0)
                DialogResult = DialogResult.OK;
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Join(Environment.NewLine, Errors.ToArray()), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Closes with Cancel. Test keeps whatever it held before, because only the Add/Edit
        /// handler replaces it.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The using declaration disposes the file dialog when the method exits. The chosen full
        /// path overwrites the text box only when the user confirms with OK.
        /// </summary>
        private void lbAppBrowse_Click(object sender, EventArgs e)
        {

            using OpenFileDialog of = new OpenFileDialog();
            if (of.ShowDialog(this) == DialogResult.OK)
            {

                teFilePath.Text = of.FileName;
            }
        }
    }
}
