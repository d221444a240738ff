/*
 * Builds a full package in the creator window, saves it with Save As and checks the written .pkg.
 * The checks cover its leading bytes, the header that PackageControl.DecryptPackage recovers, the
 * SHA-256 of the extracted zip and the zip's entries. Tabs renders every field, rule and listed
 * file as a sorted line, so a package saved by one window and opened in a fresh one, from the
 * ribbon or the command line, can be compared whole. Other tests cover the warning for an empty
 * package, a plain zip in the older format opened by both windows, and files that are not
 * packages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrileRex.Core.Utils;
using PrileRex.Management.PkgCreator;
using PrileRex.Management.SoftwarePackageUtilities;
using Xunit;
using static PrileRex.Tests.Management.FormDriver;
using static PrileRex.Management.SoftwarePackageUtilities.PackageConfig;

namespace PrileRex.Tests.Management
{
    /// <summary>Save As writes a .pkg; Open Package and the command line read a .pkg or a plain .zip back.</summary>
    public class PackageFileTests : IDisposable
    {
        /// <summary>
        /// pkgfile- plus a GUID without dashes gives each test its own folder under the system temp
        /// path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pkgfile-" + Guid.NewGuid().ToString("N"));

        public PackageFileTests()
        {
            // The sample tree nests Data\Sub, so loading must recurse; setup.msi and remove.exe
            // become the install and uninstall files.
            Directory.CreateDirectory(Path.Combine(dir, "src", "Data", "Sub"));
            File.WriteAllBytes(Path.Combine(dir, "src", "setup.msi"), new byte[3000]);
            File.WriteAllBytes(Path.Combine(dir, "src", "remove.exe"), new byte[1500]);
            File.WriteAllText(Path.Combine(dir, "src", "Data", "config.ini"), "a=1");
            File.WriteAllText(Path.Combine(dir, "src", "Data", "Sub", "deep.txt"), "deep");
        }

        public void Dispose() => Directory.Delete(dir, true);


        private static T Get<T>(Form window, string name) => FormDriver.Get<T>(window, name);

        /// <summary>A machine package as a user fills the tabs: files in folders, MSI install, EXE uninstall, a script of each kind, a rule, an expression, notes.</summary>
        private void Fill(Form window)
        {
            NewPackage(window);
            var root = Get<TreeView>(window, "tvPackageRoot").Nodes[0];
            // GetFileInfo, LoadFiles and LoadSubDirectories are called directly with source paths
            // and tree nodes, filling the tree without the folder and file dialogs.
            FormDriver.Call(window, "GetFileInfo", Directory.GetFiles(Path.Combine(dir, "src")), root);
            // The Data node is keyed and labelled Data; its files and its Sub folder are loaded
            // beneath it.
            var data = root.Nodes.Add("Data", "Data");
            FormDriver.Call(window, "LoadFiles", Path.Combine(dir, "src", "Data"), data);
            FormDriver.Call(window, "LoadSubDirectories", Path.Combine(dir, "src", "Data"), data);
            Get<CheckEdit>(window, "ceInstallMsi").Checked = true;
            Get<Control>(window, "teCmdLineMsi").Text = "/qn";
            Get<CheckEdit>(window, "ceUninstallExe").Checked = true;
            Get<Control>(window, "teCmdExeUninstall").Text = "/S /remove";
            // Index 1 selects .vbs, so the uninstall script is saved as uninstall.vbs.
            Get<ComboBoxEdit>(window, "cbeUninstallScriptType").SelectedIndex = 1;
            Get<Control>(window, "recInstallScript").Text = "Start-Process msiexec -Wait";
            Get<Control>(window, "recUninstallScript").Text = "WScript.Echo \"bye\"";
            // ListViewItemFromTest turns a Test into a row of the rules list, and that row comes
            // back as the single entry of Options.Tests in the saved header.
            Get<ListView>(window, "lvRules").Items.Add((ListViewItem)FormDriver.Call(window, "ListViewItemFromTest",
                new Test { Name = "AcmeKey", Type = TestType.RegistryKeyExists64, Value = "SOFTWARE\\Acme" }));
            Get<Control>(window, "rtbExpression").Text = "[AcmeKey] == false";
            Get<Control>(window, "recReadMe").Text = "Run as admin.";
        }

        private static void NewPackage(Form window)
        {
            // Queued before the click because the New Package dialog is modal.
            FormDriver.Answer(f =>
            {
                FormDriver.Get<Control>(f, "teName").Text = "Acme Tools";
                FormDriver.Get<Control>(f, "teVersion").Text = "2.4.1";
                FormDriver.Call(f, "sbOk_Click", f, EventArgs.Empty);
            });
            FormDriver.Call(window, "btnNewPkg_ItemClick", window, null);
        }

        private static List<string> Save(Form window, string path, params Action<Form>[] before)
        {
            // The queue runs in this order: any warnings answered by before, then an empty action
            // for one modal form that opens ahead of the file dialog, then the file dialog given
            // the path, then OK for the closing message.
            var texts = FormDriver.Answer(before.Concat(new Action<Form>[] { f => { }, FormDriver.FileDialog(path), FormDriver.Close(DialogResult.OK) }).ToArray());
            FormDriver.Call(window, "buttonSaveAs_ItemClick", window, null);
            return texts;
        }

        private static List<string> OpenFromRibbon(Form window, string path, params Action<Form>[] after)
        {
            var texts = FormDriver.Answer(new[] { FormDriver.FileDialog(path) }.Concat(after).ToArray());
            FormDriver.Call(window, "btnOpenPkg_ItemClick", window, null);
            return texts;
        }

        /// <summary>What every tab shows, one line per field, the tree's folders and files included.</summary>
        private static List<string> Tabs(Form window)
        {
            // Rules show as a name plus two sub-item columns, and files show as tree path, name
            // and size.
            var lines = new[] { "lcPkgType", "teName", "teVersion", "teMsiFile", "teCmdLineMsi", "teExeFileName", "teExeUninstall", "teCmdExeUninstall",
                                "cbeInstallScriptType", "recInstallScript", "cbeUninstallScriptType", "recUninstallScript", "rtbExpression", "recReadMe" }
                .Select(n => n + "=" + Get<Control>(window, n).Text)
                .Concat(new[] { "ceInstallMsi", "ceUninstallExe" }.Select(n => n + "=" + Get<CheckEdit>(window, n).Checked))
                .Concat(Get<ListView>(window, "lvRules").Items.Cast<ListViewItem>().Select(i => "rule=" + i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text))
                .Concat(FormDriver.Get<List<FileProperties>>(typeof(frmPkgCreator), "fileproperties").Select(f => "file=" + f.RootNode + "\\" + f.FileName + " " + f.FileSize))
                .ToList();
            // Sorted, so the comparison does not depend on the order in which controls or files
            // were listed.
            lines.Sort();
            return lines;
        }

        /// <summary>Saves the filled package as acme.pkg and returns what its tabs showed.</summary>
        private List<string> SavedPackage()
        {
            using (var window = Window())
            {
                Fill(window);
                Save(window, Path.Combine(dir, "acme.pkg"));
                return Tabs(window);
            }
        }

        [Fact]
        public void SaveAsWritesThePackageFileAndRemovesItsTemporaryFolder()
        {
            var pkg = Path.Combine(dir, "acme.pkg");
            using (var window = Window())
            {
                Fill(window);
                // Saved without an extension; the file is found afterwards as acme.pkg.
                var texts = Save(window, Path.Combine(dir, "acme"));

                Assert.Contains(texts, t => t.Contains("Package saved successfully"));
                // tempDirectory names the working folder; neither that folder nor a zip of the
                // same name beside it may remain.
                var temp = Get<string>(window, "tempDirectory");
                Assert.False(Directory.Exists(temp) || File.Exists(temp + ".zip"));
            }
            var bytes = File.ReadAllBytes(pkg);
            // The file begins with the same four bytes, and at offset 124 the same two bytes, that
            // the damaged-header case below writes at those places.
            Assert.Equal(new byte[] { 1, 0, 120, 0 }, bytes.Take(4));
            Assert.Equal(new byte[] { 2, 0 }, bytes.Skip(124).Take(2));

            var zip = Path.Combine(dir, "acme.zip");
            // DecryptPackage writes the inner zip to the given path and returns data that
            // deserializes to the header with its options.
            var header = PackageControl.DecryptPackage(pkg, zip).Deserialize<frmPkgCreator.OptionsWithHeader>();
            // This header records schema version 3, while the older zip's package.json below gives
            // 2.
            Assert.Equal(("Acme Tools", 3, InstallType.InstallMsi, "setup.msi", "/qn"), (header.Name, header.SchemaVersion, header.InstallType, header.InstallFile, header.InstallCommandline));
            Assert.Equal((UninstallType.UninstallExe, "remove.exe", "/S /remove"), (header.UninstallType, header.UninstallFile, header.UninstallCommandline));
            Assert.Equal("[AcmeKey] == false", header.Options.Expression);
            Assert.Equal("SOFTWARE\\Acme", header.Options.Tests.Single().Value);
            // The header's hash is the base64 SHA-256 of the zip bytes, so the extracted zip is
            // checked against it.
            using (var sha = SHA256.Create())
                Assert.Equal(header.ZipShaHashB64, Convert.ToBase64String(sha.ComputeHash(File.ReadAllBytes(zip))));
            // The zip holds the files at their tree paths, the notes as ReadMe.txt and the scripts
            // as install.ps1 and uninstall.vbs. Ordinal sorting puts Data/Sub/deep.txt before
            // Data/config.ini, since 'S' (0x53) precedes 'c' (0x63).
            using (var archive = ZipFile.OpenRead(zip))
                Assert.Equal(new[] { "Data/Sub/deep.txt", "Data/config.ini", "ReadMe.txt", "install.ps1", "remove.exe", "setup.msi", "uninstall.vbs" },
                    archive.Entries.Select(e => e.FullName.Replace('\\', '/')).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void SaveAsWarnsOfWhatIsMissingAndSavesWhenTheUserGoesOn()
        {
            using (var window = Window())
            {
                NewPackage(window);
                // Yes answers the warning that lists what is missing and goes on to save.
                var texts = Save(window, Path.Combine(dir, "empty.pkg"), FormDriver.Close(DialogResult.Yes));

                // The single warning names the missing executables and install script and says the
                // package will always install.
                Assert.Contains("Executables", texts[0]);
                Assert.Contains("Install Script", texts[0]);
                Assert.Contains("The package will always install", texts[0]);
                Assert.Contains("Package saved successfully", texts.Last());
            }
            Assert.True(File.Exists(Path.Combine(dir, "empty.pkg")));
        }

        [Fact]
        public void OpenPackageFillsEveryTabWithWhatWasSaved()
        {
            // A package is saved by one window, then opened in another that starts empty.
            var saved = SavedPackage();
            using (var window = Window())
            {
                OpenFromRibbon(window, Path.Combine(dir, "acme.pkg"));

                // The notes come back from the package's ReadMe.txt, which the tree lists among the files.
                Assert.Equal(saved, Tabs(window).Where(l => !l.StartsWith("file=PackageRoot\\ReadMe.txt")));
                Assert.True(Get<Control>(window, "xtcWizard").Visible);
                // The loaded script keeps its colours when its tab is first shown.
                Get<DevExpress.XtraTab.XtraTabControl>(window, "xtcWizard").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(window, "xtpUninstallScript");
                var script = Get<RichTextBox>(window, "recUninstallScript");
                script.Select(script.Text.IndexOf("\"bye\""), 5);
                // Quoted text in the VBScript editor is brown, as it is when typed.
                Assert.Equal(System.Drawing.Color.Brown, script.SelectionColor);
            }
        }

        [Fact]
        public void TheCommandLinesPackageOpensOnceTheWindowIsShown()
        {
            var saved = SavedPackage();
            using (var window = Window(Path.Combine(dir, "acme.pkg")))
            {
                // The command-line package is opened only after the window is shown, so this pumps
                // messages until the wizard appears, giving up after 100 passes.
                for (var i = 0; i < 100 && !Get<Control>(window, "xtcWizard").Visible; i++)
                    Application.DoEvents();

                Assert.Equal(saved, Tabs(window).Where(l => !l.StartsWith("file=PackageRoot\\ReadMe.txt")));
            }
        }

        [Fact]
        public void AZipPackageAsTheOlderCreatorWroteItOpens()
        {
            var zip = Path.Combine(dir, "old.zip");
            // Built by hand: a package.json with schema version 2 and the options inline, an
            // install.vbs and an empty tool.exe.
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(archive.CreateEntry("package.json").Open()))
                    writer.Write("{\"Name\":\"Old Tool\",\"Publisher\":\"Old Ltd\",\"RebootRequired\":false,\"SchemaVersion\":2,\"SystemPackage\":false,\"Description\":\"d\",\"Version\":\"1.0\",\"PerUserInstall\":true," +
                                 "\"Options\":{\"Expression\":\"[Old] == true\",\"Tests\":[{\"Name\":\"Old\",\"Type\":2,\"Value\":\"SOFTWARE\\\\Old\",\"Value2\":null,\"Value3\":0}]}}");
                using (var writer = new StreamWriter(archive.CreateEntry("install.vbs").Open()))
                    writer.Write("WScript.Echo 1");
                // An empty entry, so the file list shows tool.exe as 0 KB.
                archive.CreateEntry("tool.exe");
            }
            using (var window = Window())
            {
                OpenFromRibbon(window, zip);

                // The values from package.json and the install.vbs entry fill the tabs, and the
                // script type shows as .vbs.
                Assert.Equal(new[] { "User Software Package", "Old Tool", ".vbs", "WScript.Echo 1", "[Old] == true" },
                    new[] { "lcPkgType", "teName", "cbeInstallScriptType", "recInstallScript", "rtbExpression" }.Select(n => Get<Control>(window, n).Text));
                Assert.Contains("file=PackageRoot\\tool.exe 0 KB", Tabs(window));
            }
            // The older window opens it too, from its own Open button, and lists its file where it put it.
            using (var older = new Form1())
            {
                // Form1 extracts tool.exe into the system temp folder and lists it by its full
                // path there.
                older.Show();
                FormDriver.Answer(FormDriver.FileDialog(zip));
                FormDriver.Call(older, "buttonOpen_ItemClick", older, null);

                Assert.Equal(new[] { "Old Tool", "WScript.Echo 1", "[Old] == true", Path.Combine(Path.GetTempPath(), "tool.exe") },
                    new[] { "teName", "meScript", "rtbExpression" }.Select(n => Get<Control>(older, n).Text).Concat(Get<ListView>(older, "lvResources").Items.Cast<ListViewItem>().Select(i => i.Text)));
            }
            // That extracted file lies outside the test's folder, so it is deleted here.
            File.Delete(Path.Combine(Path.GetTempPath(), "tool.exe"));
        }

        [Theory]
        [InlineData("notes.txt", false, 1)]
        [InlineData("notes.pkg", false, 2)]
        [InlineData("damaged.pkg", true, 2)]
        public void WhatIsNotAPackageIsRefused(string name, bool damagedHeader, int messages)
        {
            var path = Path.Combine(dir, name);
            // A damaged header: the key block is whole, the encrypted header that follows it is not.
            File.WriteAllBytes(path, damagedHeader
                ? new byte[] { 1, 0, 120, 0 }.Concat(new byte[120]).Concat(new byte[] { 2, 0, 32, 0 }).Concat(Enumerable.Repeat((byte)0xAB, 32)).ToArray()
                : System.Text.Encoding.UTF8.GetBytes("just some notes"));
            using (var window = Window())
            {
                // Each case answers the file dialog, then the given number of error messages with
                // OK: one for a text file, two for anything named .pkg.
                var texts = OpenFromRibbon(window, path, Enumerable.Repeat(FormDriver.Close(DialogResult.OK), messages).ToArray());

                // The count includes the file dialog, hence one more than the messages.
                Assert.Equal(messages + 1, texts.Count);
                Assert.All(texts.Skip(1), t => Assert.StartsWith("Error: There was a problem loading this package.", t));
                // Nothing loaded, so the wizard stays hidden.
                Assert.False(Get<Control>(window, "xtcWizard").Visible);
            }
        }
    }
}
