/*
 * Drives the package creator's main window through FormDriver as a user would. The tests make a
 * new package through its modal dialog, add folders and files to the tree under PackageRoot,
 * rename and remove them, set install and uninstall types, and type scripts, then check what the
 * controls and the static file list hold. Every modal dialog is answered by an action queued with
 * Answer before the handler that opens it runs, since that handler does not return until the
 * dialog closes. Each test gets a fresh temporary folder of sample files and a fresh window. The
 * shared file list is emptied at start and end, so no test sees another's files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrileRex.Management.PkgCreator;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;
using static PrileRex.Tests.Management.FormDriver;

namespace PrileRex.Tests.Management
{
    /// <summary>A new package, its files, its install and uninstall type and its scripts, as a user makes them.</summary>
    public class PackageContentTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder under the system
        /// temp path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Window() empties the static file list and shows a new main window; field initializers
        /// run before the constructor body.
        /// </summary>
        private readonly Form window = Window();

        public PackageContentTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "App", "Data"));
            // Sizes matter: the list shows these 3000 bytes as 3 KB, and this .msi and the .exe
            // below are what the install type tab proposes.
            File.WriteAllBytes(Path.Combine(dir, "App", "setup.msi"), new byte[3000]);
            File.WriteAllBytes(Path.Combine(dir, "App", "app.exe"), new byte[5000]);
            File.WriteAllText(Path.Combine(dir, "App", "ReadMe.txt"), "Run setup first.");
            File.WriteAllText(Path.Combine(dir, "App", "Data", "data.txt"), "data");
            // extra.txt sits outside App, so adding App never brings it in; tests add it one file
            // at a time.
            File.WriteAllText(Path.Combine(dir, "extra.txt"), "extra");
            Files.Clear();
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            // The list is static on frmPkgCreator and outlives the window, so it is emptied here
            // as well.
            Files.Clear();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Each entry's RootNode is the backslash-separated tree path of the folder holding the
        /// file, such as PackageRoot\App\Docs.
        /// </summary>
        private static List<FileProperties> Files => Get<List<FileProperties>>(typeof(frmPkgCreator), "fileproperties");
        private T Field<T>(string name) => Get<T>(window, name);
        /// <summary>
        /// The tree's single top node, PackageRoot, under which every package folder hangs.
        /// </summary>
        private TreeNode Root => Field<TreeView>("tvPackageRoot").Nodes[0];

        /// <summary>Picks a folder in the folder picker, as a user does, and presses OK.</summary>
        private static Action<Form> PickFolder(string path) => f =>
        {
            // The picker's tree control keeps its owning FolderBrowserDialog in a private field;
            // setting SelectedPath there chooses the folder without clicking through the tree.
            var tree = All(f).Single(c => c.GetType().Name == "FolderBrowserTreeView");
            ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).SelectedPath = path;
            All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        };

        /// <summary>Types a file's path into the open file dialog and presses Open.</summary>
        private static Action<Form> PickFile(string path) => f =>
        {
            // The path goes into the first visible editable combo box, which is the file name box
            // of the open dialog.
            All(f).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(f).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        };

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private void NewPackage()
        {
            // Queued first, because btnNewPkg_ItemClick blocks on the modal New Package dialog
            // until the timer's action presses its OK.
            Answer(f => Click(f, "sbOk_Click"));
            Call(window, "btnNewPkg_ItemClick", window, null);
        }

        private void AddFolder(TreeNode under, string path)
        {
            // The folder handler runs with the Install Files tab selected and the target node
            // chosen, as the user would have them.
            Field<XtraTabControl>("xtcWizard").SelectedTabPage = Field<XtraTabPage>("xtpInstallFiles");
            Field<TreeView>("tvPackageRoot").SelectedNode = under;
            Answer(PickFolder(path));
            // The menu item is passed as sender, as its own click would pass it.
            Call(window, "addFolderToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiAddFolder"), EventArgs.Empty);
        }

        private TreeNode NewFolder(TreeNode under)
        {
            Field<TreeView>("tvPackageRoot").SelectedNode = under;
            Call(window, "newFolderToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiNewFolder"), EventArgs.Empty);
            // The handler leaves the new folder selected, so the selection is the node just made.
            return Field<TreeView>("tvPackageRoot").SelectedNode;
        }

        [Fact]
        public void NewPackageShowsTheWizardsValuesAndAsksBeforeDroppingWork()
        {
            Answer(f =>
            {
                // Index 1 of the package type list is shown afterwards as User Software Package.
                Get<ComboBoxEdit>(f, "cbePackageType").SelectedIndex = 1;
                Get<Control>(f, "teName").Text = "Notepad Plus";
                Get<Control>(f, "tePublisher").Text = "Acme";
                Get<Control>(f, "teDescription").Text = "An editor";
                Get<Control>(f, "teVersion").Text = "1.2.3";
                Get<CheckBox>(f, "ceRebootRequired").Checked = true;
                Click(f, "sbOk_Click");
            });
            Call(window, "btnNewPkg_ItemClick", window, null);

            Assert.Equal(new[] { "User Software Package", "Notepad Plus", "Acme", "An editor", "1.2.3" },
                new[] { "lcPkgType", "teName", "tePublisher", "teDescription", "teVersion" }.Select(n => Field<Control>(n).Text));
            // Reboot required carries over, reboot now stays off, and the wizard appears with Save
            // As enabled. buttonSaveAs is read through its Enabled property by reflection, since
            // it is held as a plain object here.
            Assert.Equal(new[] { true, false, true, true }, new[] { Field<CheckBox>("ceRebootRequired").Checked,
                Field<CheckBox>("ceRebootNow").Checked, Field<Control>("xtcWizard").Visible, Get<bool>(Field<object>("buttonSaveAs"), "Enabled") });

            // With an unsaved package open, a second New Package first asks; answering No keeps
            // the current package, so only that question is shown and the name stays.
            var asked = Answer(Close(DialogResult.No));
            Call(window, "btnNewPkg_ItemClick", window, null);
            Assert.Contains("not saved", Assert.Single(asked));
            Assert.Equal("Notepad Plus", Field<Control>("teName").Text);
        }

        [Fact]
        public void InstallFilesTakeFoldersFilesNewFoldersRenamesAndRemovals()
        {
            var tree = Field<TreeView>("tvPackageRoot");
            NewPackage();
            // Adding App brings its subfolder Data into the tree and the text of its ReadMe.txt
            // into the notes editor.
            AddFolder(Root, Path.Combine(dir, "App"));

            var app = Root.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("App", app.Text);
            Assert.Equal("Data", app.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("Run setup first.", Field<Control>("recReadMe").Text);
            var row = Field<ListView>("lvInstallFiles").Items.Cast<ListViewItem>().Single(i => i.Text == "setup.msi");
            // The row's columns are name, size in KB, file type, an empty column and the full
            // source path; a null sub-item text is compared as empty.
            Assert.Equal(new[] { "setup.msi", "3 KB", "Windows Installer Package", "", Path.Combine(dir, "App", "setup.msi") },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text ?? ""));

            // A folder already there is refused; the selection stays.
            tree.SelectedNode = Root;
            // Two answers are queued: one for the folder picker, then one for the message refusing
            // the duplicate, whose text is answered[1].
            var answered = Answer(PickFolder(Path.Combine(dir, "App")), Close(DialogResult.OK));
            Call(window, "addFolderToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiAddFolder"), EventArgs.Empty);
            Assert.Contains("already exists", answered[1]);
            Assert.Single(Root.Nodes);
            Assert.Same(Root, tree.SelectedNode);

            // Two new folders, the second numbered; a file added to it, then a duplicate of it refused.
            NewFolder(app);
            var folder = NewFolder(app);
            // New folders under one parent are named New Folder, then New Folder1.
            Assert.Equal(new[] { "Data", "New Folder", "New Folder1" }, app.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // extra.txt goes into the selected node, which is the second new folder.
            Answer(PickFile(Path.Combine(dir, "extra.txt")));
            Call(window, "addFilesToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiAddFiles"), EventArgs.Empty);
            // Adding the same file to the same folder again brings up a refusal, answered with OK,
            // and leaves a single entry.
            answered = Answer(PickFile(Path.Combine(dir, "extra.txt")), Close(DialogResult.OK));
            Call(window, "addFilesToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiAddFiles"), EventArgs.Empty);
            Assert.Contains("already exists", answered[1]);
            Assert.Equal(@"PackageRoot\App\New Folder1", Files.Single(f => f.FileName == "extra.txt").RootNode);

            // Renamed: a sibling's name is refused, another is taken and the files follow.
            var refused = new NodeLabelEditEventArgs(folder, "Data");
            // Called directly, AfterLabelEdit gets the proposed label; renaming to the sibling
            // name Data sets CancelEdit.
            Call(window, "treeView1_AfterLabelEdit", tree, refused);
            Assert.True(refused.CancelEdit);
            Call(window, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(folder, "Docs"));
            // Calling the handler directly does not change the node's text, which the tree would
            // set after an accepted edit, so the test sets it itself.
            folder.Text = "Docs";
            Assert.Equal(@"PackageRoot\App\Docs", Files.Single(f => f.FileName == "extra.txt").RootNode);
            // With Data, New Folder and Docs as siblings, the next new folder is still named New
            // Folder2, not New Folder1.
            Assert.Equal("New Folder2", NewFolder(app).Text);

            // Removed with its files.
            tree.SelectedNode = folder;
            // Making the tree the menu's source control, as a right-click would, makes
            // tsmiRemove_Click act on the selected tree node.
            Call(Field<ContextMenuStrip>("cmsAddRemove"), "SetSourceControl", tree); // as the right-click on the tree does
            // Yes answers the confirmation that precedes the removal.
            Answer(Close(DialogResult.Yes));
            Call(window, "tsmiRemove_Click", Field<ToolStripMenuItem>("tsmiRemove"), EventArgs.Empty);
            Assert.DoesNotContain(folder, app.Nodes.Cast<TreeNode>());
            Assert.DoesNotContain(Files, f => f.FileName == "extra.txt");
        }

        [Fact]
        public void AFileOrAFolderRenamedOrRemovedTakesItsOwnFilesAndNoOthers()
        {
            var tree = Field<TreeView>("tvPackageRoot");
            // Adds one copy of extra.txt to the given folder through the Add Files handler.
            void AddExtra(TreeNode to)
            {
                tree.SelectedNode = to;
                Answer(PickFile(Path.Combine(dir, "extra.txt")));
                Call(window, "addFilesToolStripMenuItem_Click", Field<ToolStripMenuItem>("tsmiAddFiles"), EventArgs.Empty);
            }
            // Removes what the given control has selected, whether a tree node or list rows, after
            // answering Yes.
            void Remove(Control from)
            {
                Call(Field<ContextMenuStrip>("cmsAddRemove"), "SetSourceControl", from);
                Answer(Close(DialogResult.Yes));
                Call(window, "tsmiRemove_Click", Field<ToolStripMenuItem>("tsmiRemove"), EventArgs.Empty);
            }
            // Ordinal order puts PackageRoot\New Folder2 before PackageRoot\New Folder\New
            // Folder1, because after the shared prefix '2' (0x32) sorts ahead of '\' (0x5C).
            string[] Folders() => Files.Select(f => f.RootNode).OrderBy(p => p, StringComparer.Ordinal).ToArray();
            NewPackage();
            Field<XtraTabControl>("xtcWizard").SelectedTabPage = Field<XtraTabPage>("xtpInstallFiles");
            // This builds New Folder under the root, New Folder1 inside it and New Folder2 under
            // the root, each with one extra.txt.
            var outer = NewFolder(Root);
            AddExtra(NewFolder(outer));
            AddExtra(outer);
            AddExtra(NewFolder(Root));

            tree.SelectedNode = outer;
            // With New Folder selected, the list's first row is its own extra.txt; removing
            // through the list takes only that file, not the one in its subfolder.
            Field<ListView>("lvInstallFiles").Items[0].Selected = true;
            Remove(Field<ListView>("lvInstallFiles"));
            Assert.Equal(new[] { @"PackageRoot\New Folder2", @"PackageRoot\New Folder\New Folder1" }, Folders());

            // Renamed "New": its subfolder's files follow, and "New Folder2", whose path starts alike, keeps its own.
            Call(window, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(outer, "New"));
            outer.Text = "New";
            // New\New Folder1 now sorts after New Folder2 because a space (0x20) precedes '\' in
            // ordinal order.
            Assert.Equal(new[] { @"PackageRoot\New Folder2", @"PackageRoot\New\New Folder1" }, Folders());

            // New is still the selected node, so removing from the tree takes it with its
            // subfolder and that subfolder's file.
            Remove(tree);
            Assert.Equal(new[] { @"PackageRoot\New Folder2" }, Folders());
        }

        [Fact]
        public void InstallTypesProposeThePackagesMsiAndExeAndPickFromItsFiles()
        {
            NewPackage();
            AddFolder(Root, Path.Combine(dir, "App"));

            // Opening the Install Type tab proposes the package's app.exe for both install and
            // uninstall.
            Field<XtraTabControl>("xtcWizard").SelectedTabPage = Field<XtraTabPage>("xtpInstallType");
            Assert.True(Field<CheckBox>("ceRunExe").Checked);
            Assert.Equal("app.exe", Field<Control>("teExeFileName").Text);
            Assert.Equal("app.exe", Field<Control>("teExeUninstall").Text);

            // Switching to MSI proposes setup.msi, clears the exe name and disables the Run EXE
            // group.
            Field<CheckBox>("ceInstallMsi").Checked = true;
            Assert.Equal("setup.msi", Field<Control>("teMsiFile").Text);
            Assert.Equal("", Field<Control>("teExeFileName").Text);
            Assert.False(Field<Control>("gcRunExe").Enabled);
            Assert.True(Field<Control>("gcInstallMSI").Enabled);

            Field<CheckBox>("ceUninstallMsi").Checked = true;
            Assert.Equal("setup.msi", Field<Control>("teMsiUninstall").Text);
            // The pick dialog lists the package's files, not only .msi files; choosing ReadMe.txt
            // replaces the proposed uninstall file.
            Answer(f => { Get<ListBox>(f, "lbFiles").SelectedItem = "ReadMe.txt"; Get<Button>(f, "sbOK").PerformClick(); });
            Click(window, "sbAddMsiUninstall_Click");
            Assert.Equal("ReadMe.txt", Field<Control>("teMsiUninstall").Text);

            // A script install disables both the MSI and the EXE groups.
            Field<CheckBox>("ceInstallScript").Checked = true;
            Assert.False(Field<Control>("gcInstallMSI").Enabled);
            Assert.False(Field<Control>("gcRunExe").Enabled);
        }

        [Fact]
        public void ScriptEditorsAreColouredAsOneTypes()
        {
            NewPackage();
            var install = Field<RichTextBox>("recInstallScript");
            var uninstall = Field<RichTextBox>("recUninstallScript");
            install.AppendText("# install\n");
            install.AppendText("if ($x) { Start-Process \"setup.exe\" }");
            uninstall.AppendText("Dim sh ' remove\nsh.Run \"msiexec /x setup.msi\"");

            Color ColourOf(RichTextBox editor, string word)
            {
                editor.Select(editor.Text.IndexOf(word), word.Length);
                return editor.SelectionColor;
            }
            // In the PowerShell text, the comment is green, if is blue, the cmdlet name keeps the
            // editor's colour and the quoted file name is brown.
            Assert.Equal(new[] { Color.Green, Color.Blue, install.ForeColor, Color.Brown },
                new[] { "install", "if", "Process", "setup.exe" }.Select(w => ColourOf(install, w)));
            // In the VBScript text, Dim is blue, the text after the apostrophe is green, msiexec
            // inside quotes is brown and Run keeps the editor's colour.
            Assert.Equal(new[] { Color.Blue, Color.Green, Color.Brown, uninstall.ForeColor },
                new[] { "Dim", "remove", "msiexec", "Run" }.Select(w => ColourOf(uninstall, w)));
            // The uninstall script type offers exactly .ps1 and .vbs, in that order.
            Assert.Equal(new object[] { ".ps1", ".vbs" }, Field<ComboBoxEdit>("cbeUninstallScriptType").Properties.Items.Cast<object>());
        }
    }
}
