// Stand-in for the Windows API Code Pack's Microsoft.WindowsAPICodePack.Dialogs (the common open dialog as the code uses
// it: a folder picker) and Microsoft.WindowsAPICodePack.Taskbar (imported but unused), on Windows Forms'
// FolderBrowserDialog, which picks one folder at a time: with Multiselect the result is still a single folder.
namespace Microsoft.WindowsAPICodePack.Dialogs
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public enum CommonFileDialogResult { None, Ok, Cancel }

    public class CommonOpenFileDialog : System.IDisposable
    {
        private readonly List<string> fileNames = new List<string>();

        public bool IsFolderPicker { get; set; }
        public bool Multiselect { get; set; }

        /// <summary>The folders picked by the last ShowDialog.</summary>
        public IEnumerable<string> FileNames => fileNames;

        public CommonFileDialogResult ShowDialog()
        {
            fileNames.Clear();
            using var dialog = new FolderBrowserDialog { ShowNewFolderButton = false };
            if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.SelectedPath)) return CommonFileDialogResult.Cancel;
            fileNames.Add(dialog.SelectedPath);
            return CommonFileDialogResult.Ok;
        }

        /// <summary>Nothing is held between calls: each ShowDialog disposes its own dialog.</summary>
        public void Dispose() { }
    }
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class TaskbarNamespace { }
}
