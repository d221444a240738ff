using System;
using System.Windows.Forms;

namespace PrileRex.Management.PkgCreator
{
    public static class Program
    {
        /// <summary>
        /// The main window; the first argument, if any, is a package to open.
        /// </summary>
        public static Form MainWindow(string[] args) => new frmPkgCreator(args.Length > 0 ? args[0] : null);

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(MainWindow(args));
        }
    }
}
