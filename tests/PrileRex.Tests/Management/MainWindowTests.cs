/*
 * Checks that the main window Program builds opens with the expected title and keeps the wizard
 * tab control hidden before any package is made or opened.
 */
using System.Linq;
using System.Windows.Forms;
using PrileRex.Management.PkgCreator;
using Xunit;

namespace PrileRex.Tests.Management
{
    public class MainWindowTests
    {
        [Fact]
        public void TheMainWindowOpensWithTheWizardHiddenUntilAPackageIsMadeOrOpened()
        {
            using (var window = Program.MainWindow(new string[0]))
            {
                window.Show();
                Application.DoEvents();

                Assert.Equal("PrileRex Package Creator", window.Text);
                Assert.False(window.Controls.Find("xtcWizard", true).Single().Visible);
            }
        }
    }
}
