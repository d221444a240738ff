/*
 * Exercises encrypted virtual disks and secure packages end to end. The first test creates a disk
 * through the window, answering the password dialog until mismatched and short passwords are
 * refused, then reads the saved .vd back with PackageControl.DecryptVD. The second builds a secure
 * package from two files and two scripts, decrypts it to check its header and archive, then opens
 * it again to compare file bytes and to refuse a wrong unlock code. The third calls EncryptVD
 * towards a folder that does not exist. TempFolder gives each test its own directory under the
 * temp path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrileRex.Management.PkgCreator;
using PrileRex.Core.Utils;
using PrileRex.Management.SoftwarePackageUtilities;
using Xunit;

namespace PrileRex.Tests.Management
{
    public class VirtualDiskTests
    {
        [Fact]
        public void CreateVirtualDiskRefusesUnmatchedAndShortPasswordsThenSavesADiskThatDecryptVDReadsBack()
        {
            var dir = TempFolder();
            var vd = Path.Combine(dir, "Disk1.vd");
            // Disk images already in the temp folder are noted, so the later check concerns only
            // .vhdx files this run left.
            var disksBefore = Directory.GetFiles(Path.GetTempPath(), "*.vhdx");
            using (var window = FormDriver.Window())
            {
                window.Show();
                Form disk = null;
                // Six dialogs in order, their texts kept at the same positions in seen; the first
                // handler stores the disk form so later handlers, answering message boxes, can
                // refill it: mismatched, then too short, then matching, then the save path, one
                // dialog left as shown, and the result.
                var seen = FormDriver.Answer(
                    f => Passwords(disk = f, "Abcdef12#xyz", "Abcdef12#xyQ"),
                    f => { f.DialogResult = DialogResult.OK; Passwords(disk, "Ab1#short", "Ab1#short"); },
                    f => { f.DialogResult = DialogResult.OK; Passwords(disk, "Abcdef12#xyz", "Abcdef12#xyz"); },
                    FormDriver.FileDialog(vd),
                    f => { },
                    FormDriver.Close(DialogResult.OK));
                FormDriver.Call(window, "btnNewVirtualDisk_ItemClick", window, null);

                // Positions follow the handler order: the second dialog reports the mismatch, the
                // third the short password, the sixth the save.
                Assert.Contains("do not match", seen[1]);
                Assert.Contains("at least 10 characters", seen[2]);
                Assert.Contains("saved succesfully", seen[5]);
            }
            // The working .vhdx made while creating the disk must be gone from the temp folder.
            Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "*.vhdx").Except(disksBefore));

            // DecryptVD leaves an archive beside the .vd with a .zip extension, holding one entry
            // named after the disk typed in.
            PackageControl.DecryptVD(vd);
            using (var zip = ZipFile.OpenRead(Path.ChangeExtension(vd, ".zip")))
                Assert.Equal("Disk1.vhdx", zip.Entries.Single().FullName);
        }

        [Fact]
        public void ASecurePackageKeepsItsFilesInAProtectedDiskAndOpensAgainWithItsUnlockCode()
        {
            var dir = TempFolder();
            // A two-byte file and a 3000-byte zero file, compared byte for byte after reopening.
            var files = new Dictionary<string, byte[]> { ["a.txt"] = new byte[] { 65, 66 }, ["b.bin"] = new byte[3000] };
            foreach (var file in files)
                File.WriteAllBytes(Path.Combine(dir, file.Key), file.Value);
            var pkg = Path.Combine(dir, "Secure.pkg");

            using (var window = FormDriver.Window())
            {
                window.Show();
                FormDriver.Answer(f =>
                {
                    // The type picked here is checked later as PackageType.SecurePackage in the
                    // decrypted header.
                    FormDriver.Get<ComboBoxEdit>(f, "cbePackageType").SelectedIndex = 2;
                    FormDriver.Get<TextEdit>(f, "teName").Text = "SecureApp";
                    FormDriver.Click(f, "sbOk_Click");
                });
                FormDriver.Call(window, "btnNewPkg_ItemClick", window, null);
                var tree = FormDriver.Get<TreeView>(window, "tvPackageRoot");
                foreach (var file in files.Keys)
                {
                    // Each file is added under the root node, its path supplied through the file
                    // dialog.
                    tree.SelectedNode = tree.Nodes[0];
                    FormDriver.Answer(FormDriver.FileDialog(Path.Combine(dir, file)));
                    FormDriver.Call(window, "addFilesToolStripMenuItem_Click", FormDriver.Get<ToolStripMenuItem>(window, "tsmiAddFiles"), EventArgs.Empty);
                }
                FormDriver.Get<Control>(window, "recInstallScript").Text = "Write-Output install";
                FormDriver.Get<Control>(window, "recUninstallScript").Text = "Write-Output uninstall";

                // Four dialogs for Save As: answered Yes, one left as shown, the target path, and
                // the result message, whose text is seen[3].
                var seen = FormDriver.Answer(FormDriver.Close(DialogResult.Yes), f => { }, FormDriver.FileDialog(pkg), FormDriver.Close(DialogResult.OK));
                FormDriver.Call(window, "buttonSaveAs_ItemClick", window, null);
                Assert.Contains("saved successfully", seen[3]);
                window.Close();
            }

            // DecryptPackage writes the archive to Secure.zip and returns the header, which must
            // record the secure type and a non-empty unlock code.
            var json = PackageControl.DecryptPackage(pkg, Path.Combine(dir, "Secure.zip")).Deserialize<frmPkgCreator.OptionsWithHeader>();
            Assert.Equal(PackageType.SecurePackage, json.PackageType);
            Assert.NotEmpty(json.UnlockCode);
            // Only two scripts and one disk image: the added files sit inside the disk, not loose
            // in the archive.
            using (var zip = ZipFile.OpenRead(Path.Combine(dir, "Secure.zip")))
                Assert.Equal(new[] { ".ps1", ".ps1", ".vhdx" }, zip.Entries.Select(e => Path.GetExtension(e.Name)).OrderBy(e => e));

            using (var window = FormDriver.Window())
            {
                window.Show();
                FormDriver.Answer(FormDriver.FileDialog(pkg), f => { });
                FormDriver.Call(window, "btnOpenPkg_ItemClick", window, null);

                // Each listed file has a physical path whose bytes must equal what was added.
                var listed = FormDriver.Get<List<FileProperties>>(window, "fileproperties");
                Assert.Equal(files.Keys, listed.Select(f => f.FileName).OrderBy(n => n));
                Assert.All(listed, f => Assert.Equal(files[f.FileName], File.ReadAllBytes(f.PhysicalPath)));

                var disk = FormDriver.Get<string>(window, "vhdExtractPath");
                // A wrong unlock code must raise UnauthorizedAccessException rather than extract
                // the disk.
                Assert.Throws<UnauthorizedAccessException>(() => FormDriver.Call(window, "ExtractVhdx", disk, "Wrong#Code123"));
            }
        }

        [Fact]
        public void SavingADiskWhoseFileCannotBeWrittenFailsAndLeavesNoTempZip()
        {
            var dir = TempFolder();
            // EncryptVD is given the path without extension, while the file on disk is work.vhdx.
            var vhdx = Path.Combine(dir, "work");
            File.WriteAllBytes(vhdx + ".vhdx", new byte[100]);
            // A fresh GUID name lets the temp-zip check below see only what this call could leave.
            var disk = new PrileRex.TDA.Management.Data.VirtualDisk { Name = Guid.NewGuid().ToString("N"), UnlockCode = "Abcdef12#xyz" };

            // The folder named missing does not exist, so writing the .vd fails with an
            // IOException.
            Assert.ThrowsAny<IOException>(() => PackageControl.EncryptVD(Path.Combine(dir, "missing", "Disk1.vd"), disk, vhdx));
            // No temp zip named after the disk may remain, and the source disk image must stay in
            // place.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), disk.Name + ".zip")));
            Assert.True(File.Exists(vhdx + ".vhdx"));
        }

        /// <summary>Types the passwords into AddVirtualdisk and presses its OK once the current dialog has closed.</summary>
        private static void Passwords(Form disk, string password, string confirm)
        {
            FormDriver.Get<TextEdit>(disk, "teVirtualDiskName").Text = "Disk1";
            FormDriver.Get<CheckEdit>(disk, "ceManualEncryptionPassword").Checked = true;
            FormDriver.Get<TextEdit>(disk, "teManualPassword").Text = password;
            FormDriver.Get<TextEdit>(disk, "teManualPassword2").Text = confirm;
            disk.BeginInvoke(new Action(() => FormDriver.Click(disk, "sbOk_Click")));
        }

        /// <summary>
        /// Creates a GUID-named folder under the temp path and returns its full path; nothing
        /// removes it afterwards.
        /// </summary>
        private static string TempFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
    }
}
