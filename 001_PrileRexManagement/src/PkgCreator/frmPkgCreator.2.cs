/*
 * Handles the package creator form's user actions: editing the install condition expression,
 * saving, opening, migrating and starting packages, editing and removing pre-install rules and
 * package files, and choosing the install and uninstall programs. The list fileproperties holds
 * the package's files, and the rules list, folder tree, file list, script editors and expression
 * box hold the rest of the package. Opening, starting a new package and migrating clear these
 * controls before loading. Saving and opening run inside an ActionDialog, with SavePackage or Open
 * passed as the work to run. A .pkg file is first decrypted to decryptedZipPath and then goes
 * through CheckPackage and Open, and closing the form deletes that decrypted file and the files in
 * vhdFolder.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraWizard;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using PrileRex.Core;
using PrileRex.Management.PkgCreator.Dialogs;
using PrileRex.Management.SoftwarePackageUtilities;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;


namespace PrileRex.Management.PkgCreator
{
    public partial class frmPkgCreator : RibbonForm
    {
        /// <summary>
        /// Puts the chosen date into the expression as a token wrapped in '#' characters and
        /// formatted with dtPattern. A null Tag on the picker means no token is selected, so the
        /// token is appended at the end. Otherwise the Tag holds the start and length of the
        /// selected token, which is replaced in place.
        /// </summary>
        private void sbDtSelectorUpdate_Click(object sender, EventArgs e)
        {
            DetachEventHandlers();

            if (dateTimePicker1.Tag == null)
            {
                rtbExpression.Text += "#" + dateTimePicker1.Value.ToString(dtPattern) + "#";
            }
            else
            {
                // With a Tag of start 6 and length 12, characters 6 to 17 are removed and the new
                // token is inserted at index 6. The rest of the expression is kept.
                int indexToRemove = ((TwoInts)dateTimePicker1.Tag).start;
                int lengthToRemove = ((TwoInts)dateTimePicker1.Tag).length;

                StringBuilder sb = new StringBuilder(rtbExpression.Text);
                sb.Remove(indexToRemove, lengthToRemove);
                sb.Insert(indexToRemove, "#" + dateTimePicker1.Value.ToString(dtPattern) + "#");
                rtbExpression.Text = sb.ToString();
            }

            // Moves the caret to the end of the expression, since setting Text does not place it
            // there.
            rtbExpression.SelectionStart = rtbExpression.Text.Length;

            ProcessExpressionsList(true);
        }

        /// <summary>
        /// Puts the version text into the expression in the same way as the date button, but
        /// without '#' wrapping. When appending, a space is added first if the expression does not
        /// already end in one, so the version is not joined to the operator before it.
        /// </summary>
        private void sbVersionUpdate_Click(object sender, EventArgs e)
        {
            DetachEventHandlers();

            if (teVersionSelector.Tag == null)
            {
                if (!rtbExpression.Text.EndsWith(" "))
                {
                    rtbExpression.Text += " ";
                }
                rtbExpression.Text += teVersionSelector.Text;
            }
            else
            {
                // The stored start and length must still fall inside the current expression text,
                // or StringBuilder.Remove throws ArgumentOutOfRangeException.
                int indexToRemove = ((TwoInts)teVersionSelector.Tag).start;
                int lengthToRemove = ((TwoInts)teVersionSelector.Tag).length;

                StringBuilder sb = new StringBuilder(rtbExpression.Text);
                sb.Remove(indexToRemove, lengthToRemove);
                sb.Insert(indexToRemove, teVersionSelector.Text);
                rtbExpression.Text = sb.ToString();
            }

            rtbExpression.SelectionStart = rtbExpression.Text.Length;

            ProcessExpressionsList(true);
        }

        /// <summary>
        /// Checks the package for missing parts before saving. Missing parts only produce a
        /// warning: the user can answer Yes and save anyway, and answering No stops the save.
        /// </summary>
        private void buttonSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string firstPart = "Your package has some missing items:\n";

            string missingItems = "";

            // No package files at all counts as missing executables.
            if (fileproperties.Count == 0)
            {
                missingItems += "Executables \n";
            }
            if (string.IsNullOrEmpty(recInstallScript.Text))
            {
                missingItems += " Install Script \n";
            }
            // An uninstall script is required only for the Secure Package type; the check compares
            // the type's display text.
            if (lcPkgType.Text == "Secure Package" && string.IsNullOrEmpty(recUninstallScript.Text))
            {
                missingItems += " Uninstall Script \n";
            }
            if (lvRules.Items.Count == 0)
            {
                missingItems += " Pre-Install Tests \n";
            }

            // If no item is missing, no prompt is shown and saving starts at once.
            if (!string.IsNullOrEmpty(missingItems))
            {
                // An empty rules list gets an extra line, because with no conditions the package
                // installs on every device.
                if (missingItems.Contains("Pre-Install Tests"))
                {
                    missingItems += "\n Your package does not contain any install conditions. The package will always install.";
                }
                if (XtraMessageBox.Show($" {firstPart} {missingItems} \n Do you want to continue anyway?", "PrileRex Package Creator Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                // SavePackage runs as the dialog's action, so the message box below is reached
                // only after the dialog has closed.
                using (var dlgAction = new ActionDialog(() => SavePackage()))
                {
                    dlgAction.SetCaption("Saving Package...");
                    dlgAction.SetDescription("Saving...");
                    dlgAction.ShowDialog();
                }

                // After saving, the working files are removed: the zip named after tempDirectory
                // (work\pkg becomes work\pkg.zip) and the directory with all its contents. An
                // exception from saving or from these deletes ends in the error message below.
                File.Delete(Path.ChangeExtension(tempDirectory, ".zip"));
                Directory.Delete(tempDirectory, true);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was a problem saving this package." + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnOpenPkg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            // Clearing the saved path makes the opened package count as unsaved, so
            // btnNewPkg_ItemClick will warn before replacing it once it has an install script or
            // files.
            LastSavedPackageFilePath = null;

            using OpenFileDialog openPkg = new OpenFileDialog
            {
                Title = "Load Package"
            };

            if (openPkg.ShowDialog() == DialogResult.OK)
                OpenPackage(openPkg.FileName);
        }

        /// <summary>
        /// Opens the package file chosen in Open Package, or given on the command line.
        /// </summary>
        private void OpenPackage(string pkgPath)
        {
            string filename;
            string jsonContent = null;
            {
                filename = pkgPath;

                string extension = Path.GetExtension(pkgPath);
                // The form is cleared before the extension is checked, so choosing a file that is
                // then rejected still leaves an empty form.
                fileproperties.Clear();
                foreach (TreeNode node in tvPackageRoot.Nodes)
                {
                    node.Nodes.Clear();
                }
                listBoxExpressions.Items.Clear();
                recInstallScript.Text = null;
                recUninstallScript.Text = null;
                recReadMe.Text = ""; // This need to clear, if not we can not open other package
                rtbExpression.Text = null;
                lvRules.Items.Clear();
                lvInstallFiles.Items.Clear();

                // Like the .pkg test below, this check ignores case.
                if (!extension.Equals(".pkg", StringComparison.OrdinalIgnoreCase) && !extension.Equals(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    XtraMessageBox.Show("There was a problem loading this package." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Software Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if(extension.Equals(".pkg", StringComparison.OrdinalIgnoreCase))
                {
                    // A .pkg is decrypted into the zip at decryptedZipPath, and from here on that
                    // zip is the file that is checked and opened. The returned JSON is passed
                    // along with it. For a .zip, jsonContent stays null and the chosen file is
                    // used directly.
                    jsonContent = PackageControl.DecryptPackage(pkgPath, decryptedZipPath);
                    filename = decryptedZipPath;
                }

                if (CheckPackage(filename, out string error, jsonContent))
                {
                    // Open runs only after CheckPackage has succeeded, with the same file name and
                    // JSON that were checked.
                    using (var dlgAction = new ActionDialog(() => Open(filename, jsonContent)))
                    {
                        dlgAction.SetCaption("Opening Package...");
                        dlgAction.SetDescription("Opening...");
                        dlgAction.ShowDialog();
                    }
                }
                else
                {
                    // A check error that mentions "secure" causes the tool to restart elevated;
                    // CheckPackage has already shown any other error.
                    if (error.ToLower().Contains("secure"))
                    {
                        RunasAdmin();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the action on the control's UI thread when the caller is on another thread and
        /// returns true. Control.Invoke blocks until the action has finished. When no marshalling
        /// is needed it returns false without running the action, so the caller must then run it
        /// directly.
        /// </summary>
        public bool ControlInvokeRequired(Control c, Action a)
        {
            if (c.InvokeRequired) c.Invoke(new System.Windows.Forms.MethodInvoker(delegate { a.Invoke(); }));
            else return false;

            return true;
        }

        /// <summary>
        /// Starts a new package through the wizard dialog. The unsaved-work prompt appears if the
        /// editor is already showing, or if nothing has been saved yet and there is an install
        /// script or at least one file. Answering No leaves everything as it is.
        /// </summary>
        private void btnNewPkg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtcWizard.Visible || (string.IsNullOrEmpty(LastSavedPackageFilePath) && (!string.IsNullOrEmpty(recInstallScript.Text) || fileproperties.Count > 0)))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("The package is not saved. Do you want to continue anyway to create new package ?", "PrileRex Package Creator Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clears the same controls that OpenPackage clears, then calls
                    // ReattachEventHandlers.
                    fileproperties.Clear();
                    lvRules.Items.Clear();
                    lvInstallFiles.Items.Clear();
                    foreach (TreeNode node in tvPackageRoot.Nodes)
                    {
                        node.Nodes.Clear();
                    }
                    listBoxExpressions.Items.Clear();
                    recInstallScript.Text = null;
                    recUninstallScript.Text = null;
                    recReadMe.Text = ""; // This need to clear, if not we can not open other package
                    rtbExpression.Text = null;

                    ReattachEventHandlers();

                }
                else
                {
                    return;
                }
            }

            // New Package
            PackageControl.PackageHeader header = new PackageControl.PackageHeader();
            // The wizard fills the header object that is passed to it. Its fields are read only
            // when the wizard closes with OK.
            using var wizard = new frmPkgWizard(header);
            if (wizard.ShowDialog() == DialogResult.OK)
            {
                DetachEventHandlers();

                // Showing the editor and enabling Save only after the wizard succeeds means Save
                // cannot be used before a package has been started or opened.
                xtcWizard.Visible = true;
                buttonSaveAs.Enabled = true;
                // The package type label shows the enum's description text. The Save check and the
                // migrate handler compare against this label text.
                lcPkgType.Text = header.PackageType.GetEnumDescription();
                teName.Text = header.Name;
                tePublisher.Text = header.Publisher;
                teDescription.Text = header.Description;
                teVersion.Text = header.Version.ToString();
                ceRebootRequired.Checked = header.RebootRequired;
                ceRebootNow.Checked = header.RebootNow;
                ReattachEventHandlers();
            }
        }

        private void bbiPackageExamples_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void tsmiEditRules_Click(object sender, EventArgs e)
        {
            // The edit runs only when the menu was opened on the rules list and a rule is
            // selected, because the same menu item can appear on other controls.
            ContextMenuStrip owner = ((ToolStripMenuItem)sender).Owner as ContextMenuStrip;
            if (lvRules.SelectedItems.Count > 0 && owner.SourceControl == lvRules)
            {
                ShowEditRule();
            }
        }

        /// <summary>
        /// The editor form is chosen from the test type name: File, Registry, Script, the package
        /// check for the product tests, and anything else goes to the device check. On OK, the old
        /// item is replaced by a new one added at the end, so the rule's position changes.
        /// </summary>
        private void ShowEditRule()
        {
            // The expression box is cleared before the editor opens. If the editor is cancelled,
            // the box stays empty.
            rtbExpression.Clear();

            Test test = lvRules.SelectedItems[0].Tag as Test;

            // The type is matched by a substring of its enum name, so every TestType whose name
            // contains "File" goes to this branch. This branch is tested before Registry and
            // Script.
            if (test.Type.ToString().Contains("File"))
            {
                using (frmFileCheck frm = new frmFileCheck(test))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // SelectedItems[0] is still the edited rule here, because the modal editor
                        // leaves the selection unchanged. Callers check that a rule is selected
                        // before calling.
                        lvRules.Items.Remove(lvRules.SelectedItems[0]);
                        lvRules.Items.Add(ListViewItemFromTest(frm.Test));
                   
                        // The expression list is rebuilt from the updated rules, and the
                        // expression text is then recoloured.
                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
            else if (test.Type.ToString().Contains("Registry"))
            {
                using (frmRegistryCheck frm = new frmRegistryCheck(test))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        lvRules.Items.Remove(lvRules.SelectedItems[0]);
                        lvRules.Items.Add(ListViewItemFromTest(frm.Test));
                        
                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
            else if (test.Type.ToString().Contains("Script"))
            {
                using (frmTestScript frm = new frmTestScript(test))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        lvRules.Items.Remove(lvRules.SelectedItems[0]);
                        lvRules.Items.Add(ListViewItemFromTest(frm.Test));
                       
                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
            else if (test.Type is TestType.ProductCode or TestType.UpgradeCode or TestType.ProductVersion)
            {
                using (frmPackageCheck frm = new frmPackageCheck(test))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        lvRules.Items.Remove(lvRules.SelectedItems[0]);
                        lvRules.Items.Add(ListViewItemFromTest(frm.Test));

                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
            else
            {
                using (frmDeviceCheck frm = new frmDeviceCheck(test))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        lvRules.Items.Remove(lvRules.SelectedItems[0]);
                        lvRules.Items.Add(ListViewItemFromTest(frm.Test));
                      
                        ProcessExpressionsList(true);
                        ColourRtbExpressionText();
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first selected rule. The expression list and the expression text are
        /// then both cleared rather than rebuilt.
        /// </summary>
        private void tsmiRemoveRules_Click(object sender, EventArgs e)
        {
            ContextMenuStrip owner = ((ToolStripMenuItem)sender).Owner as ContextMenuStrip;
            if (lvRules.SelectedItems.Count > 0)
            {
                // Remove rule
                lvRules.Items.Remove(lvRules.SelectedItems[0]);

                listBoxExpressions.Items.Clear();


                rtbExpression.Clear();
            }
        }

        private void tsmiRemove_Click(object sender, EventArgs e)
        {
            ContextMenuStrip owner = ((ToolStripMenuItem)sender).Owner as ContextMenuStrip;

            // The menu is shared by the folder tree and the file list, and SourceControl tells
            // which control opened it.
            if (owner.SourceControl == tvPackageRoot)
            {
                if (XtraMessageBox.Show("Do you want to delete this folder", "Delete Folder", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                // Removes every file of the folder and of its subfolders.
                fileproperties.RemoveAll(f => IsInFolder(f, tvPackageRoot.SelectedNode.FullPath));
                // The files are removed from fileproperties before the node is removed, while
                // SelectedNode.FullPath still names the folder being deleted.
                tvPackageRoot.SelectedNode.Remove();
            }

            // Each selected item in the file list is removed both from the list and from
            // fileproperties.
            if (owner.SourceControl == lvInstallFiles)
            {
                if (XtraMessageBox.Show("Do you want to delete this file", "Delete File", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                foreach (ListViewItem fi in lvInstallFiles.SelectedItems)
                {
                    // The list shows the selected folder's files, so the file is matched by its name in
                    // that folder. If nothing matches, Remove(null) removes nothing.
                    FileProperties toDelete = fileproperties.FirstOrDefault(f => f.FileName == fi.Text && f.RootNode == tvPackageRoot.SelectedNode.FullPath);

                    fileproperties.Remove(toDelete);

                    lvInstallFiles.Items.Remove(fi);
                }
            }

        }

        /// <summary>
        /// Deletes every file in vhdFolder when the form closes. A delete that fails because the
        /// file is in use is retried once, after the file has been detached as a virtual disk. Any
        /// other delete failure is ignored.
        /// </summary>
        private void PackageCreator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Directory.Exists(vhdFolder))
            {
                foreach (string fileName in Directory.GetFiles(vhdFolder))
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch(Exception ex)
                    {
                        // The in-use case is recognised from the exception's message text.
                        if (ex.Message.Contains("used by another process"))
                        {
                            VirtualDisk.DetachVHDX(fileName);
                            File.Delete(fileName);
                        }
                    }
                }
            }
            // no decrypted.zip left on harddisk if package is encrypted
            if (File.Exists(decryptedZipPath))
            {
                File.Delete(decryptedZipPath);
            }
        }

        /// <summary>
        /// Removes the hyperlink, indent, font, paragraph, bookmark, comment and numbering commands
        /// from the install script editor's context menu. The uninstall script editor below removes
        /// the same set.
        /// </summary>
        private void recInstallScript_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            e.Menu.RemoveMenuItem(RichEditCommandId.CreateHyperlink);
            e.Menu.RemoveMenuItem(RichEditCommandId.IncreaseIndent);
            e.Menu.RemoveMenuItem(RichEditCommandId.DecreaseIndent);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowFontForm);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowParagraphForm);
            e.Menu.RemoveMenuItem(RichEditCommandId.CreateBookmark);
            e.Menu.RemoveMenuItem(RichEditCommandId.NewCommentContentMenu);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowNumberingListForm);
        }

        private void tsmiRename_Click(object sender, EventArgs e)
        {
            // Turns on label editing for the tree and starts editing the selected node. A node
            // must be selected for this to work.
            tvPackageRoot.LabelEdit = true;
            tvPackageRoot.SelectedNode.BeginEdit();
        }

        private void recUninstallScript_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            e.Menu.RemoveMenuItem(RichEditCommandId.CreateHyperlink);
            e.Menu.RemoveMenuItem(RichEditCommandId.IncreaseIndent);
            e.Menu.RemoveMenuItem(RichEditCommandId.DecreaseIndent);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowFontForm);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowParagraphForm);
            e.Menu.RemoveMenuItem(RichEditCommandId.CreateBookmark);
            e.Menu.RemoveMenuItem(RichEditCommandId.NewCommentContentMenu);
            e.Menu.RemoveMenuItem(RichEditCommandId.ShowNumberingListForm);
        }

        /// <summary>
        /// Acts only when the customization menu belongs to the application button. The loop
        /// returns after its first pass, so it hides only the first item link.
        /// </summary>
        private void ribbonControl1_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            if (e.HitInfo.HitTest == DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitTest.ApplicationButton)
            {
                foreach (DevExpress.XtraBars.BarItemLink item in e.CustomizationMenu.ItemLinks)
                {
                    item.Visible = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Migration needs a BitLocker check and administrator rights. Without administrator
        /// rights, RunasAdmin is called and nothing else in this handler runs.
        /// </summary>
        private void bbiMigratePkg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckBitLocker()) return;

            bool isRunasAdmin = false;

            if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                isRunasAdmin = true;
            }
            else
            {
                RunasAdmin();
            }

            if (isRunasAdmin)
            {
                using OpenFileDialog openPkg = new OpenFileDialog
                {
                    Title = "Load Package"
                };

                if (openPkg.ShowDialog() == DialogResult.OK)
                {
                    // Clears the form before loading, in the same way as OpenPackage, except that
                    // the ReadMe editor is left as it is.
                    fileproperties.Clear();
                    foreach (TreeNode node in tvPackageRoot.Nodes)
                    {
                        node.Nodes.Clear();
                    }
                    listBoxExpressions.Items.Clear();
                    recInstallScript.Text = null;
                    recUninstallScript.Text = null;
                    rtbExpression.Text = null;
                    lvRules.Items.Clear();
                    lvInstallFiles.Items.Clear();

                    // A file is accepted when ".zip" appears anywhere in its path, and matching is
                    // case-sensitive. A .pkg file cannot be migrated through this path.
                    if (!(openPkg.FileName).Contains(".zip"))
                    {
                        XtraMessageBox.Show("There was a problem loading this package." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Opens the zip with null JSON and without calling CheckPackage.
                    using (var dlgAction = new ActionDialog(() => Open(openPkg.FileName, null)))
                    {
                        dlgAction.SetCaption("Opening Package...");
                        dlgAction.SetDescription("Opening...");
                        dlgAction.ShowDialog();
                    }


                    // The type label is compared with the text "SecurePackage". When it matches,
                    // the label is set to that type's description and the uninstall reboot options
                    // and layout items are hidden. Any other label text switches the label to
                    // "Secure Session Package" and shows those controls.
                    if (lcPkgType.Text == "SecurePackage")
                    {
                        lcPkgType.Text = PackageType.SecurePackage.GetEnumDescription();
                        ceRebootNowUninstall.Visible = false;
                        ceRebootRequiredUninstall.Visible = false;
                        lcUninstall.Visible = false;
                        lcUninstall2.Visible = false;

                        XtraMessageBox.Show("Your Secure Session Package is converted to Software Package. Please verify the details and Save the package.", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                       
                        lcPkgType.Text = "Secure Session Package";
                        ceRebootNowUninstall.Visible = true;
                        ceRebootRequiredUninstall.Visible = true;
                        lcUninstall.Visible = true;
                        lcUninstall2.Visible = true;
                        XtraMessageBox.Show("Your Software Package is converted to Secure Session Package. Please verify the details and Save the package.", "PrileRex Management Console", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a rule opens the same editor as the Edit menu item.
        /// </summary>
        private void lvRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvRules.SelectedItems.Count > 0)
            {
                ShowEditRule();
            }
        }

        /// <summary>
        /// BrowseFiles is given the package's current files. When the dialog closes with OK, the
        /// file it returns fills the MSI install box.
        /// </summary>
        private void btnAddMsiFile_Click(object sender, EventArgs e)
        {
            using (BrowseFiles frm = new BrowseFiles(fileproperties))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    teMsiFile.Text = frm.GetFileName();
                }
            }
        }

        /// <summary>
        /// Uses the same file picker as the MSI button, but fills the executable install box.
        /// </summary>
        private void sbAddExe_Click(object sender, EventArgs e)
        {
            using (BrowseFiles frm = new BrowseFiles(fileproperties))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {

                    teExeFileName.Text = frm.GetFileName();
                }
            }
        }

        private void sbAddMsiUninstall_Click(object sender, EventArgs e)
        {
            using (BrowseFiles frm = new BrowseFiles(fileproperties))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    teMsiUninstall.Text = frm.GetFileName();
                }
            }
        }

        private void sbAddExeUninstall_Click(object sender, EventArgs e)
        {
            using (BrowseFiles frm = new BrowseFiles(fileproperties))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    teExeUninstall.Text = frm.GetFileName();
                }
            }
        }

        /// <summary>
        /// The MSI uninstall group is enabled only while its check box is ticked. Both MSI
        /// uninstall boxes are cleared, and the executable uninstall box is filled from the first
        /// file of type "Application", if there is one.
        /// </summary>
        private void ceUninstallExe_CheckedChanged(object sender, EventArgs e)
        {
            gcUninstallMsi.Enabled = ceUninstallMsi.Checked;
            
            teMsiUninstall.Text = string.Empty;
            teCmdMsiUninstall.Text = string.Empty;

            if (fileproperties != null)
            {
                FileProperties FileProperties = fileproperties.FirstOrDefault(fp => fp.FileType == "Application");
                if (FileProperties != null)
                {
                    teExeUninstall.Text = FileProperties.FileName;
                }
            }
        }

        /// <summary>
        /// The executable group is enabled only while its check box is ticked. The executable boxes
        /// are cleared, and the MSI box is filled from the first file of type "Windows Installer
        /// Package", if there is one.
        /// </summary>
        private void ceInstallMsi_CheckedChanged(object sender, EventArgs e)
        {
            gcRunExe.Enabled = ceRunExe.Checked;

            teCmdLineExe.Text = string.Empty;
            teExeFileName.Text = string.Empty;

            if (fileproperties != null)
            {
                FileProperties FileProperties = fileproperties.FirstOrDefault(fp => fp.FileType == "Windows Installer Package");
                if (FileProperties != null)
                {
                    teMsiFile.Text = FileProperties.FileName;
                }
            }
        }

        /// <summary>
        /// Both install groups follow their own check boxes, so only the group whose box is ticked
        /// can be edited.
        /// </summary>
        private void ceInstallScript_CheckedChanged(object sender, EventArgs e)
        {
            gcInstallMSI.Enabled = ceInstallMsi.Checked;
            gcRunExe.Enabled = ceRunExe.Checked;
        }

        /// <summary>
        /// Fills in install and uninstall defaults when the user moves to the Install Type or
        /// Uninstall Type page. Tabs are told apart by their caption text.
        /// </summary>
        private void SelectedPageChanged(object sender, EventArgs e)
        {
            if ((xtcWizard.SelectedTabPage).Text == "Install Type" || (xtcWizard.SelectedTabPage).Text == "Uninstall Type")
            {
                if (fileproperties != null)
                {
                    // An "Application" file takes priority: when one exists, both executable boxes
                    // are ticked and filled with the first one, and the return skips the MSI
                    // defaults.
                    if (fileproperties.Exists(f => f.FileType == "Application"))
                    {
                        ceRunExe.Checked = true;
                        ceUninstallExe.Checked = true;
                        teExeFileName.Text = fileproperties.FirstOrDefault(fp => fp.FileType == "Application").FileName;
                        teExeUninstall.Text = fileproperties.FirstOrDefault(fp => fp.FileType == "Application").FileName;
                        return;
                    }
                    // Only when there is no "Application" file is the first "Windows Installer
                    // Package" used for both MSI boxes. With neither type present, nothing
                    // changes.
                    if (fileproperties.Exists(f => f.FileType == "Windows Installer Package"))
                    {
                        ceInstallMsi.Checked = true;
                        ceUninstallMsi.Checked = true;
                        teMsiFile.Text = fileproperties.FirstOrDefault(fp => fp.FileType == "Windows Installer Package").FileName;
                        teMsiUninstall.Text = fileproperties.FirstOrDefault(fp => fp.FileType == "Windows Installer Package").FileName;
                    }
                }
            }
        }
    }
}
