#region -   using block   -
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Utils;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Taskbar;
using NCalc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PrileRex.Management.PkgCreator.Dialogs;
using PrileRex.Management.SoftwarePackageUtilities;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;
#endregion

namespace PrileRex.Management.PkgCreator;
public partial class frmPkgCreator : RibbonForm
{
    #region -   private field/properties   -
    internal static List<FileProperties> fileproperties = new();
    private Aes _serverAesEncryptionKey;
    private readonly List<string> operators = new List<string> {"==", "!=", ">", "<", ">=", "<=", "&&", "||"};
    private string dtPattern = "dd/MM/yyyy HH:mm:ss";
    public string LastSavedPackageFilePath { get; set; }
    private int nodeCount = 1;
    public const int MAX_ICON_FILE_LEN = 15000;
    public const int MAX_INSTALL_NOTES_LEN = 10000;
    private NativeMethods.SHFILEINFO shellinfo;
    private Mode AutoCompleteCurrentMode { get; set; }
    private Guid persistentVolumeId = Guid.Empty;
    private uint dwFileAttributes = (uint)FileAttributes.Normal; //0x80
    private uint uFlags = 0x0410; //0x010 | 0x400
    private string tempDirectory;
    private string vhdExtractPath = string.Empty;
    private string vhdFolder = Path.Combine(Path.GetTempPath(), "PackageVhd");
    private string decryptedZipPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
    #endregion

