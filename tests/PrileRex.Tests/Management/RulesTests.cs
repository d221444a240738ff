/*
 * Drives the package creator window through its own event handlers, named as strings and called
 * through FormDriver, to test the pre-install rules page. The constructor opens the window,
 * confirms the new-package dialog and switches the wizard to the rules tab; Dispose closes the
 * window and removes the registry key one test fills. Dialogs a call opens are answered by
 * handlers queued beforehand with Answer, in the order they appear, and the tests read back a text
 * per dialog from its result. Helpers type into the expression box, insert a chosen suggestion and
 * read colours, so tests can check suggestions, colouring, the version and date pickers and the
 * Test report; one test repeats several checks on the older Form1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.Win32;
using PrileRex.Management.PkgCreator;
using Xunit;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;
using static PrileRex.Tests.Management.FormDriver;

namespace PrileRex.Tests.Management
{
    /// <summary>Pre-install rules, the expression editor and Test in the package creator, as a user runs them.</summary>
    public class RulesTests : IDisposable
    {
        /// <summary>
        /// The code typed into the product rule dialog, which the list row must then show as the
        /// rule's value.
        /// </summary>
        private const string Code = "{6F2A1C3E-9B7D-4E10-A5C2-3D4E5F607182}";
        /// <summary>
        /// A fresh key per instance; only the Test report test writes it, the others use it just as
        /// a rule's path.
        /// </summary>
        private readonly string key = @"SOFTWARE\PrileRexTests\" + Guid.NewGuid().ToString("N");
        private readonly Form window = Window();

        public RulesTests()
        {
            window.Show();
            // Queued before the call below, so the new-package dialog that call opens is confirmed
            // with OK and no user is needed.
            Answer(f => Click(f, "sbOk_Click"));
            Call(window, "btnNewPkg_ItemClick", window, null);
            // Selecting the rules page puts the wizard where a user edits rules before any test
            // begins.
            Get<XtraTabControl>(window, "xtcWizard").SelectedTabPage = Get<XtraTabPage>(window, "xtpRules");
        }

        public void Dispose()
        {
            window.Dispose();
            // The false argument keeps cleanup quiet for tests that never created the key.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }

        private ListView Rules => Get<ListView>(window, "lvRules");
        private RichTextBox Box => Get<RichTextBox>(window, "rtbExpression");
        private ListBoxControl Suggestions => Get<ListBoxControl>(window, "listBoxExpressions");
        /// <summary>
        /// The first three columns, read as name, type and value, e.g. Product, ProductCode and the
        /// code.
        /// </summary>
        private string[] Row(int i) => Rules.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).Take(3).ToArray();

        /// <summary>
        /// Rows come from the form's own ListViewItemFromTest, so they hold what the form stores
        /// for a rule without going through the rule dialogs.
        /// </summary>
        private void AddRule(Test test) => Rules.Items.Add((ListViewItem)Call(window, "ListViewItemFromTest", test));

        /// <summary>Types at the end of the expression and leaves the caret after it, as keys do.</summary>
        private void Type(string text, RichTextBox box = null)
        {
            box ??= Box;
            box.Select(box.TextLength, 0);
            box.SelectedText = text;
            // Jumping to the start and back makes the final move to the end a real selection
            // change, so code reacting to the caret sees it after the new text, as after a
            // keystroke.
            box.Select(0, 0);
            box.Select(box.TextLength, 0);
        }

        private void Insert(string suggestion)
        {
            // The selected item is what the insert handler uses; the older-form test clicks insert
            // with nothing selected.
            Suggestions.SelectedItem = suggestion;
            Click(window, "sbInsertExpression_Click");
        }

        private Color ColourAt(int index)
        {
            // Reading a colour moves the selection onto one character, so the colouring test
            // reselects the end before its first Insert.
            Box.Select(index, 1);
            return Box.SelectionColor;
        }

        [Fact]
        public void ARuleIsAddedThroughItsTypesDialogEditedInTheSameDialogAndRemoved()
        {
            // Two dialogs in order: the first picks a rule type and name and posts the Add click
            // with BeginInvoke, so this handler returns before the type's own dialog opens and is
            // answered by the second handler.
            Answer(f =>
                {
                    Get<ComboBoxEdit>(f, "cbeTestType").SelectedIndex = 4;
                    Get<TextEdit>(f, "teName").Text = "Product";
                    f.BeginInvoke(new Action(() => Click(f, "sbAddRules_Click")));
                },
                f =>
                {
                    // With the first option of the package-type group and this code, the row must
                    // read Product, ProductCode, code.
                    Get<RadioGroup>(f, "rgPackageType").SelectedIndex = 0;
                    Get<TextEdit>(f, "teCode").Text = Code;
                    Click(f, "sbAddEditPackage_Click");
                });
            Call(window, "tsmiAddRules_Click", Get<ToolStripMenuItem>(window, "tsmiAddRules"), EventArgs.Empty);
            Assert.Equal(new[] { "Product", "ProductCode", Code }, Row(0));

            Rules.Items[0].Selected = true;
            // Double-clicking reopens the same dialog; choosing the second option turns the type
            // into ProductVersion while name and code stay.
            var edited = Answer(f =>
            {
                Get<RadioGroup>(f, "rgPackageType").SelectedIndex = 1;
                Click(f, "sbAddEditPackage_Click");
            });
            Call(window, "lvRules_MouseDoubleClick", Rules, null);
            // The caption starting with Edit Test shows the dialog opened for editing, not adding.
            Assert.StartsWith("Edit Test", edited.Single());
            Assert.Equal(new[] { "Product", "ProductVersion", Code }, Row(0));

            Rules.Items[0].Selected = true;
            // Removal acts on the selected row; with the only row selected the list ends empty.
            Call(window, "tsmiRemoveRules_Click", Get<ToolStripMenuItem>(window, "tsmiRemoveRules"), EventArgs.Empty);
            Assert.Empty(Rules.Items);
        }

        [Theory]
        [InlineData(TestType.OSType, "64-bit", 2)]
        [InlineData(TestType.ClientVersion, null, 0)]
        public void EditingADeviceRuleShowsTheTypeItHolds(TestType type, string value, int index)
        {
            // The row's index argument, 2 for OSType and 0 for ClientVersion, is the radio option
            // the edit dialog must preselect.
            AddRule(new Test { Name = "Bits", Type = type, Value = value });
            Rules.Items[0].Selected = true;
            string shown = null;
            int selected = -1;
            var titles = Answer(f =>
            {
                shown = Get<ComboBoxEdit>(f, "cbeDeviceProperty").Text;
                selected = Get<RadioGroup>(f, "rgDevicePropertyType").SelectedIndex;
                // Cancel closes the dialog after its fields were read, leaving the row unchanged.
                f.DialogResult = DialogResult.Cancel;
            });
            Call(window, "lvRules_MouseDoubleClick", Rules, null);
            Assert.StartsWith("Edit Test", titles.Single());
            Assert.Equal(index, selected);
            // ClientVersion carries no value, so only the OSType case checks the shown combo text.
            if (value != null)
                Assert.Equal(value, shown);
        }

        [Fact]
        public void TypingColoursNamesAndSuggestsOperatorsForTheRuleTypeAndThePickersWriteVersionsAndDates()
        {
            // Three rules of different kinds, string, version and date, so each name draws its own
            // operators and picker.
            AddRule(new Test { Name = "Edition", Type = TestType.RegistryValue, Value = key, Value2 = "Edition" });
            AddRule(new Test { Name = "AppVer", Type = TestType.RegistryValueVersion, Value = key, Value2 = "Version" });
            AddRule(new Test { Name = "Changed", Type = TestType.FileLastModified, Value = "app.cfg" });

            // Nope is no rule: it must be red at index 1 and Edition green at index 11, the first
            // letter inside each bracket; after [Edition] come the string comparisons, and Test
            // stays enabled despite the unknown name.
            Type("[Nope] || [Edition] ");
            Assert.Equal(new[] { "== \"' '\"", "!= \"' '\"" }, Suggestions.Items.Cast<string>());
            Assert.True(Get<SimpleButton>(window, "sbTestExpression").Enabled);
            Assert.Equal(Color.Red, ColourAt(1));
            Assert.Equal(Color.Green, ColourAt(11));

            Box.Select(Box.TextLength, 0);
            // After a comparison is inserted, the next suggestions are the two logical operators.
            Insert("== \"' '\"");
            Assert.Equal(new[] { "&& ", "|| " }, Suggestions.Items.Cast<string>());

            Type(" && [AppVer] ");
            // Choosing >= after a version rule opens the version flyout, and its update button
            // writes the editor's text into the expression.
            Insert(">= ");
            Assert.True(Get<FlyoutPanel>(window, "fpSelectVersion").Visible);
            Get<TextEdit>(window, "teVersionSelector").Text = "[version#7.0]";
            Click(window, "sbVersionUpdate_Click");

            Type(" && [Changed] ");
            // A comparison on a date rule opens the date picker instead; its update writes the
            // moment as #dd/MM/yyyy HH:mm:ss#, as the full-text check below shows.
            Insert("< ");
            Assert.True(Get<FlyoutPanel>(window, "fpDatePicker").Visible);
            Get<DateTimePicker>(window, "dateTimePicker1").Value = new DateTime(2024, 2, 13, 10, 0, 0);
            Click(window, "sbDtSelectorUpdate_Click");

            // The string comparison stays exactly as its suggestion text, while the version and
            // date come from the pickers.
            Assert.Equal("[Nope] || [Edition] == \"' '\" && [AppVer] >= [version#7.0] && [Changed] < #13/02/2024 10:00:00#", Box.Text);

            // A name after an opening parenthesis is still the rule's; a version typed by hand, with the caret inside it,
            // is left to the user.
            Box.Text = "";
            // The parenthesis in front must not hide that [Edition] is a rule.
            Type("([Edition] ");
            Assert.Equal(new[] { "== \"' '\"", "!= \"' '\"" }, Suggestions.Items.Cast<string>());
            Box.Text = "[AppVer] >= [ve";
            // Index 14 puts the caret between the v and e of the partial [ve, inside a version
            // typed by hand.
            Box.Select(14, 0);
            Assert.False(Get<FlyoutPanel>(window, "fpSelectVersion").Visible);
        }

        [Fact]
        public void TheOlderWindowKeepsSuggestingAfterInsertWithNothingChosenAndKnowsANameAfterAParenthesis()
        {
            // Form1 is the older creator; the same checks run on its own controls, so its box is
            // passed to Type.
            using (var older = new Form1())
            {
                older.Show();
                var box = Get<RichTextBox>(older, "rtbExpression");
                var suggestions = Get<ListBoxControl>(older, "listBoxExpressions");
                Get<ListView>(older, "lvRules").Items.Add((ListViewItem)Call(older, "ListViewItemFromTest", new Test { Name = "Edition", Type = TestType.RegistryValue, Value = key, Value2 = "Edition" }));

                Type("[Edition] == 'Gold' && ", box);
                // After a logical operator the older form suggests rule names, here the only one.
                Assert.Equal(new[] { "[Edition] " }, suggestions.Items.Cast<string>());
                // Clicked with no suggestion selected; typing afterwards must still bring up the
                // operator suggestions.
                Click(older, "sbInsertExpression_Click");
                Type("[Edition] ", box);
                Assert.Equal(new[] { "== \"' '\"", "!= \"' '\"" }, suggestions.Items.Cast<string>());

                Type("== 'Silver' || ([Edition] ", box);
                Assert.Equal(new[] { "== \"' '\"", "!= \"' '\"" }, suggestions.Items.Cast<string>());

                // The version rule is added only now, so the earlier name suggestion saw a single
                // rule.
                Get<ListView>(older, "lvRules").Items.Add((ListViewItem)Call(older, "ListViewItemFromTest", new Test { Name = "AppVer", Type = TestType.RegistryValueVersion, Value = key, Value2 = "Version" }));
                box.Text = "[AppVer] >= [ve";
                box.Select(14, 0);
                // The older form's version flyout has another name but must stay hidden the same
                // way.
                Assert.False(Get<FlyoutPanel>(older, "flyoutExpVersionSelector").Visible);
            }
        }

        [Theory]
        [InlineData("[Edition] == 'Gold' && [Edition] != 'Silver'", "Complete expression result: True")]
        [InlineData("[Edition] == 'Silver'", "Complete expression result: False")]
        [InlineData("[Edition] == ", "Invalid Expression: Error parsing the expression.")]
        public void TestShowsTheResultWithItsTraceOrReportsAnExpressionThatDoesNotParse(string expression, string shown)
        {
            // Writing Edition = Gold gives Test a real value for the rule to read.
            using (var values = Registry.CurrentUser.CreateSubKey(key))
                values.SetValue("Edition", "Gold");
            AddRule(new Test { Name = "Edition", Type = TestType.RegistryValue, Value = key, Value2 = "Edition", Value3 = 1 });
            Box.Text = expression;

            // Test reports in one dialog, closed with OK; its text carries the overall result and,
            // for an expression that parses, each rule's value.
            var texts = Answer(Close(DialogResult.OK));
            Click(window, "sbTestExpression_Click");

            Assert.Contains(shown, texts.Single());
            // A parse failure has no per-rule trace, so Test result: Gold is checked only for
            // expressions that parse.
            if (!shown.StartsWith("Invalid"))
                Assert.Contains("Test result: Gold", texts.Single());
        }
    }
}
