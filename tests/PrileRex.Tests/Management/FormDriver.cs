using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrileRex.Management.PkgCreator;

namespace PrileRex.Tests.Management
{
    /// <summary>
    /// Drives a form as a user would: reads its controls and fields, runs its handlers, and answers the modal
    /// dialogs and message boxes it opens, in order, from a UI timer that ticks inside their modal loops.
    /// </summary>
    internal static class FormDriver
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The program's main window as Program makes it, shown; the file list is static, and a new process starts with it empty.</summary>
        public static Form Window(params string[] args)
        {
            Get<List<FileProperties>>(typeof(frmPkgCreator), "fileproperties").Clear();
            var window = Program.MainWindow(args);
            window.Show();
            Application.DoEvents();
            return window;
        }

        public static T Get<T>(object target, string name)
        {
            for (var type = target as Type ?? target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, Any);
                if (field != null) return (T)field.GetValue(field.IsStatic ? null : target);
                var property = type.GetProperty(name, Any);
                if (property != null) return (T)property.GetValue(target is Type ? null : target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var info = type.GetMethods(Any).Single(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return info.Invoke(info.IsStatic ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Runs a handler that takes (sender, EventArgs), as a click does.</summary>
        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>
        /// Answers the next modal forms, one action each, in the order they open; an action sets the dialog's
        /// fields and closes it. Returns the texts of the forms answered.
        /// </summary>
        public static List<string> Answer(params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            var pending = new Queue<Action<Form>>(answers);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null) return;
                seen.Add(dialog);
                // Mono's message box draws its text instead of holding it in a label.
                var message = dialog.GetType().GetField("msgbox_text", Any)?.GetValue(dialog);
                texts.Add(dialog.Text + ": " + message + " " + string.Join(" ", Texts(dialog)));
                if (pending.Count > 0) pending.Dequeue()(dialog);
                if (pending.Count == 0) timer.Stop();
            };
            timer.Start();
            return texts;
        }

        /// <summary>Closes a dialog with the given result, as its button would.</summary>
        public static Action<Form> Close(DialogResult result) => f => f.DialogResult = result;

        private static IEnumerable<string> Texts(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c))).Where(t => !string.IsNullOrEmpty(t));

        /// <summary>
        /// Answers an open or save file dialog as a user does: types the path as its file name and presses Open or
        /// Save, on the dialog's own thread (the code may show it from another thread than the window's).
        /// </summary>
        public static Action<Form> FileDialog(string path) => f => f.BeginInvoke(new Action(() =>
        {
            var controls = All(f).ToList();
            var label = controls.First(c => c is Label && c.Text == "File name:");
            controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }));

        private static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