    #region -   designer fields   -
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip cmsAddRemove;
    private System.Windows.Forms.ToolStripMenuItem tsmiAddFolder;
    private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
    private System.Windows.Forms.ToolStripMenuItem tsmiNewFolder;
    private System.Windows.Forms.ToolStripMenuItem tsmiAddFiles;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ContextMenuStrip cmsAddRemoveRules;
    private System.Windows.Forms.ToolStripMenuItem tsmiAddRules;
    private System.Windows.Forms.ToolStripMenuItem tsmiEditRules;
    private System.Windows.Forms.ToolStripMenuItem tsmiRemoveRules;
    private System.Windows.Forms.SaveFileDialog sfdSavePkg;
    private DevExpress.XtraBars.BarLargeButtonItem buttonNew;
    private DevExpress.XtraTab.XtraTabPage xtpUninstallScript;
    internal DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraRichEdit.RichEditControl recUninstallScript;
    private DevExpress.XtraTab.XtraTabPage xtpInstallScript;
    internal DevExpress.XtraEditors.LabelControl labelControl46;
    private DevExpress.XtraRichEdit.RichEditControl recInstallScript;
    private DevExpress.XtraTab.XtraTabPage xtpInstallFiles;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private System.Windows.Forms.TreeView tvPackageRoot;
    internal System.Windows.Forms.ListView lvInstallFiles;
    private System.Windows.Forms.ColumnHeader chFileName;
    private System.Windows.Forms.ColumnHeader chSize;
    private System.Windows.Forms.ColumnHeader chType;
    private System.Windows.Forms.ColumnHeader chVersion;
    private System.Windows.Forms.ColumnHeader chPath;
    private DevExpress.XtraTab.XtraTabPage xtpRules;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    internal System.Windows.Forms.ListView lvRules;
    private System.Windows.Forms.ColumnHeader chName;
    private System.Windows.Forms.ColumnHeader chTestType;
    private System.Windows.Forms.ColumnHeader chValue;
    private DevExpress.XtraTab.XtraTabPage xtpPkgInfo;
    private DevExpress.XtraEditors.LabelControl lcPkgType;
    private DevExpress.XtraEditors.CheckEdit ceRebootNow;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.CheckEdit ceRebootRequired;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private System.Windows.Forms.TextBox tePublisher;
    private System.Windows.Forms.TextBox teDescription;
    private System.Windows.Forms.TextBox teVersion;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private System.Windows.Forms.TextBox teName;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraTab.XtraTabControl xtcWizard;
    private System.Windows.Forms.ToolStripMenuItem tsmiRename;
    private DevExpress.XtraEditors.SimpleButton sbTestExpression;
    private DevExpress.XtraEditors.SimpleButton sbInsertExpression;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.ListBoxControl listBoxExpressions;
    private System.Windows.Forms.RichTextBox rtbExpression;
    private DevExpress.XtraEditors.SimpleButton sbDtSelectorUpdate;
    private System.Windows.Forms.DateTimePicker dateTimePicker1;
    private DevExpress.Utils.FlyoutPanel fpDatePicker;
    private DevExpress.Utils.FlyoutPanelControl flyoutpanel1;
    private DevExpress.XtraEditors.SimpleButton sbVersionUpdate;
    private DevExpress.XtraEditors.TextEdit teVersionSelector;
    private DevExpress.Utils.FlyoutPanel fpSelectVersion;
    private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
    private DevExpress.XtraEditors.CheckEdit ceRebootNowUninstall;
    private DevExpress.XtraEditors.CheckEdit ceRebootRequiredUninstall;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl lcUninstall2;
    private DevExpress.XtraEditors.LabelControl lcUninstall;
    private DevExpress.XtraTab.XtraTabPage xtpInstallType;
    private DevExpress.XtraTab.XtraTabPage xtpUninstallType;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.BarLargeButtonItem btnOpenPkg;
    private DevExpress.XtraBars.BarLargeButtonItem buttonSaveAs;
    private DevExpress.XtraBars.BarLargeButtonItem btnNewPkg;
    private DevExpress.XtraBars.BarButtonItem bbiPackageExamples;
    private DevExpress.XtraBars.BarButtonItem bbiMigratePkg;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
    private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
    private DevExpress.XtraRichEdit.UI.DisplayForReviewModeComboBox displayForReviewModeComboBox1;
    private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle repositoryItemBorderLineStyle1;
    private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight repositoryItemBorderLineWeight1;
    private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight repositoryItemFloatingObjectOutlineWeight1;
    private DevExpress.XtraEditors.GroupControl gcUninstallExe;
    private DevExpress.XtraEditors.TextEdit teCmdExeUninstall;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private System.Windows.Forms.Button sbAddExeUninstall;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.TextEdit teExeUninstall;
    private DevExpress.XtraEditors.GroupControl gcUninstallMsi;
    private System.Windows.Forms.Button sbAddMsiUninstall;
    private DevExpress.XtraEditors.TextEdit teCmdMsiUninstall;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.TextEdit teMsiUninstall;
    private DevExpress.XtraEditors.CheckEdit ceUninstallExe;
    private DevExpress.XtraEditors.CheckEdit ceUninstallMsi;
    private DevExpress.XtraEditors.CheckEdit ceUninstallScript;
    private DevExpress.XtraEditors.CheckEdit ceRunExe;
    private DevExpress.XtraEditors.CheckEdit ceInstallMsi;
    private DevExpress.XtraEditors.CheckEdit ceInstallScript;
    private DevExpress.XtraEditors.GroupControl gcRunExe;
    private System.Windows.Forms.Button sbAddExe;
    private DevExpress.XtraEditors.TextEdit teCmdLineExe;
    private DevExpress.XtraEditors.LabelControl lcCmdLineExe;
    private DevExpress.XtraEditors.LabelControl lcExeFileName;
    private DevExpress.XtraEditors.TextEdit teExeFileName;
    private DevExpress.XtraEditors.GroupControl gcInstallMSI;
    private System.Windows.Forms.Button btnAddMsiFile;
    private DevExpress.XtraEditors.TextEdit teCmdLineMsi;
    private DevExpress.XtraEditors.LabelControl lcCmdLineMsi;
    private DevExpress.XtraEditors.LabelControl lcMsiFilename;
    private DevExpress.XtraEditors.TextEdit teMsiFile;
    private DevExpress.XtraBars.BarButtonItem btnNewVirtualDisk;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.ComboBoxEdit cbeInstallScriptType;
    private DevExpress.XtraEditors.ComboBoxEdit cbeUninstallScriptType;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraTab.XtraTabPage xtpReadMe;
    private DevExpress.XtraRichEdit.RichEditControl recReadMe;
    #endregion

