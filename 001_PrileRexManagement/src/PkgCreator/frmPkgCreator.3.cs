/*
 * Builds and edits software packages in a ribbon form. A folder tree is loaded into the shared
 * fileproperties list, where each file is keyed by its tree node's FullPath, and the ListView, the
 * disk-size estimate and the copy-out step all filter that list by the same key. Detection rules
 * live as Test objects in the Tag of each lvRules item, and the rich-text expression combines
 * them. The autocomplete routine offers names, operators or value pickers according to the caret's
 * context. Finally, the header fields, the rules and the expression are serialized together into
 * one document.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Microsoft.WindowsAPICodePack.Dialogs;
using Compression = System.IO.Compression;
using System.Runtime.Versioning;
using System.Management;
using System.Security.Cryptography;
using System.Security.AccessControl;
using PrileRex.Core.Utils;
using PrileRex.Management.SoftwarePackageUtilities;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;
using PrileRex.Management.PkgCreator.Dialogs;
using FileAttributes = System.IO.FileAttributes;


namespace PrileRex.Management.PkgCreator
{
    public partial class frmPkgCreator : RibbonForm
    {
        /// <summary>
        /// Says which part of a rule expression the caret is in, which decides what
        /// ProcessExpressionsList offers.
        /// </summary>
        enum Mode
        {
            None,
            TestName,
            TestValue,
            TestOperator,
            DefaultOperator
        }

        /// <summary>
        /// Holds the caret context that GetAutoCompleteResult works out: the mode, the Test the
        /// caret relates to (if any), and whether a value is already written at that spot.
        /// </summary>
        class AutoCompleteResult
        {
            public Mode Mode { get; set; }
            public Test Test { get; set; }
            public bool ThereIsAnExistingValue { get; set; }

            public AutoCompleteResult(Mode mode, Test test = null, bool existingValue = false)
            {
                Mode = mode;
                Test = test;
                ThereIsAnExistingValue = existingValue;
            }
        }

        /// <summary>
        /// Holds a span of rtbExpression: the start index and the length, counting both delimiters.
        /// It is stored in a picker's Tag so the picked value can later replace exactly that span;
        /// a null Tag means nothing is there yet to replace.
        /// </summary>
        class TwoInts
        {
            public int start;
            public int length;
        }

        /// <summary>
        /// Puts the package header and the rule Options in one object, so
        /// SerialiseOptionsWithHeader can write them as a single document.
        /// </summary>
        public class OptionsWithHeader : PackageControl.PackageHeader
        {
            public Options Options { get; set; }
        }

        private void ceRunExe_CheckedChanged(object sender, EventArgs e)
        {
            // The MSI group's enabled state follows the MSI checkbox. The MSI fields are cleared
            // so a stale MSI path cannot win over the exe in SerialiseOptionsWithHeader, where MSI
            // fields are checked first.
            gcInstallMSI.Enabled = ceInstallMsi.Checked;
            teMsiFile.Text = string.Empty;
            teCmdLineMsi.Text = string.Empty;
            if(fileproperties != null)
            {
                // FileType holds the shell type name from SHGetFileInfo, so the first file the
                // shell reports as "Application" becomes the default executable.
                var fp = fileproperties.FirstOrDefault(fp => fp.FileType == "Application");
                if (fp != null)
                {
                    teExeFileName.Text = fp.FileName;
                }
            }
        }

        private void btnNewVirtualDisk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //check if running as administrator, show restart response "do you wish to restart as administrator"
            if (!new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                // Declining the prompt leaves the current non-elevated session running and creates
                // no disk.
                if (XtraMessageBox.Show("You must run the Management Console as an Administrator to create VHDs.\n\nDo you want to restart the console as an Administrator?", "PrileRex Management Console", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
                ProcessStartInfo proc = new ProcessStartInfo();
                proc.UseShellExecute = true;
                proc.WorkingDirectory = Environment.CurrentDirectory;
                proc.FileName = Application.ExecutablePath;

                // The "runas" verb with UseShellExecute makes the shell start a second, elevated
                // copy of this executable.
                proc.Verb = "runas";

                try
                {
                    // If the elevated start throws (for example, the elevation prompt is refused),
                    // the method returns and this instance stays open. Only a successful start
                    // goes on to Application.Exit.
                    Process.Start(proc);
                }
                catch
                {
                    return;
                }

                Application.Exit();
                return;
            }

            try
            {
                // On server editions, the query below works only as a probe. Its result is thrown
                // away, and only whether connecting to the BitLocker WMI namespace and running the
                // query throws matters. Client editions skip the check.
                if (!new OSDetection().IsClientOperatingSystem)
                {
                    string WmiQuery =
                    string.Format("SELECT DeviceId FROM Win32_EncryptableVolume"
                    );
                    ManagementPath mp = new ManagementPath() { NamespacePath = @"\ROOT\CIMV2\Security\MicrosoftVolumeEncryption", ClassName = "Win32_EncryptableVolume" };
                    ConnectionOptions options = new ConnectionOptions { Impersonation = ImpersonationLevel.Impersonate };
                    var scope = new ManagementScope(mp, options);

                    using var searcher = new ManagementObjectSearcher(scope, new ObjectQuery(WmiQuery));

                    using (ManagementObjectCollection tempObjectCollection = searcher.Get())
                    {
                        // Nothing to do
                    }
                }
            }
            catch
            {
                // Any exception from the probe, whatever its cause, is reported as the BitLocker
                // feature being missing.
                XtraMessageBox.Show("The Windows Feature : 'Bitlocker Drive Encryption' is required to create Virtual Disks when running the Management Console on a Windows Server Operating System", "PrileRex Management Server", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Makes a unique temporary path from a GUID in "N" format (32 hex digits, no dashes),
            // which is given to AddVirtualdisk and then to SaveVirtualDisk.
            var tempFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            using var form = new AddVirtualdisk(tempFileName);
            // The save dialog opens only if the disk dialog is accepted, with the disk's name. Cancelling
            // either one ends without saving.
            if (form.ShowDialog() != DialogResult.OK)
                return;
            sfdSavePkg.FileName = form.VirtualDiskName;
            sfdSavePkg.DefaultExt = "vd";
            sfdSavePkg.Filter = "Virtual Disk Files (*.vd)|*.vd";

            if (sfdSavePkg.ShowDialog() == DialogResult.OK)
            {

                // The save runs inside ActionDialog, which shows progress. The lambda reads
                // sfdSavePkg.FileName and the disk form when it runs, so both must stay unchanged
                // until the dialog closes.
                using (ActionDialog f = new ActionDialog(() => SaveVirtualDisk(sfdSavePkg.FileName, form, tempFileName)))
                {
                    f.SetCaption("Saving Virtual Disk...");
                    f.SetDescription("Saving...");

                    f.ShowDialog();
                }
            }
        }

        private void ceUninstallScript_CheckedChanged(object sender, EventArgs e)
        {
            // Each uninstall group is enabled only when its own checkbox is checked.
            gcUninstallMsi.Enabled = ceUninstallMsi.Checked;
            gcUninstallExe.Enabled = ceUninstallExe.Checked;
        }

        private void ceUninstallMsi_CheckedChanged(object sender, EventArgs e)
        {
            gcUninstallExe.Enabled = ceUninstallExe.Checked;
            // The exe uninstall fields are cleared, and the MSI uninstall file defaults to the
            // first file whose shell type name is "Windows Installer Package".
            teCmdExeUninstall.Text = string.Empty;
            teExeUninstall.Text = string.Empty;
            if(fileproperties != null)
            {
                var fp = fileproperties.FirstOrDefault(fp => fp.FileType == "Windows Installer Package");
                if (fp != null)
                {
                    teMsiUninstall.Text = fp.FileName;
                }
            }
        }

        /// <summary>
        /// Walks the directory tree depth first. Each subfolder becomes a child node named after
        /// the folder, using image 1. Its files are registered before its own subfolders are
        /// visited, so the parent's entries come before the children's in fileproperties.
        /// </summary>
        private void LoadSubDirectories(string dir, TreeNode node)
        {
            var subdirs = System.IO.Directory.GetDirectories(dir);

            foreach (string subdir in subdirs)
            {
                DirectoryInfo subDirInfo = new DirectoryInfo(subdir);

                TreeNode currentNode = node.Nodes.Add(subDirInfo.Name);

                currentNode.SelectedImageIndex = 1;
                currentNode.ImageIndex = 1;
                currentNode.Name = subDirInfo.Name;

                LoadFiles(subdir, currentNode);
                // Recursively call LoadSubDirectories on the new TreeNode.
                LoadSubDirectories(subdir, currentNode);
            }
        }
        /// <summary>
        /// Registers each file under the given node in the shared fileproperties list and returns
        /// that whole list, not just the new entries. It uses the shared shellinfo,
        /// dwFileAttributes and uFlags fields for the SHGetFileInfo call.
        /// </summary>
        private List<FileProperties> GetFileInfo(string[] files, TreeNode node)
        {

            foreach (string filename in files)
            {
                NativeMethods.SHGetFileInfo(filename, dwFileAttributes,
                    ref shellinfo, (uint)Marshal.SizeOf(shellinfo), uFlags);
                FileInfo fi = new FileInfo(filename);
                // add file properties to global list
                if (!fileproperties.Any(f => f.FileName == fi.Name && f.RootNode == node.FullPath))
                {
                    // FileSize is the byte length divided by 1024 and rounded up, with " KB"
                    // added: 1500 bytes gives "2 KB" and 0 bytes gives "0 KB". calculateDiskSize
                    // parses this text back, so the format must stay the same. RootNode (FullPath)
                    // is the key that every later lookup filters on.
                    fileproperties.Add(new FileProperties
                    {
                        FileName = fi.Name,
                        FileSize = Math.Ceiling((decimal)fi.Length / 1024) + " KB",
                        FileType = shellinfo.szTypeName,
                        Version = FileVersionInfo.GetVersionInfo(fi.FullName).FileVersion,
                        PhysicalPath = fi.FullName,
                        ParentNode = node.Name,
                        RootNode = node.FullPath
                    });
                }
                else
                {
                    XtraMessageBox.Show("File already exists in the folder. Can't add duplicate files.", "Duplicate File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return fileproperties;
        }
        /// <summary>
        /// Appends one row for each file registered under the selected node. The subitems must stay
        /// in the order size, type, version, physical path to match the ListView's columns after
        /// the name.
        /// </summary>
        private void PopulateListView()
        {

            ListViewItem lvi = null;
            ListViewItem.ListViewSubItem[] subitems;
            foreach (var fp in fileproperties.Where(f => f.RootNode == tvPackageRoot.SelectedNode.FullPath))
            {
                lvi = new ListViewItem(fp.FileName);
                subitems = new ListViewItem.ListViewSubItem[]
                    {
                            new ListViewItem.ListViewSubItem(lvi, fp.FileSize),
                            new ListViewItem.ListViewSubItem(lvi, fp.FileType),
                            new ListViewItem.ListViewSubItem(lvi, fp.Version),
                            new ListViewItem.ListViewSubItem(lvi, fp.PhysicalPath)
                    };
                lvi.SubItems.AddRange(subitems);
                lvInstallFiles.Items.Add(lvi);
            }

        }
        /// <summary>
        /// Reads every file in one directory and registers it under the node. The first path
        /// containing "ReadMe.txt" (a case-sensitive substring match on the full path) fills
        /// recReadMe, so each folder that has one replaces the text shown before.
        /// </summary>
        private List<FileProperties> LoadFiles(string dir, TreeNode node)
        {
            string[] files = System.IO.Directory.GetFiles(dir, "*.*");
            var readme = files.FirstOrDefault(f => f.Contains("ReadMe.txt"));
            if (readme != null)
            {
                try
                {
                    string fileContents = File.ReadAllText(readme);
                    recReadMe.Text = fileContents;
                }
                catch (Exception ex)
                {
                    // A failed read shows a message and returns nothing early, so the folder's
                    // files are still registered below.
                    XtraMessageBox.Show("Error occured while reading the file." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Software Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            GetFileInfo(files, node);
            return fileproperties;
        }
        /// <summary>
        /// Turns a Test into a rules row. The Test itself goes in Tag, which is where
        /// ProcessExpressionsList, TestExpression and SerialiseOptionsWithHeader read it back.
        /// </summary>
        private ListViewItem ListViewItemFromTest(Test test)
        {
            ListViewItem res = new ListViewItem();

            res.Text = test.Name;

            res.SubItems.Add(test.Type.ToString());

            switch (test.Type)
            {
                case TestType.RegistryValue:
                case TestType.RegistryValueVersion:
                case TestType.RegistryValueExists:
                case TestType.RegistryValue64:
                case TestType.RegistryValueVersion64:
                case TestType.RegistryValueExists64:
                    // Registry-value tests show the key in brackets and the value name in quotes.
                    // For example, Value "HKLM\Software\X" and Value2 "Ver" give
                    // [HKLM\Software\X]"Ver".
                    res.SubItems.Add($"[{test.Value}]\"{test.Value2}\"");
                    break;

                case TestType.FileExists:
                case TestType.FileSize:
                case TestType.FileLastModified:
                case TestType.FileVersion:
                    res.SubItems.Add(test.Value ?? "");
                    break;
                case TestType.RegistryKeyExists:
                case TestType.RegistryKeyExists64:
                    res.SubItems.Add("[" + test.Value + "]");
                    break;
                case TestType.OSType:
                    res.SubItems.Add("[" + test.Value + "]");
                    break;
                case TestType.TestScript:
                    res.SubItems.Add("[" + test.Value + "]");
                    break;
                // ProductCode, UpgradeCode and ProductVersion add no detail column at this point.
                // Types not listed in the switch add none either.
                case TestType.ProductCode:
                    break;
                case TestType.UpgradeCode:
                    break;
                case TestType.ProductVersion:
                    break;
            }

            res.SubItems.Add(test.Value);

            res.Tag = test;

            return res;
        }

        /// <summary>
        /// Rebuilds the suggestion list for the caret's context. It also shows or hides the date
        /// and version popups, and it records the mode in AutoCompleteCurrentMode. The force
        /// parameter is not read in this method.
        /// </summary>
        void ProcessExpressionsList(bool force = false)
        {
            // The handlers stay detached while the list and popups change, and they are reattached
            // at the end on every path through the switch.
            DetachEventHandlers();

            var atc = GetAutoCompleteResult();

            listBoxExpressions.Items.Clear();

            var showVersionSelector = false;
            var showDatePicker = false;

            switch (atc.Mode)
            {
                // Offers each rule name in brackets with a trailing space, in the same order as
                // lvRules.
                case Mode.TestName:
                    foreach (ListViewItem item in lvRules.Items)
                    {
                        Test test = (Test)item.Tag;
                        listBoxExpressions.Items.Add("[" + test.Name + "] ");
                    }
                    break;

                // The operators offered depend on the test's type. Version- and date-like types
                // get all six comparisons. Existence-style tests get only == true or == false.
                // Types not listed here get no suggestions.
                case Mode.TestOperator:

                    switch (atc.Test.Type)
                    {
                        case TestType.RegistryValue:
                        case TestType.RegistryValue64:
                            listBoxExpressions.Items.Add("== \"' '\"");
                            listBoxExpressions.Items.Add("!= \"' '\"");
                            break;

                        case TestType.RegistryValueVersion:
                        case TestType.FileLastModified:
                        case TestType.RegistryValueVersion64:
                        case TestType.FileVersion:
                        case TestType.ClientVersion:
                        case TestType.OSVersion:
                        case TestType.ProductVersion:
                            listBoxExpressions.Items.Add("== ");
                            listBoxExpressions.Items.Add("> ");
                            listBoxExpressions.Items.Add(">= ");
                            listBoxExpressions.Items.Add("< ");
                            listBoxExpressions.Items.Add("<= ");
                            listBoxExpressions.Items.Add("!= ");
                            break;

                        case TestType.FileSize:
                            listBoxExpressions.Items.Add("== \"\" ");
                            listBoxExpressions.Items.Add("> ");
                            listBoxExpressions.Items.Add(">= ");
                            listBoxExpressions.Items.Add("< ");
                            listBoxExpressions.Items.Add("<= ");
                            listBoxExpressions.Items.Add("!= ");
                            break;

                        case TestType.RegistryKeyExists:
                        case TestType.RegistryValueExists:
                        case TestType.FileExists:
                        case TestType.RegistryKeyExists64:
                        case TestType.RegistryValueExists64:
                        case TestType.OSType:
                        case TestType.TestScript:
                        case TestType.ProductCode:
                            // bool operators
                            listBoxExpressions.Items.Add("== true ");
                            listBoxExpressions.Items.Add("== false ");
                            break;
                    }

                    break;

                case Mode.TestValue:

                    switch (atc.Test.Type)
                    {
                        case TestType.OSType:
                        case TestType.TestScript:
                        case TestType.RegistryValue:
                            // literal string, no need to do anything here
                            break;

                        // When a date is already written, the code scans back from just before the
                        // caret to find the opening '#'. Index 0 is never checked because the loop
                        // stops at i > 0. It then scans forward, starting three characters later,
                        // for the closing '#'. Only the nearest opening '#' is tried, and the
                        // outer loop breaks whether or not a closing one is found.
                        case TestType.FileLastModified:

                            // try to populate DateTimePicker with date and time from current expression
                            if (atc.ThereIsAnExistingValue)
                            {
                                for (int i = rtbExpression.SelectionStart - 1; i > 0; i--)
                                {
                                    if (rtbExpression.Text[i] == '#')
                                    {
                                        for (int j = i + 3; j < rtbExpression.Text.Length; j++)
                                        {
                                            if (rtbExpression.Text[j] == '#')
                                            {
                                                // The span covers both '#' characters. With '#' at
                                                // 10 and 30, the Tag is start 10 and length 21, and
                                                // the parsed text is Substring(11, 19). The popup
                                                // opens only if that text matches dtPattern exactly,
                                                // but the Tag is set either way.
                                                dateTimePicker1.Tag = new TwoInts { start = i, length = (j - i) + 1 };
                                                var text = rtbExpression.Text.Substring(i + 1, (j - i) - 1);
                                                if (DateTime.TryParseExact(text, dtPattern, null, System.Globalization.DateTimeStyles.None, out DateTime res))
                                                {
                                                    dateTimePicker1.Value = res;
                                                    fpDatePicker.ShowPopup();
                                                    showDatePicker = true;
                                                }
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // If no date is written yet, a null Tag tells the picker to insert
                                // its value rather than replace a span.
                                dateTimePicker1.Tag = null;
                                fpDatePicker.ShowPopup();
                                showDatePicker = true;
                            }
                            break;

                        case TestType.RegistryValueVersion:
                        case TestType.RegistryValueVersion64:
                        case TestType.FileVersion:
                        case TestType.ClientVersion:
                        case TestType.OSVersion:

                            // try to populate TextEdit with version information from current expression
                            if (atc.ThereIsAnExistingValue)
                            {
                                // The code looks back for a '[' that begins "[version#". The
                                // closing ']' is searched for from i + 9, which is the length of
                                // that prefix. The whole bracketed token, brackets included, is
                                // put in the editor, and its span is stored for later replacement.
                                for (int i = rtbExpression.SelectionStart - 1; i > 0; i--)
                                {
                                    if (rtbExpression.Text[i] == '[' && rtbExpression.Text.Substring(i).StartsWith("[version#"))
                                    {
                                        for (int j = i + 9; j < rtbExpression.Text.Length; j++)
                                        {
                                            if (rtbExpression.Text[j] == ']')
                                            {
                                                teVersionSelector.Tag = new TwoInts { start = i, length = (j - i) + 1 };
                                                teVersionSelector.EditValue = rtbExpression.Text.Substring(i, (j - i) + 1);
                                                fpSelectVersion.ShowPopup();
                                                showVersionSelector = true;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                teVersionSelector.Tag = null;
                                fpSelectVersion.ShowPopup();
                                showVersionSelector = true;
                            }
                            break;
                    }
                    break;

                case Mode.DefaultOperator:
                    // After a complete test term, only the && and || joiners are offered.
                    listBoxExpressions.Items.Add("&& ");
                    listBoxExpressions.Items.Add("|| ");
                    break;
            }

            AutoCompleteCurrentMode = atc.Mode;

            // Inserting is possible only when there is at least one suggestion.
            if (listBoxExpressions.Items.Count > 0)
                sbInsertExpression.Enabled = true;
            else
                sbInsertExpression.Enabled = false;

            // A popup not opened in this pass is closed, so a popup from an earlier context does
            // not stay open after the caret moves.
            if (!showVersionSelector)
                fpSelectVersion.HidePopup();

            if (!showDatePicker)
                fpDatePicker.HidePopup();

            ReattachEventHandlers();
        }

        /// <summary>
        /// Builds Options from the current rules and the expression text, and passes the serialized
        /// form to PackageInstall.IsValidInstall. Its return value is not used here.
        /// </summary>
        [SupportedOSPlatform("windows")]
        void TestExpression()
        {
            var options = new PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Options();

            foreach (ListViewItem item in lvRules.Items)
            {
                options.Tests.Add((Test)item.Tag);
            }

            options.Expression = rtbExpression.Text;

            PackageInstall.IsValidInstall(options.SerializeWithDerivedClasses());
        }
        /// <summary>
        /// Estimates the disk size from the summed "n KB" file sizes. The KB total is divided by
        /// 1024 and rounded up (dsize), and totals of 64 or more give fsize = 1.14 × dsize. Below
        /// 64, fsize starts at 78.72 and drops to 64 when 78.72 − 1.2 × dsize is over 25, which
        /// happens for dsize 44 or less. The result is 1.2 × fsize, rounded.
        /// </summary>
        int calculateDiskSize()
        {
            double fsize = 0;

            // Sizes are parsed back from their display text, so any FileSize not of the form "n
            // KB" makes Convert.ToInt32 throw. The total is summed in int.
            var dsize = Math.Ceiling(fileproperties.Select(f => f.FileSize.Replace(" KB", "")).Sum(f => Convert.ToInt32(f)) / 1024.0);
            if (dsize < 64)
            {
                fsize = 78.72;
                if (fsize - (.2 * dsize + dsize) > 25)
                { fsize = 64; }
            }
            else
            {
                fsize = 1.14 * dsize;
            }

            // Worked examples: dsize 10 gives fsize 64, so 76.8, which becomes 77. dsize 50 keeps
            // fsize at 78.72, giving 94.464, which becomes 94. dsize 100 gives fsize 114, giving
            // 136.8, which becomes 137. Convert.ToInt32 rounds halves to the even number.
            return Convert.ToInt32(.2 * fsize + fsize);
        }
        /// <summary>
        /// Copies the tree out to disk. For each child node it creates the matching folder, copies
        /// in every file whose RootNode equals that node's FullPath, and then recurses. Files
        /// registered directly on the starting node are not copied by this method.
        /// </summary>
        private void CallRecursiveTreeView(TreeNode treeNode, string folderPath)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                Directory.CreateDirectory(System.IO.Path.Combine(folderPath, tn.Text));
                string srcpath = System.IO.Path.Combine(folderPath, tn.Text);
                fileproperties.Where(f => f.RootNode == tn.FullPath).Select(f => f).ToList().ForEach(f =>
                {
                    // overwrite: true lets repeated builds into the same folder replace earlier
                    // copies instead of throwing.
                    File.Copy(f.PhysicalPath, System.IO.Path.Combine(srcpath, f.FileName), overwrite: true);
                });
                CallRecursiveTreeView(tn, srcpath);
            }

        }
        /// <summary>
        /// Builds the package header from the form's fields, adds the rules and the expression, and
        /// returns the serialized text. The hash and unlock-code arguments go straight into the
        /// header, and a null or empty unlock code is stored as "".
        /// </summary>
        public string SerialiseOptionsWithHeader(string unlockcode = null, string zipShaHashB64 = null, string encZipMd5HashB64 = null)
        {
            // Any package-type text other than the three named ones is treated as VirtualPackage.
            // For the install and uninstall files and command lines, MSI fields take precedence
            // over exe fields, and when both are empty the value is null.
            var optionsWithHeader = new OptionsWithHeader
            {
                PackageType = lcPkgType.Text == "Machine Software Package" ? PackageType.MachineSoftwarePackage : lcPkgType.Text == "User Software Package" ? PackageType.UserSoftwarePackage : lcPkgType.Text == "Secure Package" ? PackageType.SecurePackage : PackageType.VirtualPackage,
                Name = teName.Text,
                Publisher = tePublisher.Text,
                RebootRequired = ceRebootRequired.Checked,
                SchemaVersion = 3,
                SystemPackage = false,
                Description = teDescription.Text,
                Version = teVersion.Text,
                RebootNow = ceRebootNow.Checked,
                UnlockCode = !string.IsNullOrEmpty(unlockcode) ? unlockcode : "",
                RebootNowUninstall = ceRebootNowUninstall.Checked,
                RebootRequiredUninstall = ceRebootRequiredUninstall.Checked,
                InstallType = ceInstallMsi.Checked ? InstallType.InstallMsi : ceRunExe.Checked ? InstallType.InstallExe : InstallType.RunInstallScript,
                InstallFile = !string.IsNullOrEmpty(teMsiFile.Text) ? teMsiFile.Text : !string.IsNullOrEmpty(teExeFileName.Text) ? teExeFileName.Text : null,
                InstallCommandline = !string.IsNullOrEmpty(teCmdLineMsi.Text) ? teCmdLineMsi.Text : !string.IsNullOrEmpty(teCmdLineExe.Text) ? teCmdLineExe.Text : null,
                UninstallType = ceUninstallMsi.Checked ? UninstallType.UninstallMsi : ceUninstallExe.Checked ? UninstallType.UninstallExe : UninstallType.RunUninstallScript,
                UninstallFile = !string.IsNullOrEmpty(teMsiUninstall.Text) ? teMsiUninstall.Text : !string.IsNullOrEmpty(teExeUninstall.Text) ? teExeUninstall.Text : null,
                UninstallCommandline = !string.IsNullOrEmpty(teCmdMsiUninstall.Text) ? teCmdMsiUninstall.Text : !string.IsNullOrEmpty(teCmdExeUninstall.Text) ? teCmdExeUninstall.Text : null,
                ZipShaHashB64 = zipShaHashB64,
                EncZipMd5HashB64 = encZipMd5HashB64,
                PackageIconThumbnail = GetIcon().Length < MAX_ICON_FILE_LEN ? GetIcon() : new byte[0],
                InstallationNotes = recReadMe.Text.Length < MAX_INSTALL_NOTES_LEN ? recReadMe.Text : recReadMe.Text.Substring(0, MAX_INSTALL_NOTES_LEN),
                Options = new PrileRex.Management.SoftwarePackageUtilities.PackageConfig.Options()
            };

            foreach (ListViewItem item in lvRules.Items)
            {
                optionsWithHeader.Options.Tests.Add((Test)item.Tag);
            }

            optionsWithHeader.Options.Expression = rtbExpression.Text;

            return optionsWithHeader.SerializeWithDerivedClasses();
        }
        /// <summary>
        /// Looks for "package.ico" in tempDirectory, matching the name without regard to case. If
        /// found, it returns the image as PNG bytes at 32×32, resizing any other size. If the file
        /// is missing or any step fails, it returns an empty array.
        /// </summary>
        private byte[] GetIcon()
        {
            var tempIcon = new byte[] { };
            string filename = "package.ico";
            var fileName = Path.Combine(tempDirectory, filename);
            if (Directory.GetFiles(tempDirectory, filename).Any(f => string.Equals(Path.GetFileName(f), filename, StringComparison.OrdinalIgnoreCase)))
            {
                try
                {
                    // The stream stays open until after the image is saved, because an image
                    // loaded with Image.FromStream needs its source stream to stay open while the
                    // image is in use.
                    using (var stream = System.IO.File.OpenRead(fileName))
                    {
                        var image = Image.FromStream(stream);

                        if (image.Size.Width != 32 || image.Size.Height != 32)
                        {
                            // The resized Bitmap is copied from the loaded image before that image
                            // is disposed. The outer using then disposes whichever image is
                            // current.
                            using (var loaded = image)
                                image = new Bitmap(loaded, new Size(32, 32));
                        }

                        using (image)
                        using (var png = new System.IO.MemoryStream())
                        {
                            image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                            tempIcon = png.ToArray();
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return tempIcon;
        }
    }

}
