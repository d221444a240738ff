/*
 * Drives a package editor. The header fields, the rules list, the resource list, the install
 * script and a pre-install condition expression are packed into a zip holding package.json,
 * install.vbs and the resource files, and Open reads the same layout back. Each row of lvRules
 * carries its Test in Tag, and those Tags feed the saved JSON, the expression test run, the
 * autocomplete list and the colouring. Typing or moving the caret in rtbExpression classifies the
 * words before the caret through GetAutoCompleteResult, and ProcessExpressionsList turns that into
 * list entries or a version or date flyout. Code that rewrites the expression text detaches the
 * rich text box's handlers first so the rewrite doesn't re-enter the autocomplete and colouring
 * code, and ProcessExpressionsList and ColourRtbExpressionText reattach them when they finish.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrileRex.Management.SoftwarePackageUtilities;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;
using static PrileRex.Management.SoftwarePackageUtilities.PackageControl;
using PrileRex.Core.Utils;
using System.Text.RegularExpressions;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PrileRex.Management.PkgCreator.Dialogs;

namespace PrileRex.Management.PkgCreator
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Used both to write a date between '#' marks and to parse it back, and matches the
        /// CustomFormat set on dateTimePicker1, so the picker and the expression text show the same
        /// form; if the two drift apart, TryParseExact fails and the date flyout stays hidden for
        /// existing values.
        /// </summary>
        private string dtPattern = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Result of classifying the caret context: the autocomplete mode, the Test that mode
        /// refers to (set only for TestOperator and TestValue), and whether a value already sits at
        /// the caret.
        /// </summary>
        class AutoCompleteResult
        {
            public Mode Mode { get; set; }
            public Test Test { get; set; }
            /// <summary>
            /// True only for TestValue when the caret is before the end of the text, which tells
            /// the value code to look for an existing token around the caret to replace rather than
            /// append a new one.
            /// </summary>
            public bool ThereIsAnExistingValue { get; set; }

            public AutoCompleteResult(Mode mode, Test test = null, bool existingValue = false)
            {
                Mode = mode;
                Test = test;
                ThereIsAnExistingValue = existingValue;
            }
        }

        /// <summary>
        /// Span of a token in rtbExpression, kept in a selector's Tag so its Update button can cut
        /// out exactly that token and put the new one in its place.
        /// </summary>
        class TwoInts
        {
            public int start;
            public int length;
        }

        /// <summary>
        /// Shape of package.json: the header fields plus the Options holding the tests and the
        /// expression, written by SerialiseOptionsWithHeader and read back by Open.
        /// </summary>
        public class OptionsWithHeader : PackageHeader
        {
            public Options Options { get; set; }
        }

        /// <summary>
        /// Words counted as operators when classifying the caret context; an operator word after a
        /// test token switches to value entry, and after anything else to test names.
        /// </summary>
        readonly List<string> operators = new() { "==", "!=", ">", "<", ">=", "<=", "&&", "||" };

        /// <summary>
        /// Set only after a save has finished writing the file.
        /// </summary>
        public string? LastSavedPackageFilePath { get; set; }

        /// <summary>
        /// When a path is given, the package is loaded straight after the controls exist, so the
        /// form opens already filled.
        /// </summary>
        public Form1(string? open = null)
        {
            InitializeComponent();
      
            // One controller shared by the four section labels keeps their long tips on screen for
            // 15000 ms and shows them after 200 ms.
            var toolTipController = new ToolTipController
            {
                AutoPopDelay = 15000,
                InitialDelay = 200,
                ReshowDelay = 200
            };

            this.lcFiles.ToolTipController = toolTipController;
            this.lcTests.ToolTipController = toolTipController;
            this.lcConditions.ToolTipController = toolTipController;
            this.lcScript.ToolTipController = toolTipController;

            // Open catches its own failures, so a bad path leaves an empty form and a message
            // instead of an exception out of the constructor.
            if (open != null)
                Open(open);
        }

        /// <summary>
        /// Removing a handler that isn't attached has no effect, so nested detaches cost nothing;
        /// each attach adds a subscription, though, so attaches have to balance detaches or the
        /// handlers would run twice.
        /// </summary>
        private void DetachEventHandlers()
        {
            this.rtbExpression.SelectionChanged -= rtbExpression_SelectionChanged;
            this.rtbExpression.TextChanged -= rtbExpression_TextChanged;
        }
        private void ReattachEventHandlers()
        {
            this.rtbExpression.SelectionChanged += rtbExpression_SelectionChanged;
            this.rtbExpression.TextChanged += rtbExpression_TextChanged;
        }

        #region Expression Helper code

        /// <summary>
        /// Runs on every edit, including Text assignments made while handlers are attached, such as
        /// Open loading an expression; the Test button is enabled only for non-empty text.
        /// </summary>
        private void rtbExpression_TextChanged(object sender, EventArgs e)
        {
            ColourRtbExpressionText();
            sbTestExpression.Enabled = !String.IsNullOrEmpty(rtbExpression.Text);
        }

        /// <summary>
        /// Moving the caret alone can change the autocomplete context, so the list is rebuilt on
        /// every selection change, forced so it refreshes even when the mode is unchanged.
        /// </summary>
        private void rtbExpression_SelectionChanged(object sender, EventArgs e)
        {
            ProcessExpressionsList(true);
        }

        /// <summary>
        /// The handlers are detached after the early return, so an Insert with nothing chosen
        /// leaves them attached. Setting Text here would otherwise colour the text and rebuild the
        /// list with the caret still at its old spot.
        /// </summary>
        private void sbInsertExpression_Click(object sender, EventArgs e)
        {
            if (listBoxExpressions.SelectedValue == null)
                return;

            DetachEventHandlers();

            //wrap cursor position if selection is a string with "" containing spaces at end
            bool wrapCursor = false;
            // Items such as == "" end in a quote and a space, and moving the caret back two puts
            // it between the quotes: inserting that six-character item at 7 gives newPosition 13,
            // then 11, just before the closing quote.
            if (listBoxExpressions.SelectedValue.ToString().EndsWith("\" "))
                wrapCursor = true;

            // The insertion point is read before Text is replaced so it refers to the caret
            // position in the old text.
            var newPosition = rtbExpression.SelectionStart + listBoxExpressions.SelectedValue.ToString().Length;
            rtbExpression.Text = rtbExpression.Text.Insert(rtbExpression.SelectionStart, listBoxExpressions.SelectedValue.ToString());

            rtbExpression.SelectionStart = newPosition;
            rtbExpression.Focus();

            if (wrapCursor)
                rtbExpression.SelectionStart -= 2;

            // Refreshed by hand because the handlers were detached for the insert;
            // ProcessExpressionsList reattaches them, and ColourRtbExpressionText then detaches
            // and reattaches once more, leaving a single subscription.
            ProcessExpressionsList(true);
            ColourRtbExpressionText();
        }

        /// <summary>
        /// Rebuilds the suggestion list and shows or hides the two flyouts for the caret context.
        /// With force false it stops when the mode equals AutoCompleteCurrentMode; every call in
        /// this form passes true.
        /// </summary>
        void ProcessExpressionsList(bool force = false)
        {
            DetachEventHandlers();

            var result = GetAutoCompleteResult();

            if (result.Mode == AutoCompleteCurrentMode && !force)
                return;

            // The list is emptied for every mode, so None, and value modes that add nothing, end
            // with Insert disabled.
            listBoxExpressions.Items.Clear();

            // These flags record whether a value case opened a flyout; each flyout left unflagged
            // is closed after the switch.
            bool showVersionControls = false;
            bool showDateTimeControls = false;

            switch (result.Mode)
            {
                case Mode.TestName:
                    // Offers one bracketed token per rule, built from the Test name, which
                    // GetTestFromWord later matches against the row text.
                    foreach (ListViewItem lvi in lvRules.Items)
                    {
                        var test = (Test)lvi.Tag;
                        listBoxExpressions.Items.Add($"[{test.Name}] ");
                    }

                    break;

                case Mode.TestOperator:

                    // Suggestions depend on the test type; a type with no case here leaves the
                    // list empty.
                    switch(result.Test.Type)
                    {
                        case TestType.RegistryValue:
                        case TestType.RegistryValue64:
                            listBoxExpressions.Items.Add($"== \"' '\"");
                            listBoxExpressions.Items.Add($"!= \"' '\"");
                            break;

                        case TestType.RegistryValueVersion:
                        case TestType.FileLastModified:
                        case TestType.RegistryValueVersion64:
                        case TestType.FileVersion:
                            listBoxExpressions.Items.Add($"== ");
                            listBoxExpressions.Items.Add($"> ");
                            listBoxExpressions.Items.Add($">= ");
                            listBoxExpressions.Items.Add($"< ");
                            listBoxExpressions.Items.Add($"<= ");
                            listBoxExpressions.Items.Add($"!= ");
                            break;

                        // FileSize's equality item carries empty quotes, which the Insert click
                        // places the caret inside.
                        case TestType.FileSize:
                            listBoxExpressions.Items.Add($"== \"\" ");
                            listBoxExpressions.Items.Add($"> ");
                            listBoxExpressions.Items.Add($">= ");
                            listBoxExpressions.Items.Add($"< ");
                            listBoxExpressions.Items.Add($"<= ");
                            listBoxExpressions.Items.Add($"!= ");
                            break;

                        // Existence tests compare only against true or false.
                        case TestType.RegistryKeyExists:
                        case TestType.RegistryValueExists:
                        case TestType.FileExists:
                        case TestType.RegistryKeyExists64:
                        case TestType.RegistryValueExists64:
                            listBoxExpressions.Items.Add($"== true ");
                            listBoxExpressions.Items.Add($"== false ");                            
                            break;
                    }

                    break;

                case Mode.TestValue:

                    switch (result.Test.Type)
                    {
                        // RegistryValue, and every type not named in this switch, offers nothing
                        // in value mode, so both flyouts end up hidden.
                        case TestType.RegistryValue:
                            break;

                        case TestType.FileLastModified:

                            // With the caret inside an existing '#...#' value, the loop scans left
                            // from the character before the caret for the opening '#' and then
                            // right for the closing one; the left scan never examines index 0.
                            if (result.ThereIsAnExistingValue)
                            {
                                for (int i = rtbExpression.SelectionStart - 1; i > 0; i--)
                                {
                                    if (rtbExpression.Text[i] == '#')
                                    {
                                        // The right scan starts three past the opening '#', so a
                                        // closing mark is only looked for after at least two
                                        // characters of value.
                                        for(int j = i+3; j < rtbExpression.Text.Length; j++)
                                        {
                                            if (rtbExpression.Text[j] == '#')
                                            {
                                                // The span covers both marks: a token from index 9
                                                // to index 29 gives start 9 and length 21.
                                                dateTimePicker1.Tag = new TwoInts { start = i, length = j - i + 1 };

                                                // The flyout opens only if the text between the
                                                // marks parses with dtPattern; otherwise the Tag is
                                                // still set, but showDateTimeControls stays false
                                                // and the flyout is hidden below.
                                                if (DateTime.TryParseExact(rtbExpression.Text.Substring(i+1, j - i - 1), dtPattern, null, System.Globalization.DateTimeStyles.None, out DateTime value))
                                                {
                                                    dateTimePicker1.Value = value;
                                                    flyoutExpDateTime.ShowPopup();
                                                    showDateTimeControls = true;
                                                }

                                                break;
                                            }
                                        }
                                        // Stops at the nearest '#' left of the caret whether or
                                        // not a closing mark was found.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // No existing value: a null Tag tells sbDtSelectorUpdate_Click to
                                // append a new token instead of replacing one.
                                dateTimePicker1.Tag = null;
                                flyoutExpDateTime.ShowPopup();
                                showDateTimeControls = true;
                            }

                            break;

                        case TestType.RegistryValueVersion:
                        case TestType.RegistryValueVersion64:
                        case TestType.FileVersion:
                            if (result.ThereIsAnExistingValue)
                            {
                                // Looks for the nearest "[version#" token left of the caret and
                                // the ']' that closes it. The whole token, brackets included, is
                                // placed in the selector and its span in the Tag.
                                for (int i = rtbExpression.SelectionStart - 1; i > 0; i--)
                                {
                                    if (rtbExpression.Text[i] == '[' && rtbExpression.Text.Substring(i).StartsWith("[version#"))
                                    {
                                        // j starts at i + 9, the first character after the
                                        // nine-character "[version#" prefix.
                                        for (int j = i + 9; j < rtbExpression.Text.Length; j++)
                                        {
                                            if (rtbExpression.Text[j] == ']')
                                            {
                                                teVersionSelector.Tag = new TwoInts { start = i, length = j - i + 1 }; 
                                                teVersionSelector.EditValue = rtbExpression.Text.Substring(i, j - i + 1);
                                                flyoutExpVersionSelector.ShowPopup();
                                                showVersionControls = true;

                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A null Tag makes sbVersionUpdate_Click append the version
                                // instead of replacing a span.
                                teVersionSelector.Tag = null;
                                flyoutExpVersionSelector.ShowPopup();
                                showVersionControls = true;
                            }
                            break;
                    }

                    break;

                // After a closed value or token, only the joining operators are offered.
                case Mode.DefaultOperator:
                    listBoxExpressions.Items.Add($"&& ");
                    listBoxExpressions.Items.Add($"|| ");
                    break;
            }

            // Recorded so a non-forced call can skip the rebuild when the mode hasn't changed.
            AutoCompleteCurrentMode = result.Mode;

            if (listBoxExpressions.Items.Count > 0)
                sbInsertExpression.Enabled = true;
            else
                sbInsertExpression.Enabled = false;

            // Flyouts not chosen for this context are closed, so moving away from a value position
            // hides a popup opened earlier.
            if (!showVersionControls)
                flyoutExpVersionSelector.HidePopup();

            if (!showDateTimeControls)
                flyoutExpDateTime.HidePopup();

            ReattachEventHandlers();
        }

        /// <summary>
        /// Mode of the last list rebuild; it starts as None, the enum's default.
        /// </summary>
        Mode AutoCompleteCurrentMode { get; set; }

        public enum Mode
        {
            None,
            TestName,
            TestOperator,
            TestValue,
            DefaultOperator
        }

        /// <summary>
        /// Classifies the caret context from the words before it. With the caret at the end every
        /// word counts; otherwise the text is cut at the caret and the word the caret sits in is
        /// dropped. For "[Disk] &gt; [version#1.2] &amp;&amp; " with the caret inside the version
        /// token, the words left are [Disk] and &gt;, which gives TestValue for the Disk rule with
        /// an existing value, provided a rule named Disk exists.
        /// </summary>
        AutoCompleteResult GetAutoCompleteResult()
        {
            var full = "";
            bool usingSelectionStart;

            if (rtbExpression.SelectionStart != rtbExpression.Text.Length)
            {
                usingSelectionStart = true;
                full = rtbExpression.Text.Substring(0, rtbExpression.SelectionStart);
            }
            else
            {
                usingSelectionStart = false;
                full = rtbExpression.Text;
            }

            var words = full.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (usingSelectionStart)
                words = words.Take(words.Count() - 1).ToArray();

            // No complete word before the caret, as with empty text, means a test name comes
            // first.
            if (words.Count() < 1)
                return new AutoCompleteResult(Mode.TestName);

            // A test token as the last word asks for an operator.
            var test = GetTestFromWord(words.Last());

            if (test != null)
                return new AutoCompleteResult(Mode.TestOperator, test);

            // An operator needs the word before it: if that names a test, a value comes next;
            // otherwise, as after "true &&", a new test name.
            if (operators.Contains(words.Last()) && words.Count() >= 2)
            {
                var t = GetTestFromWord(words[words.Count()-2]);

                if (t != null)
                    return new AutoCompleteResult(Mode.TestValue, t, usingSelectionStart);
                return new AutoCompleteResult(Mode.TestName);
            }

            // A word ending in a quote, '#' or ']' closes a value or token, so joining operators
            // come next; a known test token also ends in ']' but is caught above first.
            if (words.Last().EndsWith("\"") || words.Last().EndsWith("#") || words.Last().EndsWith("]"))
            {
                return new AutoCompleteResult(Mode.DefaultOperator);
            }

            // Anything else, such as a half-typed word, offers nothing.
            return new AutoCompleteResult(Mode.None);
        }

        /// <summary>
        /// Turns a word such as "[Disk]" into the Test whose list row text is "Disk". For "[Disk]"
        /// start is 1 and count is 5 - 1 = 4, so the substring is "Disk"; for "([Disk]" it is 6 - 2.
        /// With no '[' start becomes 0, and with no ']' count is negative, which returns null.
        /// </summary>
        Test GetTestFromWord(string word)
        {
            var start = word.IndexOf('[') + 1;
            var count = word.LastIndexOf(']') - start;

            if (start < 0 || count < 1)
                return null;

            var name = word.Substring(start, count);
            // Compares with the row text, which ListViewItemFromTest sets to the Test name; if two
            // rows share a name, the first found wins.
            var found = lvRules.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == name);

            if (found != null)
                return (Test)found.Tag;

            return null;
        }        

        /// <summary>
        /// Writes the flyout's version into the expression: appended after a separating space when
        /// Tag is null, or put in place of the stored span otherwise. The new token may differ in
        /// length from the old one, so the caret goes to the end rather than staying where it was.
        /// </summary>
        private void sbVersionUpdate_Click(object sender, EventArgs e)
        {
            DetachEventHandlers();

            if (teVersionSelector.Tag == null)
            {
                if (!rtbExpression.Text.EndsWith(" "))
                    rtbExpression.Text += " ";

                rtbExpression.Text += teVersionSelector.Text;
            }
            else
            {
                var start = ((TwoInts)teVersionSelector.Tag).start;
                var length = ((TwoInts)teVersionSelector.Tag).length;

                var sb = new StringBuilder(rtbExpression.Text);
                sb.Remove(start, length);
                sb.Insert(start, teVersionSelector.Text);

                rtbExpression.Text = sb.ToString();
            }

            rtbExpression.SelectionStart = rtbExpression.Text.Length;
            ProcessExpressionsList(true);
        }

        /// <summary>
        /// Works like the version update, but the date is wrapped in '#' marks using dtPattern and
        /// appended without a separating space.
        /// </summary>
        private void sbDtSelectorUpdate_Click(object sender, EventArgs e)
        {
            DetachEventHandlers();

            if (dateTimePicker1.Tag == null)
            {
                rtbExpression.Text +=  $"#{dateTimePicker1.Value.ToString(dtPattern)}#";
            }
            else
            {
                var start = ((TwoInts)dateTimePicker1.Tag).start;
                var length = ((TwoInts)dateTimePicker1.Tag).length;

                var sb = new StringBuilder(rtbExpression.Text);
                sb.Remove(start, length);
                sb.Insert(start, $"#{dateTimePicker1.Value.ToString(dtPattern)}#");

                rtbExpression.Text = sb.ToString();
            }

            rtbExpression.SelectionStart = rtbExpression.Text.Length;
            ProcessExpressionsList(true);
        }

        /// <summary>
        /// TestExpression throws for an expression it can't accept, and the message is shown; only
        /// when it returns does the output dialog open, showing
        /// PackageInstall.IsValidInstallOutput.
        /// </summary>
        private void sbTestExpression_Click(object sender, EventArgs e)
        {
                         
            try
            {
                TestExpression();
                using (var eo = new ExpressionOutput(PackageInstall.IsValidInstallOutput))
                {
                    eo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Invalid Expression", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same Options a save would write, from the rule Tags and the expression but
        /// with no header, and runs the check on its JSON form.
        /// </summary>
        void TestExpression()
        {
            var packageOptions = new PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Options();

            foreach (ListViewItem lvi in lvRules.Items)
                packageOptions.Tests.Add((Test)lvi.Tag);

            packageOptions.Expression = rtbExpression.Text;

            PackageInstall.IsValidInstall(packageOptions.SerializeWithDerivedClasses());
        }

        /// <summary>
        /// Recolours the whole expression from scratch: black everywhere, green '#...#' values,
        /// bracket tokens green if they name a rule and red if not, then version tokens green. The
        /// version pass has to run after the bracket pass, because a version token is also a
        /// bracket token that names no rule and would otherwise stay red.
        /// </summary>
        void ColourRtbExpressionText()
        {
            DetachEventHandlers();

            rtbExpressionColourWord(0, rtbExpression.Text.Length, Color.Black);

            var regx = "(#.*?#)";
            var matches = Regex.Matches(rtbExpression.Text, regx).OfType<Match>().ToList();
            rtbExpressionColourWords(matches, Color.Green);

            regx = "(\\[.*?\\])";
            matches = Regex.Matches(rtbExpression.Text, regx).OfType<Match>().ToList();
            List<string> testNames = new();

            // Built from row text so the check matches the tokens the TestName list inserts.
            foreach (ListViewItem lvi in lvRules.Items)
                testNames.Add($"[{lvi.Text}]");

            matches.ForEach(x =>
            {
                rtbExpressionColourWords(x, testNames.Contains(x.Value) ? Color.Green : Color.Red);
            });

            regx = "(\\[version#\\d+(\\.\\d+)+\\])";
            matches = Regex.Matches(rtbExpression.Text, regx).OfType<Match>().ToList();
            rtbExpressionColourWords(matches, Color.Green);

            ReattachEventHandlers();
        }

        void rtbExpressionColourWords(Match match, Color color)
        {
            rtbExpressionColourWord(match.Index, match.Length, color);
        }

        void rtbExpressionColourWords(List<Match> matches, Color color)
        {
            foreach (var match in matches)
            {
                rtbExpressionColourWord(match.Index, match.Length, color);
            }
        }

        /// <summary>
        /// Colours a range by selecting it, then restores a zero-length selection at the saved
        /// caret and sets black there, so the next typed text isn't drawn in the last colour used.
        /// Callers detach handlers first, since each Select raises SelectionChanged.
        /// </summary>
        void rtbExpressionColourWord(int idx, int length, Color color)
        {
            var start = rtbExpression.SelectionStart;;

            rtbExpression.Select(idx, length);
            rtbExpression.SelectionColor = color;
            rtbExpression.Select(start, 0);
            rtbExpression.SelectionColor = Color.Black;
        }

        #endregion Expression Helper

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves both lists that share this context menu; SourceControl tells
            // which list opened it.
            ContextMenuStrip cms = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
            if (cms.SourceControl == lvRules)
            {
                using (var dlg = new addEditRule(null))
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The list and colours are refreshed after adding, since a token that was
                        // red may now name a rule.
                        lvRules.Items.Add(ListViewItemFromTest(dlg.Test));
                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
            if (cms.SourceControl == lvResources)
            {
                using OpenFileDialog ofd = new OpenFileDialog();
                // Several files can be picked at once; each is listed by its full path, which Save
                // As later reads from.
                ofd.Multiselect = true;
                ofd.Title = "Open Text File";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    foreach (string fn in ofd.FileNames)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = fn;
                        lvResources.Items.Add(lvi);
                    }
                }
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ContextMenuStrip cms = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
            if (cms.SourceControl == lvRules)
            {
                ShowEditRule();
            }
        }

        /// <summary>
        /// Uses the first selected row; callers only get here with a selection, because the menu
        /// hides Edit otherwise and the double-click handler checks the count.
        /// </summary>
        private void ShowEditRule()
        {
            using (var dlg = new addEditRule(lvRules.SelectedItems[0].Tag as Test))
            {
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // The edited Test comes back as a new row, so the old row is removed and the
                    // new one added, and the list's ascending sort puts it back in order.
                    lvRules.Items.Remove(lvRules.SelectedItems[0]);
                    lvRules.Items.Add(ListViewItemFromTest(dlg.Test));
                    ProcessExpressionsList(true);
                    ColourRtbExpressionText();
                }
            }
        }

        /// <summary>
        /// Builds a rules row: the Test name as row text, which is the key for expression tokens,
        /// then the type, then a display value that depends on the type, with the Test itself kept
        /// in Tag. For a registry value type with Value A\B and Value2 C, the value column reads
        /// [A\B]"C".
        /// </summary>
        private ListViewItem ListViewItemFromTest(Test test)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = test.Name;
            lvi.SubItems.Add(test.Type.ToString());

            switch (test.Type)
            {
                case TestType.RegistryValue:
                case TestType.RegistryValueVersion:
                case TestType.RegistryValueExists:
                case TestType.RegistryValue64:
                case TestType.RegistryValueVersion64:
                case TestType.RegistryValueExists64:
                    lvi.SubItems.Add($"[{test.Value}]\"{test.Value2}\"");
                    break;

                case TestType.FileExists:
                case TestType.FileSize:
                case TestType.FileLastModified:
                case TestType.FileVersion:
                    lvi.SubItems.Add(test.Value ?? "");
                    break;

                case TestType.RegistryKeyExists:
                case TestType.RegistryKeyExists64:
                    lvi.SubItems.Add($"[{test.Value}]");
                    break;
            }

            lvi.SubItems.Add(test.Value);
            lvi.Tag = test;
            return lvi;
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the first selected row; the Opening handler hides Remove when nothing is
            // selected.
            ContextMenuStrip cms = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
            if (cms.SourceControl == lvRules)
            {
                lvRules.Items.Remove(lvRules.SelectedItems[0]);
            }
            if (cms.SourceControl == lvResources)
            {
                lvResources.Items.Remove(lvResources.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Add is always shown; for the rules list, Edit and Remove appear only with a selection,
        /// and the resources list never shows Edit.
        /// </summary>
        private void cmsAddRemove_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip cms = sender as ContextMenuStrip;
            addToolStripMenuItem.Visible = true;
            if (cms.SourceControl == lvRules)
            {
                if (lvRules.SelectedItems.Count > 0)
                {
                    removeToolStripMenuItem.Visible = true;
                    editToolStripMenuItem.Visible = true;
                }
                else
                {
                    removeToolStripMenuItem.Visible = false;
                    editToolStripMenuItem.Visible = false;
                }
            }
            if (cms.SourceControl == lvResources)
            {
                editToolStripMenuItem.Visible = false;
                addToolStripMenuItem.Visible = true;
                removeToolStripMenuItem.Visible = lvResources.SelectedItems.Count > 0;
            }
        }

        /// <summary>
        /// Gathers the header fields, the rule Tags and the expression into the package.json text;
        /// SchemaVersion is always 2 and SystemPackage always false here.
        /// </summary>
        private string SerialiseOptionsWithHeader()
        {
            var packageData = new OptionsWithHeader
            {
                Name = teName.Text,
                Publisher = tePublisher.Text,
                RebootRequired = ceRebootRequired.Checked,
                SchemaVersion = 2,
                SystemPackage = false,
                Description = teDescription.Text,
                Version = teVersion.Text,
                PerUserInstall = cePerUserInstall.Checked,
                Options = new Options()
            };

            foreach (ListViewItem lvi in lvRules.Items)
                packageData.Options.Tests.Add((Test)lvi.Tag);

            packageData.Options.Expression = rtbExpression.Text;

            return packageData.SerializeWithDerivedClasses();
        }

        private void lvRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvRules.SelectedItems.Count > 0)
                ShowEditRule();
        }

        /// <summary>
        /// Clears every field with handlers detached, so emptying the expression runs neither
        /// colouring nor the autocomplete rebuild; Open also calls it to reset after a failed load.
        /// </summary>
        private void buttonNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            DetachEventHandlers();

            teName.Text = "";
            tePublisher.Text = "";
            teDescription.Text = "";
            teVersion.Text = "";
            ceRebootRequired.Checked = false;
            cePerUserInstall.Checked = false;
            lvRules.Items.Clear();
            lvResources.Items.Clear();
            listBoxExpressions.Items.Clear();
            meScript.Text = null;
            rtbExpression.Text = null;
            ReattachEventHandlers();
        }

        /// <summary>
        /// Loads a package zip: install.vbs and package.json are found by file name in any folder,
        /// ignoring case, and a missing one throws FileNotFoundException. The bare catch below
        /// takes any failure, including unreadable JSON, clears the fields that were already filled
        /// and shows a message.
        /// </summary>
        private void Open(string zipPath)
        {
            string path = Path.GetTempPath();
            try
            {
                using (var zip = ZipFile.OpenRead(zipPath))
                {
                    using (var ms = new MemoryStream())
                    {
                        var installvbsEntry = zip.Entries.FirstOrDefault(x => x.Name.ToLower() == "install.vbs");
                        if (installvbsEntry == null)
                            throw new FileNotFoundException();

                        using (var stream = installvbsEntry.Open())
                        {
                            TextReader tr = new StreamReader(stream);
                            meScript.Text = tr.ReadToEnd();
                        }

                        var packageEntry = zip.Entries.FirstOrDefault(x => x.Name.ToLower() == "package.json");
                        if (packageEntry == null)
                            throw new FileNotFoundException();

                        using (var stream = packageEntry.Open())
                        {
                            var json = new StreamReader(stream).ReadToEnd();
                            var packageData = json.Deserialize<OptionsWithHeader>();

                            teName.Text = packageData.Name;
                            tePublisher.Text = packageData.Publisher;
                            ceRebootRequired.Checked = packageData.RebootRequired;
                            cePerUserInstall.Checked = packageData.PerUserInstall;
                            teDescription.Text = packageData.Description;
                            teVersion.Text = packageData.Version.ToString();

                            lvRules.Items.Clear();
                            foreach (var test in packageData.Options.Tests)
                            {
                                lvRules.Items.Add(ListViewItemFromTest(test));
                            }
                            // Rules are added before the expression is set, so the TextChanged
                            // colouring that runs on this assignment already knows the rule names.
                            rtbExpression.Text = packageData.Options.Expression;
                        }

                        //open any other files
                        lvResources.Items.Clear();
                        // Every other file entry is extracted to the temp folder under its plain
                        // file name and listed by that path, so a later save reads the files from
                        // there; folder entries have an empty name and are skipped. Existing files
                        // of the same name are overwritten, and two entries that share a name in
                        // different folders end up as one file.
                        foreach (var e in zip.Entries.Where(a => a.Name != "" && a.Name.ToLower() != "package.json" && a.Name.ToLower() != "install.vbs"))
                        {
                            var lvi = new ListViewItem();
                            var destinationPath = Path.Combine(path, e.Name);
                            lvi.Text = destinationPath;
                            e.ExtractToFile(destinationPath, true);

                            lvResources.Items.Add(lvi);
                        }
                    }
                }
                // Rebuilt here so the suggestions match the loaded rules and expression.
                ProcessExpressionsList(true);
            }
            catch
            {
                buttonNew_ItemClick(null, null);
                XtraMessageBox.Show($"There was a problem loading this package.{Environment.NewLine}{Environment.NewLine}Please ensure it is a valid PrileRex Management Software Package.", "Error", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }
        }

        private void buttonOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var ofd = new OpenFileDialog
            {
                Filter = "*.zip|*.zip",
                Title = "Load Software Package"
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Open(ofd.FileName);
            }
        }

        /// <summary>
        /// An empty resources list only asks for confirmation. The zip is built in memory and
        /// written to the chosen path only after all entries are in, so a resource file that can't
        /// be read fails before the target file is opened, and the catch reports the error.
        /// </summary>
        private void buttonSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lvResources.Items.Count == 0)
                if (XtraMessageBox.Show("Your package does not contain any executable. Do you want to continue anyway ?", "PrileRex Package Creator Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    return;

            try
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //serialse Options and Package Header objects
                    var optionsJson = SerialiseOptionsWithHeader();

                    using (var ms = new MemoryStream())
                    {
                        // leaveOpen keeps the memory stream usable after the archive is disposed,
                        // and disposing the archive is what completes the zip data, so the copy to
                        // disk has to come after this block.
                        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, leaveOpen: true))
                        {
                            using (var stream = zip.CreateEntry("package.json").Open())
                            {
                                using (var streamWriter = new StreamWriter(stream))
                                    streamWriter.Write(optionsJson);
                            }

                            using (var stream = zip.CreateEntry("install.vbs").Open())
                            {
                                using (var streamWriter = new StreamWriter(stream))
                                    streamWriter.Write(meScript.Text);
                            }

                            foreach (ListViewItem lvi in lvResources.Items)
                            {
                                // Entries take only the file name, so resources are stored flat,
                                // the same way Open extracts them.
                                using (var stream = zip.CreateEntry(Path.GetFileName(lvi.Text)).Open())
                                {
                                    using (var fileStream = new FileStream(lvi.Text, FileMode.Open, FileAccess.Read))
                                    {
                                        fileStream.Seek(0, SeekOrigin.Begin);
                                        fileStream.CopyTo(stream);
                                    }
                                }
                            }
                        }
                        using (var fileStream = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                        {
                            ms.Seek(0, SeekOrigin.Begin);
                            ms.CopyTo(fileStream);
                        }
                    }

                    LastSavedPackageFilePath = saveFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"There was a problem saving this package.{Environment.NewLine}{Environment.NewLine}{ex.Message}", "Error", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the examples page in the default browser; UseShellExecute must be true for a web
        /// address to start on .NET Core and later.
        /// </summary>
        private void bbiPackageExamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://packages.example/") { UseShellExecute = true });
        }
    }
}
