/*
 * Loads packages into the package creator form and writes them back out as encrypted .pkg files.
 * Open has ReadZipFile fill the form from package.json, or from supplied JSON, and load the
 * install and uninstall scripts into the editors. A software package is then extracted to a temp
 * folder, stripped of its scripts and header, and shown in the tree; a secure package's .vhdx is
 * attached, unlocked and mounted, and the tree is filled from the mount. Saving runs av on its own
 * thread: it lays the tree's files and the editors' texts out in a temp folder, moves them onto a
 * virtual disk for secure packages, and calls EncryptPackage. The static fileproperties list and
 * the vhdExtractPath field are shared between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrileRex.Core;
using PrileRex.Core.Utils;
using PrileRex.Management.SoftwarePackageUtilities;
using PrileRex.TDA;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using System.Linq;
using VirtualDisk = PrileRex.TDA.Management.Data.VirtualDisk;



namespace PrileRex.Management.PkgCreator
{
    public partial class frmPkgCreator : RibbonForm
    {
        private void Open(string zipPath, string jsonContent = null)
        {
            // A fresh GUID-named temp folder, so ExtractToDirectory never meets existing files;
            // only the software-package branch uses it.
            string extractPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Initialised so the variable is definitely assigned before the Invoke lambda replaces
            // it.
            frmPkgCreator.OptionsWithHeader header = new frmPkgCreator.OptionsWithHeader();
            try
            {
                // ReadZipFile sets controls, so it runs on the form's thread; it also sets
                // lcPkgType, which the next test reads.
                this.Invoke(new Action(() => { header = ReadZipFile(zipPath, out vhdExtractPath, jsonContent); }));
                // The branch follows the text ParseJsonData put in lcPkgType; a header with
                // PerUserInstall set always shows the UserSoftwarePackage description and so lands
                // here.
                if (lcPkgType.Text == Extensions.GetEnumDescription(PackageType.MachineSoftwarePackage) || lcPkgType.Text == Extensions.GetEnumDescription(PackageType.UserSoftwarePackage))
                {
                    this.Invoke(new Action(() => { lvInstallFiles.Items.Clear(); }));
                    // The static file list is emptied so files of a previously opened package are
                    // not saved with this one.
                    frmPkgCreator.fileproperties.Clear();
                    ZipFile.ExtractToDirectory(zipPath, extractPath);

                    // The scripts already live in the editors and av writes them back from the
                    // editor text, so the extracted copies are removed to keep them out of the
                    // file list. The .vbs is checked first, matching GetData's preference.
                    if (File.Exists(Path.Combine(extractPath, "install.vbs")))
                        File.Delete(Path.Combine(extractPath, "install.vbs"));
                    else if (File.Exists(Path.Combine(extractPath, "install.ps1")))
                        File.Delete(Path.Combine(extractPath, "install.ps1"));

                    if (File.Exists(Path.Combine(extractPath, "uninstall.vbs")))
                        File.Delete(Path.Combine(extractPath, "uninstall.vbs"));
                    else if (File.Exists(Path.Combine(extractPath, "uninstall.ps1")))
                        File.Delete(Path.Combine(extractPath, "uninstall.ps1"));

                    // When the header came from jsonContent there is no package.json, and
                    // File.Delete does nothing for a missing file.
                    File.Delete(Path.Combine(extractPath, "package.json"));
                    this.Invoke(new Action(() => { this.LoadExtractedFiles(extractPath); }));
                }
                else
                {
                    // Secure packages need the volume-encryption support that CheckBitLocker
                    // probes; without it the wizard is hidden and loading stops.
                    if (!CheckBitLocker())
                    {
                        this.Invoke(new Action(() => { xtcWizard.Visible = false; }));
                        return;
                    }

                    this.Invoke(new Action(() => { lvInstallFiles.Items.Clear(); }));
                    frmPkgCreator.fileproperties.Clear();

                    // vhdExtractPath is the form field that ReadZipFile set when it extracted the
                    // disk; the unlock code comes from the package header.
                    this.ExtractVhdx(vhdExtractPath, header.UnlockCode);
                }
                // Runs only after the tree has been filled by either branch.
                this.Invoke(new Action(() => { this.PopulateListView(); this.ProcessExpressionsList(true); }));
                this.Invoke(new Action(() =>
                {
                    tvPackageRoot.ExpandAll();
                    xtcWizard.Visible = true;
                    buttonSaveAs.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                // For a secure package the field holds the extracted disk, which is detached so it
                // does not stay attached after a failed load.
                if (!string.IsNullOrEmpty(vhdExtractPath))
                    PrileRex.Core.VirtualDisk.DetachVHDX(vhdExtractPath);

                // Any failure, whether a bad zip, bad JSON or a disk that will not unlock, ends up
                // at this one message.
                XtraMessageBox.Show("There was a problem loading this package." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Invoke(new Action(() => { xtcWizard.Visible = false; }));
            }
        }

        /// <summary>
        /// On a client OS this returns true without querying. On a server it opens the
        /// MicrosoftVolumeEncryption WMI namespace as a probe; any exception there shows the
        /// message and gives false.
        /// </summary>
        private bool CheckBitLocker()
        {
            bool isBitLockerEnabled = false;

            try
            {
                var osInfo = new OSDetection();
                if (!osInfo.IsClientOperatingSystem)
                {
                    string query = string.Format("SELECT DeviceId FROM Win32_EncryptableVolume");
                    var path = new ManagementPath();
                    path.NamespacePath = @"\ROOT\CIMV2\Security\MicrosoftVolumeEncryption";
                    path.ClassName = "Win32_EncryptableVolume";
                    var mSearcher = new ManagementObjectSearcher(
                    new ManagementScope(path, new ConnectionOptions { Impersonation = System.Management.ImpersonationLevel.Impersonate }),
                         new ObjectQuery(query));
                    using (var searcher = mSearcher)
                    {
                        // Get runs the query; the returned objects are never read, because only
                        // whether the call throws matters.
                        using (var objects = searcher.Get())
                        { }
                    }
                    isBitLockerEnabled = true;
                }
                else
                    isBitLockerEnabled = true;
            }
            catch
            {
                XtraMessageBox.Show("The Windows Feature : 'Bitlocker Drive Encryption' is required for secure session apps when running the Management Console on a Windows Server Operating System",
                    "PrileRex Management Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isBitLockerEnabled = false;
            }

            return isBitLockerEnabled;

        }
        /// <summary>
        /// Offers to restart elevated. The runas verb needs UseShellExecute set to true; the
        /// current process exits only when the new one has started.
        /// </summary>
        private void RunasAdmin()
        {
            if (XtraMessageBox.Show("You must run the Package Creator as an Administrator to create VHDs.\n\nDo you want to restart the console as an Administrator?",
                "PrileRex Management Console",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes)
            { return; }

            var psi = new System.Diagnostics.ProcessStartInfo();
            psi.UseShellExecute = true;
            psi.WorkingDirectory = Environment.CurrentDirectory;
            psi.FileName = Application.ExecutablePath;
            psi.Verb = "runas";

            try
            {
                // Start throws when the elevated launch does not happen, for example when the
                // elevation prompt is declined; the return then keeps this console running.
                System.Diagnostics.Process.Start(psi);
            }
            catch
            {
                // Do nothing.
                return;
            }

            Application.Exit();
        }

        /// <summary>
        /// Returns the deserialized header and passes it to ParseJsonData, sets the script editors
        /// and combos, and for a secure package extracts its .vhdx to vhdFolder. The out parameter
        /// returns the vhdExtractPath field, so the caller and the form see the same path.
        /// </summary>
        private frmPkgCreator.OptionsWithHeader ReadZipFile(string zipPath, out string VhdExtractPath, string jsonContent = null)
        {
            var header = new frmPkgCreator.OptionsWithHeader();
            using ZipArchive archive = ZipFile.OpenRead(zipPath);
            using MemoryStream ms = new MemoryStream();
            // Name is the entry's file name without its folder, so a package.json at any depth
            // matches; the match ignores case.
            var entry = archive.Entries.FirstOrDefault(x => x.Name.ToLower() == "package.json");

            if (entry != null)
            {
                using (var stream = entry.Open())
                using (var reader = new StreamReader(stream))
                {
                    header = reader.ReadToEnd().Deserialize<frmPkgCreator.OptionsWithHeader>();
                    this.ParseJsonData(header);
                }
            }
            else
            {
                // The assignment inside the call both stores the header for the return and passes
                // it on.
                this.ParseJsonData(header = jsonContent.Deserialize<frmPkgCreator.OptionsWithHeader>());
            }

            // GetData prefers .vbs. The index is 1 for .vbs and 0 for .ps1, and also 0 when no
            // install script exists; LoadData then finds no entry and leaves the editor's text
            // unchanged.
            var scriptName = GetData(archive.Entries, "install.vbs", "install.ps1");
            var index = ((scriptName == "install.vbs") ? 1 : 0);
            // av later builds the script file name as "install" plus this combo's text, so the
            // chosen index decides the file name on save.
            this.cbeInstallScriptType.SelectedIndex = index;
            this.LoadData(archive.Entries, scriptName, index, this.recInstallScript);

            // The uninstall script is optional; its combo and editor are set only when one is
            // found.
            scriptName = GetData(archive.Entries, "uninstall.vbs", "uninstall.ps1");
            if (scriptName != null)
            {
                index = ((scriptName == "uninstall.vbs") ? 1 : 0);
                this.cbeUninstallScriptType.SelectedIndex = index;
                this.LoadData(archive.Entries, scriptName, index, this.recUninstallScript);
            }

            if (lcPkgType.Text == "Secure Package")
            {
                // Takes the first entry whose name ends with .vhdx.
                var vhdxEntry = archive.Entries.FirstOrDefault(a => a.Name.ToLower().EndsWith(".vhdx"));

                if (!Directory.Exists(vhdFolder))
                    Directory.CreateDirectory(vhdFolder);

                // Set on the field directly; the out parameter copies it at the end.
                this.vhdExtractPath = Path.Combine(vhdFolder, vhdxEntry.Name);

                // If the target file is still in use, for example a disk attached from an earlier
                // open, it is detached; the extraction below then runs again. Other errors are
                // left for that second extraction to raise into Open's catch.
                try
                {
                    vhdxEntry.ExtractToFile(vhdExtractPath, true);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("used by another process"))
                        PrileRex.Core.VirtualDisk.DetachVHDX(vhdExtractPath);
                }

                vhdxEntry.ExtractToFile(vhdExtractPath, true);
            }

            VhdExtractPath = vhdExtractPath;
            return header;
        }
        /// <summary>
        /// Fills the tree from a folder. When ControlInvokeRequired returns true, the call is
        /// handed over with a lambda that re-enters this method, and this invocation returns.
        /// </summary>
        private void LoadExtractedFiles(string extractPath)
        {
            if (this.ControlInvokeRequired(this.xtpPkgInfo,
                () => this.LoadExtractedFiles(extractPath)))
            {
                return;
            }

            // Assumes the tree already has a root node; top-level files go directly under it.
            this.tvPackageRoot.SelectedNode = tvPackageRoot.Nodes[0];
            string[] directories = Directory.GetDirectories(extractPath);
            TreeNode nodeParent = this.tvPackageRoot.Nodes[0];

            LoadFiles(extractPath, nodeParent);

            foreach (var directory in directories)
            {
                var dirInfo = new DirectoryInfo(directory);
                // Hidden directories are skipped at this top level; deeper levels are left to
                // LoadSubDirectories.
                if (dirInfo.Attributes.HasFlag(FileAttributes.Hidden))
                    continue;

                var node = nodeParent.Nodes.Add(dirInfo.Name);
                node.SelectedImageIndex = 1;
                node.ImageIndex = 1;
                // The node's key is the folder name, so Nodes lookups by name find it.
                node.Name = dirInfo.Name;
                LoadFiles(directory, node);
                LoadSubDirectories(directory, node);
                this.tvPackageRoot.Focus();
            }
        }

        /// <summary>
        /// Copies a header into the form's controls. PerUserInstall overrides PackageType for the
        /// type label.
        /// </summary>
        public void ParseJsonData(frmPkgCreator.OptionsWithHeader header)
        {
            if (header.PerUserInstall)

                lcPkgType.Text = "" + Extensions.GetEnumDescription(PackageType.UserSoftwarePackage) + "";
            else
                lcPkgType.Text = Extensions.GetEnumDescription(header.PackageType);

            this.teName.Text = header.Name;
            this.tePublisher.Text = header.Publisher;
            this.ceRebootRequired.Checked = header.RebootRequired;
            this.teDescription.Text = header.Description;
            this.teVersion.Text = header.Version.ToString();
            this.ceRebootNow.Checked = header.RebootNow;
            this.ceRebootRequiredUninstall.Checked = header.RebootRequiredUninstall;
            this.ceRebootNowUninstall.Checked = header.RebootNowUninstall;

            // Only the radio button for the stored type is checked and only its fields are filled;
            // the other types' boxes keep whatever they held.
            switch (header.InstallType)
            {
                case InstallType.RunInstallScript:
                    ceInstallScript.Checked = true;
                    break;
                case InstallType.InstallMsi:
                    ceInstallMsi.Checked = true;
                    teCmdLineMsi.Text = header.InstallCommandline;
                    teMsiFile.Text = header.InstallFile;
                    break;
                case InstallType.InstallExe:
                    ceRunExe.Checked = true;
                    teCmdLineExe.Text = header.InstallCommandline;
                    teExeFileName.Text = header.InstallFile;
                    break;
            }

            switch (header.UninstallType)
            {
                case UninstallType.RunUninstallScript:
                    ceUninstallScript.Checked = true;
                    break;
                case UninstallType.UninstallMsi:
                    ceUninstallMsi.Checked = true;
                    teCmdMsiUninstall.Text = header.UninstallCommandline;
                    teMsiUninstall.Text = header.UninstallFile;
                    break;
                case UninstallType.UninstallExe:
                    ceUninstallExe.Checked = true;
                    teCmdExeUninstall.Text = header.UninstallCommandline;
                    teExeUninstall.Text = header.UninstallFile;
                    break;
            }

            // The rules list is rebuilt from the header's tests, so rules from a previous package
            // do not remain.
            this.lvRules.Items.Clear();
            foreach (PackageConfig.Test test in header.Options.Tests)
            {
                lvRules.Items.Add(ListViewItemFromTest(test));
            }
            rtbExpression.Text = header.Options.Expression;
        }

        /// <summary>
        /// av runs on a new single-threaded-apartment thread, and Join blocks the caller until it
        /// finishes. SavePackage therefore returns only after the package is written, the dialog is
        /// cancelled or an error has been shown.
        /// </summary>
        private void SavePackage()
        {
            Thread thread = new Thread(av);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }

        /// <summary>
        /// Lays the package out in a new tempDirectory (the PackageRoot files, the tree's folders, the install and
        /// uninstall scripts named by their script type, the readme) and encrypts it to the chosen file.
        /// </summary>
        private void av()
        {
            // The "N" format gives 32 hex digits with no dots, so EncryptPackage's ChangeExtension
            // appends ".zip" to this folder name.
            tempDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tempDirectory);
            // The dialog is shown on the window's own thread: Mono's X11 driver can't draw two threads' windows at once.
            if ((DialogResult)this.Invoke(new Func<DialogResult>(() => sfdSavePkg.ShowDialog())) != DialogResult.OK)
                return;

            // This runs on SavePackage's own thread, where an exception would end the program: it is shown instead.
            try
            {
                TreeNode root = tvPackageRoot.Nodes[0];
                // Files whose RootNode is the root node's path go at the top of the folder;
                // CallRecursiveTreeView writes the folder nodes beneath it.
                foreach (var f in fileproperties.Where(f => f.RootNode == root.FullPath))
                    File.Copy(f.PhysicalPath, Path.Combine(tempDirectory, f.FileName), true);
                CallRecursiveTreeView(root, tempDirectory);

                // An empty editor writes no script file; the extension comes from the script-type
                // combo, as in MoveToVirtualDisk's kept list.
                if (!string.IsNullOrEmpty(recInstallScript.Text))
                    File.WriteAllText(Path.Combine(tempDirectory, "install" + cbeInstallScriptType.Text), recInstallScript.Text);
                if (!string.IsNullOrEmpty(recUninstallScript.Text))
                    File.WriteAllText(Path.Combine(tempDirectory, "uninstall" + cbeUninstallScriptType.Text), recUninstallScript.Text);
                if (!string.IsNullOrEmpty(recReadMe.Text))
                    File.WriteAllText(Path.Combine(tempDirectory, "ReadMe.txt"), recReadMe.Text);

                string unlockCode = null;
                // For a secure package, everything but the scripts moves into a .vhdx inside this
                // folder, so the zip holds only the scripts and the disk.
                if (lcPkgType.Text == Extensions.GetEnumDescription(PackageType.SecurePackage))
                    unlockCode = MoveToVirtualDisk(tempDirectory);

                EncryptPackage(tempDirectory, sfdSavePkg.FileName, lcPkgType.Text, unlockCode);
                // Mirrors the name EncryptPackage writes; for example, a chosen "pkgs\app.zip"
                // gives "pkgs\app.pkg". It is set even when EncryptPackage reported an error,
                // because that method shows its own errors and does not rethrow.
                LastSavedPackageFilePath = Path.ChangeExtension(sfdSavePkg.FileName, ".pkg");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was a problem saving this package." + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A secure package keeps its files inside a BitLocker-protected virtual disk of calculateDiskSize() MB: moves
        /// everything in the folder but the install and uninstall scripts onto the disk, which is left in the folder,
        /// and returns the disk's password (random, as for a virtual disk without a typed one).
        /// </summary>
        private string MoveToVirtualDisk(string folder)
        {
            // Two GUIDs in "N" format give a 64-hex-digit password.
            string unlockCode = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            // The disk is created inside the folder so it ends up in the zip; the kept list stops
            // it from being moved onto itself.
            string vhdxPath = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".vhdx");
            string mountPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            int size = calculateDiskSize();

            // The handle is closed once the disk is attached; after that the disk is reached
            // through physicalDrive and volume, and detached by path at the end.
            IntPtr handle = PrileRex.Core.VirtualDisk.CreateVHDX(vhdxPath, size);
            PrileRex.Core.VirtualDisk.AttachVHDX(handle, out var physicalDrive, out _);
            PrileRex.Core.VirtualDisk.CloseVHDX(handle);
            string volume = PrileRex.Core.VirtualDisk.InitialiseVHDX(physicalDrive, size, teName.Text);
            // The progress callback is ignored.
            PrileRex.Core.VirtualDisk.ProtectVolume(volume, unlockCode, _ => { });
            PrileRex.Core.VirtualDisk.SetVolumeMountPoint(volume, mountPath, true);

            // Matched to GetFiles' output by exact, case-sensitive string equality. Both sides are
            // built by joining folder with a name, so the paths line up when the combo text
            // matches the file names on disk.
            var kept = new[] { vhdxPath, Path.Combine(folder, "install" + cbeInstallScriptType.Text), Path.Combine(folder, "uninstall" + cbeUninstallScriptType.Text) };
            // Folders are recreated on the mount before any file moves into them. Substring keeps
            // the leading separator, so for example "T\sub\a.dll" becomes mountPath +
            // "\sub\a.dll".
            foreach (var dir in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(mountPath + dir.Substring(folder.Length));
            foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Except(kept))
                File.Move(file, mountPath + file.Substring(folder.Length));
            // Only the folder's emptied top-level subdirectories are deleted; the kept files stay.
            foreach (var dir in Directory.GetDirectories(folder))
                Directory.Delete(dir, true);

            // The disk is detached so the .vhdx can be zipped. The mount directory is removed
            // afterwards with a non-recursive delete, which needs it to be empty.
            PrileRex.Core.VirtualDisk.DetachVHDX(vhdxPath);
            Directory.Delete(mountPath);
            return unlockCode;
        }


        /// <summary>
        /// Reads the header the same way ReadZipFile does, without touching controls. A secure
        /// package is valid only for an administrator; any other type is always valid. On an
        /// exception it returns false and reports the default header's type.
        /// </summary>
        private bool CheckPackage(string zipPath, out string packageType, string jsonContent = null)
        {
            bool isValid = false;
            var header = new frmPkgCreator.OptionsWithHeader();
            //Check for Administator elevation
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());

            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipPath))
                using (MemoryStream ms = new MemoryStream())
                {
                    var entry = archive.Entries.FirstOrDefault(x => x.Name.ToLower() == "package.json");

                    if (entry != null)
                    {
                        using (var stream = entry.Open())
                        using (var reader = new StreamReader(stream))
                        {
                            header = reader.ReadToEnd().Deserialize<frmPkgCreator.OptionsWithHeader>();
                        }
                    }
                    else
                    {
                        header = jsonContent.Deserialize<frmPkgCreator.OptionsWithHeader>();
                    }

                    if (header.PackageType == PackageType.SecurePackage)
                    {
                        if (principal.IsInRole(WindowsBuiltInRole.Administrator))
                        {
                            isValid = true;
                        }
                    }
                    else
                    {
                        isValid = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was a problem loading this package." + Environment.NewLine + Environment.NewLine + "Please ensure it is a valid PrileRex Management Software Package.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // This is the enum name, not the description that lcPkgType shows.
            packageType = header.PackageType.ToString();
            return isValid;
        }

        private void ExtractVhdx(string path, string unlockCode)
        {
            var openHandle = PrileRex.Core.VirtualDisk.OpenVHDX(path);

            PrileRex.Core.VirtualDisk.AttachVHDX(openHandle, out _, out var volumePath);
            PrileRex.Core.VirtualDisk.CloseVHDX(openHandle);

            // A fresh GUID-named directory ending in a backslash, used as the volume's mount
            // point.
            var mountPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + @"\");

            if (!Directory.Exists(mountPath))
                Directory.CreateDirectory(mountPath);

            // The persistent ID is kept on the form and used to unlock the volume with the
            // package's code before it is mounted.
            this.persistentVolumeId = PrileRex.Core.VirtualDisk.GetVolumePersistentId(volumePath);
            PrileRex.Core.VirtualDisk.UnlockVolume(persistentVolumeId, unlockCode, true);
            PrileRex.Core.VirtualDisk.SetVolumeMountPoint(volumePath, mountPath, true);

            // The tree is filled from the mounted volume; LoadExtractedFiles moves itself onto the
            // form's thread when needed.
            LoadExtractedFiles(mountPath);
        }

        private void SaveVirtualDisk(string zipFileName, AddVirtualdisk addVirtualDisk, string vhdxFileName)
        {
            // Sets the static PackageControl.encKey to the SHA-256 of a fresh random key before
            // EncryptVD is called; the value AesCreate returns is not kept here.
            byte[] pkgRandomKey =PackageControl.GenerateRandonKey();

            using (SHA256 shaServer = SHA256.Create())
                PackageControl.encKey = shaServer.ComputeHash(pkgRandomKey);

            Encryption.AesCreate(PackageControl.encKey);

            try
            {
                var vd = new VirtualDisk()
                {
                    Name = addVirtualDisk.VirtualDiskName,
                    SizeMB = addVirtualDisk.VirtualDiskSizeMB,
                    VolumeLabel = addVirtualDisk.VirtualDiskVolumeLabel,
                    EncryptionId = addVirtualDisk.VirtualDiskEncryptionId,
                    UnlockCode = addVirtualDisk.VirtualDiskPassword,
                    VhdxHash = PackageControl.GenerateFileChecksum(vhdxFileName + ".vhdx")
                };

                // Encrypt the  VD
                PackageControl.EncryptVD(zipFileName, vd, vhdxFileName);
                XtraMessageBox.Show("Virtual disk saved succesfully", "PrileRex Package Creator",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error when saving the virtual disk", "PrileRex Package Creator",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Compares lower-cased entry names with the given names, so the names passed in must
        /// already be lower case. Returns the VBScript name if present, otherwise the PowerShell
        /// name, otherwise null; an archive holding both gives the .vbs.
        /// </summary>
        private string GetData(IEnumerable<ZipArchiveEntry> entries, string vbScript, string psScript)
        {
            string scriptName = null;

            if (entries.Any(x => x.Name.ToLower() == vbScript))
            {
                scriptName = vbScript;
            }
            else if (entries.Any(x => x.Name.ToLower() == psScript))
            {
                scriptName = psScript;
            }
            return scriptName;
        }

        /// <summary>
        /// A missing entry throws FileNotFoundException into the method's own catch, so no script
        /// leaves the editor unchanged and nothing is reported.
        /// </summary>
        private void LoadData(IEnumerable<ZipArchiveEntry> entries, string scriptName, int scriptIndex, RichEditControl recScript)
        {
            try
            {
                var entry = entries.FirstOrDefault(x => x.Name.ToLower() == scriptName);
                if (entry == null)
                    throw new FileNotFoundException();

                using (var stream = entry.Open())
                {
                    recScript.LoadDocument(stream, DocumentFormat.PlainText);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// A random key is hashed with SHA-256 to form the AES key, and the folder is zipped and
        /// encrypted. The SHA-256 of the plain zip and the MD5 of the encrypted zip go into a
        /// serialized header, with the unlock code only for secure packages. The .pkg holds a key
        /// record, an encrypted header record and then the encrypted zip.
        /// </summary>
        public void EncryptPackage(string folderpath, string zipPath, string packageType, string unlockCode)
        {
            byte[] pkgRandomKey = PackageControl.GenerateRandonKey();

            byte[] serverEncKey = new byte[0];
            using (SHA256 shaServer = SHA256.Create())
                serverEncKey = shaServer.ComputeHash(pkgRandomKey);

            _serverAesEncryptionKey = Encryption.AesCreate(serverEncKey);
            // The folder path has no extension, so ".zip" is appended and the zip sits beside the
            // folder, not inside it.
            string fileName = Path.ChangeExtension(folderpath, ".zip");
            ZipFile.CreateFromDirectory(folderpath, fileName, CompressionLevel.Optimal, false);

            // GetTempFileName creates an empty file; the finally block removes it whatever
            // happens.
            string tmpEncryptedPkg = Path.GetTempFileName();

            try
            {
                Encryption.SymEncryptFileToFile(_serverAesEncryptionKey, fileName, tmpEncryptedPkg);

                byte[] versionFileHash;
                byte[] signatureFileHash;

                using (var inArchive = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (var inEncPackage = new FileStream(tmpEncryptedPkg, FileMode.Open, FileAccess.Read))
                {
                    versionFileHash =
                        SHA256.Create().ComputeHash(inArchive);
                    signatureFileHash = MD5.Create().ComputeHash(inEncPackage);
                }

                // The header gets the unlock code only for a secure package; other types are
                // serialized with null.
                string serializedHeader = packageType == Extensions.GetEnumDescription(PackageType.SecurePackage) ? SerialiseOptionsWithHeader(unlockCode, Convert.ToBase64String(versionFileHash), Convert.ToBase64String(signatureFileHash))
                    : SerialiseOptionsWithHeader(null, Convert.ToBase64String(versionFileHash), Convert.ToBase64String(signatureFileHash));
                byte[] aesEncHeader = Encryption.SymEncrypt(_serverAesEncryptionKey, Encoding.UTF8.GetBytes(serializedHeader));

                using (var outEncPackage = new FileStream(Path.ChangeExtension(zipPath, ".pkg"), FileMode.Create))
                {
                    BinaryWriter outBin = new BinaryWriter(outEncPackage);

                    // Security key
                    outBin.Write((byte)1);
                    outBin.Write((byte)0);
                    outBin.Write((ushort)(sizeof(byte) * pkgRandomKey.Length));
                    outBin.Write(pkgRandomKey);

                    // Header
                    outBin.Write((byte)2);
                    outBin.Write((byte)0);
                    outBin.Write((ushort)(sizeof(byte) * aesEncHeader.Length));
                    outBin.Write(aesEncHeader);

                    // The encrypted zip follows with no record prefix, so it must be the last
                    // thing written.
                    using (var inEncPackage = new FileStream(tmpEncryptedPkg, FileMode.Open, FileAccess.Read))
                        inEncPackage.CopyTo(outBin.BaseStream);

                    // Closing the BinaryWriter also closes the FileStream it wraps; the second
                    // Close then has nothing left to do.
                    outBin.Close();
                    outEncPackage.Close();
                }

                this.Invoke(new Action(() => { XtraMessageBox.Show("Package saved successfully", "PrileRex Package Creator", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            }
            catch (Exception exc)
            {
                // Errors are shown here and not rethrown, so av's own handler does not see them.
                XtraMessageBox.Show("Error when saving the package", "PrileRex Package Creator", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                File.Delete(tmpEncryptedPkg);
            }
        }
        /// <summary>
        /// Disposes the designer's components when disposing explicitly, then lets RibbonForm
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