    /// <summary>
    /// Creates a new instance of frmPkgCreator, and optionally opens a package provided via the zipPath argument.
    /// </summary>
    /// <param name="zipPath"></param>
    public frmPkgCreator(string? zipPath = null) {
        InitializeComponent();
        // Each script editor gets its own highlighter instance bound to that control.
        recInstallScript.ReplaceService<ISyntaxHighlightService>(new SyntaxHighlight(recInstallScript));
        recUninstallScript.ReplaceService<ISyntaxHighlightService>(new SyntaxHighlight(recUninstallScript));
        
        // When a package path is passed in, the form opens it once the window is shown, as Open
        // Package does; the wizard stays hidden and Save As stays disabled until a package is
        // created or opened.
        if (zipPath != null) {
            Shown += (s, e) => OpenPackage(zipPath);
        }
        xtcWizard.Visible = false;
        buttonSaveAs.Enabled = false;
    }

    private void newFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var item = sender as ToolStripMenuItem;
        var contextMenu = item.Owner as ContextMenuStrip;

        //Creating new folder
        TreeNode node = new TreeNode();
        node.Name = "New Folder";
        node.Text = "New Folder";
        node.ImageIndex = 1;
        node.SelectedImageIndex = 1;


        // find folders with the same name
        if (tvPackageRoot.Nodes.Find(node.Text, true).Count() > 0)
        {
            // Append node count to folder text and name
            node.Text += nodeCount;
            node.Name += nodeCount;
            // increment folder count
            nodeCount++;
        }

        // A node must be selected here; the new folder is added under the current selection.
        tvPackageRoot.SelectedNode.Nodes.Add(node);
        // Select the new node
        tvPackageRoot.SelectedNode = node;
        tvPackageRoot.Focus();
        // Selected nodes can only be renamed when they are named New Folder
        if (tvPackageRoot.SelectedNode.Name.Contains("New Folder"))
        {
            tvPackageRoot.LabelEdit = true;
            tvPackageRoot.SelectedNode.BeginEdit();
        }
        tvPackageRoot.ExpandAll();

    }

    private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var item = sender as ToolStripMenuItem;
        var contextMenu = item.Owner as ContextMenuStrip;

        // Setup the paths list
        var folderPaths = new List<string>();
        using var dialog = new CommonOpenFileDialog();
        dialog.IsFolderPicker = true;
        dialog.Multiselect = true;

        if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
        {
            foreach (var path in dialog.FileNames)
            {
                folderPaths.Add(path);

                // Create a new directory info instance
                var dirInfo = new DirectoryInfo(path);
                // The last path segment is the node name; it is checked only against direct
                // children of the selected node, since the search is not recursive.
                var folderName = Path.GetFileName(path);

                // Directory info splits paths into their parents, this retrieves the end result of the path, i.e. just the name and not it's parent folders
                if (tvPackageRoot.SelectedNode.Nodes.Find(folderName, false).Count() > 0)
                {
                    XtraMessageBox.Show("Folder already exists.", "Duplicate Node", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    continue;
                }


                TreeNode node = new TreeNode();
                node.Name = folderName;
                node.Text = folderName;
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                tvPackageRoot.SelectedNode.Nodes.Add(node);
                // Files are loaded before subfolders so the new node holds its own files before
                // child nodes are built beneath it.
                LoadFiles(path, node);
                LoadSubDirectories(path, node);
                node.ExpandAll();
                tvPackageRoot.SelectedNode = node;
            }
        }

    }

    private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var item = sender as ToolStripMenuItem;
        var contextMenu = item.Owner as ContextMenuStrip;

        // Create an instance of OpenFileDialog
        using var dialog = new OpenFileDialog();
        dialog.Multiselect = true;

        // Provide a title and show it
        dialog.Title = "Open Text File";
        // Clear all exisitng list view items. This forces the OpenFielDialog to have to select all items to populate the listview again.
        lvInstallFiles.Items.Clear();
        tvPackageRoot.Focus();



        // Check that the OpenFileDialog button was clicked
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            var filePathName = dialog.FileNames;
            GetFileInfo(filePathName, tvPackageRoot.SelectedNode);
            PopulateListView();
        }
        else
        {
            PopulateListView();
        }

    }

    private void cmsAddRemove_Opening(object sender, CancelEventArgs e)
    {
        var senderstrip = sender as ContextMenuStrip;

        // If the sender is the treeView, set a few properties
        if (senderstrip.SourceControl == tvPackageRoot)
        {
            // PackageRoot itself cannot be removed or renamed
            if (tvPackageRoot.SelectedNode.Text.Contains("PackageRoot"))
            {
                tsmiNewFolder.Visible = true;
                tsmiAddFolder.Visible = true;
                tsmiAddFiles.Visible = true;
                tsmiRemove.Visible = false;
                tsmiRemove.Enabled = false;
                tsmiRename.Visible = false;
                tsmiRename.Enabled = false;
            }
            else
            {
                tsmiNewFolder.Visible = true;
                tsmiAddFolder.Visible = true;
                tsmiAddFiles.Visible = true;
                tsmiRemove.Visible = true;
                tsmiRemove.Enabled = true;
                tsmiRename.Visible = true;
                tsmiRename.Enabled = true;
            }
        }

        // If the sender is the List View, set a few properties
        if (senderstrip.SourceControl == lvInstallFiles)
        {
            tsmiAddFiles.Visible = true;
            tsmiAddFolder.Visible = false;
            tsmiNewFolder.Visible = false;
            tsmiRemove.Visible = false;
            tsmiRename.Visible = false;

            // if we have selected items, enable remove and change the remove text appropriately
            if (lvInstallFiles.SelectedItems.Count > 0)
            {
                tsmiRemove.Visible = true;
                tsmiRemove.Enabled = true;
                tsmiRename.Enabled = false;
                tsmiRename.Visible = false;
            }
        }
    }

    private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        bool error = false;

        // Check that editing is complete and that there isn't already a node with the same name
        tvPackageRoot.LabelEdit = false;

        if (e.Label != null)
        {
            if (e.Label.Length > 0)
            {
                //check for any duplicate folders with the same name as the new name already exisiting
                foreach (TreeNode node in e.Node.Parent.Nodes)
                {
                    if (node.Text == e.Label)
                    {
                        e.CancelEdit = true;
                        tvPackageRoot.LabelEdit = false;
                        error = true;
                        break;
                    }
                }

                if (!error)
                {
                    e.Node.Name = e.Label;
                    // Gets all of the filepropeties whose root node lies under the selected node
                    var q = fileproperties.Where(fp => IsInFolder(fp, tvPackageRoot.SelectedNode.FullPath));

                    foreach (var item in q)
                    {
                        // Only the folder's own segment is replaced, also where a parent or a
                        // subfolder has the same text: the path up to it is rebuilt with the new
                        // label and the rest below it is kept.
                        item.RootNode = tvPackageRoot.SelectedNode.Parent.FullPath + "\\" + e.Label + item.RootNode.Substring(tvPackageRoot.SelectedNode.FullPath.Length);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True for a file of the folder or of one of its subfolders, not of a folder whose path only
    /// starts alike.
    /// </summary>
    private static bool IsInFolder(FileProperties file, string folderPath) =>
        file.RootNode == folderPath || file.RootNode.StartsWith(folderPath + "\\");

    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
        lvInstallFiles.Items.Clear();
        tvPackageRoot.Focus();
        PopulateListView();
    }

    private void cmsAddRemoveRules_Opening(object sender, CancelEventArgs e)
    {
        if (lvRules.SelectedItems.Count > 0)
        {
            tsmiEditRules.Visible = true;
            tsmiRemoveRules.Visible = true;
        }
        else
        {
            tsmiEditRules.Visible = false;
            tsmiRemoveRules.Visible = false;
        }
    }

    private void tsmiAddRules_Click(object sender, EventArgs e)
    {
        using (var form = new frmAddEditRule())
        {
            form.ShowDialog();
            // The rule is added and the expression recoloured only on OK, so a name that was shown
            // red can turn green once its rule exists.
            if (form.DialogResult == DialogResult.OK)
            {
                lvRules.Items.Add(ListViewItemFromTest(form.Test));
                ProcessExpressionsList(true);
                ColourRtbExpressionText();
            }
        }
    }

    // Colours rtbExpression text
    private void ColourRtbExpressionText() {
        // Colouring changes the selection and text formatting, which would fire SelectionChanged
        // and TextChanged and re-enter this method; handlers must be detached first and reattached
        // at the end.
        DetachEventHandlers();

        // Clears all formatting
        rtbExpressionColourWord(0, rtbExpression.Text.Length, System.Drawing.Color.Black);

        // Formats TestValues as green
        var matches = Regex.Matches(rtbExpression.Text, @"(#.*?#)").OfType<Match>().ToList();
        rtbExpressionColourWords(matches, System.Drawing.Color.Green);

        // Formats TestNames as Green/Red
        var testNameStrings = Regex.Matches(rtbExpression.Text, @"(\[.*?\])").OfType<Match>().ToList();

        // Gets all current TestNames from lvRules.
        List<string> testNames = new();
        foreach (ListViewItem item in lvRules.Items) {
            testNames.Add('[' + item.Text + ']');
        }

        // Bracketed names are green only if they match a rule in lvRules exactly, including the
        // brackets, and red otherwise.
        testNameStrings.ForEach(x => {
            if (testNames.Contains(x.Value)) {
                rtbExpressionColourWords(x, System.Drawing.Color.Green);
            } else {
                rtbExpressionColourWords(x, System.Drawing.Color.Red);
            }
        });

        // Formats version# as Green
        var versions = Regex.Matches(rtbExpression.Text, @"(\[version#\d+(\.\d+)+\])").OfType<Match>().ToList();
        rtbExpressionColourWords(versions, System.Drawing.Color.Green);

        ReattachEventHandlers();
    }

    private void rtbExpressionColourWords(Match match, System.Drawing.Color color) {
        rtbExpressionColourWord(match.Index, match.Length, color);
    }

    private void rtbExpressionColourWords(List<Match> matches, System.Drawing.Color color) {
        foreach (var match in matches) {
            rtbExpressionColourWord(match.Index, match.Length, color);
        }
    }

    private void rtbExpressionColourWord(int idx, int length, System.Drawing.Color color) {
        // Store current selection indexes.
        int selStart = rtbExpression.SelectionStart;

        // Select the given text and change its color.
        rtbExpression.Select(idx, length);
        rtbExpression.SelectionColor = color;

        // Restore previous text selection.
        rtbExpression.Select(selStart, 0);
        // Restoring black at the caret makes text typed next start black instead of taking the
        // last colour applied.
        rtbExpression.SelectionColor = System.Drawing.Color.Black;
    }

    //Removes event handlers from rtbExpression
    private void DetachEventHandlers() {
        rtbExpression.SelectionChanged -= rtbExpression_SelectionChanged;
        rtbExpression.TextChanged -= rtbExpression_TextChanged;
    }

    //Attaches event handlers to rtbExpression
    private void ReattachEventHandlers() {
        DetachEventHandlers(); // so that they are attached once, however often this runs
        rtbExpression.SelectionChanged += rtbExpression_SelectionChanged;
        rtbExpression.TextChanged += rtbExpression_TextChanged;
    }

    /// <summary>
    /// This handler only runs while attached; ColourRtbExpressionText detaches it, so colouring
    /// does not recurse through this handler.
    /// </summary>
    private void rtbExpression_TextChanged(object sender, EventArgs e) {
        // Keep highlighting up to date.
        ColourRtbExpressionText();

        // Keep Test button updated
        sbTestExpression.Enabled = !string.IsNullOrEmpty(rtbExpression.Text);
    }

    private void rtbExpression_SelectionChanged(object sender, EventArgs e) {
        ProcessExpressionsList(true);
    }

    // Gets the current mode from the rtbExpressions, based on what it thinks you're writing.
    private AutoCompleteResult GetAutoCompleteResult() {
        // Test could be null
        string stringToConsider = "";
        bool stringTrimming = false;

        var test = new Test();
        string[] words = new string[0];

        // Only use string up to CaretPosition if the cursor is in the middle of the rtbExpression string
        if (rtbExpression.SelectionStart != rtbExpression.Text.Length) {
            stringTrimming = true;
            stringToConsider = rtbExpression.Text.Substring(0, rtbExpression.SelectionStart);
        } else {
            stringTrimming = false;
            stringToConsider = rtbExpression.Text;
        }

        // Break string to Words, accoounting for TestNames
        Regex regex = new Regex(@"^\[[^\]]*\]\s$");
        if (regex.IsMatch(stringToConsider)) {
            words = new string[] { stringToConsider };
        } else {
            words = stringToConsider.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        // Trim the last word from "words", since we need to ignore the word we're trying to suggest.
        // We only do this if the user has clicked mid-Expression.
        if (stringTrimming) {
            // With the caret mid-text the partial word under the caret is dropped so suggestions
            // are based on the completed words before it. For "[A] == 5" with the caret after "=",
            // words are "[A]" and "=", and only "[A]" is kept.
            words = words.Take(words.Count() - 1).ToArray();
        }

        // An empty expression, or one reduced to nothing by trimming, always starts by suggesting
        // a test name.
        if (words.Count() < 1) {
            return new AutoCompleteResult(Mode.TestName, null, false);
        }

        // Get the Test from the last Word
        test = GetTestFromWord(words.Last());
        if (test != null) {
            return new AutoCompleteResult(Mode.TestOperator, test, false);
        }

        // Check for just operator
        if (operators.Contains(words.Last()) && words.Count() >= 2) {
            test = GetTestFromWord(words[words.Count() - 2]);
            if (test != null) {
                return new AutoCompleteResult(Mode.TestValue, test, stringTrimming);
            } else {
                return new AutoCompleteResult(Mode.TestName, null, false);
            }
        }

        // Check for empy-like string
        if (words.Last().EndsWith('\"') || words.Last().EndsWith('#') || words.Last().EndsWith(']')) {
            return new AutoCompleteResult(Mode.DefaultOperator, null, false);
        }

        // Return None for any other case
        return new AutoCompleteResult(Mode.None, null, false);
    }

    private Test GetTestFromWord(string word) {
        int idxStart = word.IndexOf('[') + 1;
        // IndexOf returns -1 when there is no '[', so idxStart becomes 0 and the "< 0" half never
        // fires; a word without '[' but with ']' still gets a name taken from position 0.
        int idxEnd = word.LastIndexOf(']') - 1;
        if (idxStart < 0 || idxEnd < idxStart) {
            return null;
        }

        // For "[Disk]" idxStart is 1 and idxEnd is 4, giving "Disk"; "(x[Disk]" gives "Disk" too.
        string name = word.Substring(idxStart, idxEnd - idxStart + 1);
        // The name must be a rule's whole name; the Tag holds the Test attached when the rule was
        // added.
        var listViewItem = lvRules.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == name);
        if (listViewItem != null) {
            return (Test)listViewItem.Tag;
        }
        return null;
    }

    private void sbInsertExpression_Click(object sender, EventArgs e) {
        // Setting Text below would raise TextChanged and SelectionChanged mid-update; every path
        // out of this method must reattach the handlers, including the early return.
        DetachEventHandlers();
        if (listBoxExpressions.SelectedValue == null) {
            ReattachEventHandlers();
            return;
        }

        bool expectingEndQuote = false;
        // Suggestions ending in a quote and a space open a string value; the caret is moved back 2
        // so it lands inside the quotes.
        if (listBoxExpressions.SelectedValue.ToString().EndsWith("\" ")) {
            expectingEndQuote = true;
        }

        // The caret target is computed before Text is replaced, because assigning Text resets
        // SelectionStart.
        int newCaretPosition = rtbExpression.SelectionStart + listBoxExpressions.SelectedValue.ToString().Length;

        rtbExpression.Text = rtbExpression.Text.Insert(rtbExpression.SelectionStart, listBoxExpressions.SelectedValue.ToString());
        rtbExpression.SelectionStart = newCaretPosition;
        rtbExpression.Focus();

        // Move Caret point if new string expects an endquote
        if (expectingEndQuote) {
            rtbExpression.SelectionStart = rtbExpression.SelectionStart - 2;
        }

        ProcessExpressionsList(true);
        ColourRtbExpressionText();
    }

    [SupportedOSPlatform("windows")]
    private void sbTestExpression_Click(object sender, EventArgs e) {
        try {
            // Check Expression is valid
            TestExpression();

            //Show Output dialog if valid
            using (var dialog = new ExpressionOutput(PackageInstall.IsValidInstallOutput)) {
                dialog.ShowDialog();
            }
        } catch (Exception ex) {
            XtraMessageBox.Show(ex.Message, "Invalid Expression", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
