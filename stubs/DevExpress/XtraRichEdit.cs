// Stand-in for DevExpress' DevExpress.XtraRichEdit namespaces (XtraRichEdit, .API.Native, .Commands, .Services, .Design,
// .Forms.Design, .UI and the imported but unused .Commands.Internal, .Model, .Utils) on plain Windows Forms: a rich edit
// control on a RichTextBox that edits plain text, runs its registered syntax highlight service after each change and
// lets that service colour ranges of its text; its context menu (cut, copy, paste, select all) can be trimmed by
// PopupMenuShowing handlers; and the designer-only ribbon repository items.
namespace DevExpress.XtraRichEdit
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Commands;
    using DevExpress.XtraRichEdit.Services;

    public enum RichEditViewType { PrintLayout, Draft, Simple }

    public enum DocumentLayoutUnit { Document, Twip, Pixel }

    public enum DocumentFormat { Undefined, PlainText }

    public class CopyPasteOptions
    {
        public InsertOptions InsertOptions { get; set; }
    }

    public class RichEditControlOptions
    {
        public CopyPasteOptions CopyPaste { get; } = new CopyPasteOptions();
    }

    /// <summary>The context menu of a rich edit control: commands by id, which handlers may remove.</summary>
    public class RichEditPopupMenu
    {
        internal List<(RichEditCommandId Id, string Caption, bool Enabled, Action Run)> Items { get; } = new();

        public void RemoveMenuItem(RichEditCommandId id) => Items.RemoveAll(i => i.Id == id);
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(RichEditPopupMenu menu) => Menu = menu;
        public RichEditPopupMenu Menu { get; }
    }

    /// <summary>A plain-text editor on a RichTextBox. After each change of its text it runs the registered
    /// ISyntaxHighlightService, which reads Document.Text and colours it through Document.ApplySyntaxHighlight.</summary>
    public class RichEditControl : RichTextBox
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private bool highlighting;

        public RichEditControl()
        {
            Document = new Document(this);
            DetectUrls = false;
            AcceptsTab = true;
        }

        public Document Document { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public override string Text { get => base.Text; set => base.Text = value ?? string.Empty; }

        /// <summary>Registers a service in place of the one of the same type.</summary>
        public void ReplaceService<T>(T newService) where T : class
        {
            services[typeof(T)] = newService;
            if (newService is ISyntaxHighlightService) RunSyntaxHighlight();
        }

        /// <summary>Loads the document from a stream (plain text, its encoding taken from a byte order mark, else UTF-8);
        /// the stream stays open.</summary>
        public void LoadDocument(Stream stream, DocumentFormat documentFormat)
        {
            using var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true);
            Text = reader.ReadToEnd();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RunSyntaxHighlight();
        }

        /// <summary>A font or colour set before the handle exists is put on the whole text when it is made (Mono),
        /// so the text is coloured again then.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RunSyntaxHighlight();
        }

        private void RunSyntaxHighlight()
        {
            if (highlighting || !(services.TryGetValue(typeof(ISyntaxHighlightService), out var service) && service is ISyntaxHighlightService highlighter)) return;
            highlighting = true;
            try { highlighter.Execute(); }
            finally { highlighting = false; }
        }

        /// <summary>Sets the whole text back to the control's colour, then gives each token's range its colour, keeping
        /// the caret and selection; colouring does not count as a change.</summary>
        internal void Colour(IEnumerable<SyntaxHighlightToken> tokens)
        {
            var wasHighlighting = highlighting;
            highlighting = true;
            int start = SelectionStart, length = SelectionLength, textLength = TextLength;
            try
            {
                SelectAll();
                SelectionColor = ForeColor;
                foreach (var token in tokens)
                {
                    var from = Math.Max(0, Math.Min(token.Start, textLength));
                    var to = Math.Max(from, Math.Min(token.End, textLength));
                    if (to == from || token.Properties?.ForeColor == null) continue;
                    Select(from, to - from);
                    SelectionColor = token.Properties.ForeColor.Value;
                }
            }
            finally
            {
                Select(start, length);
                highlighting = wasHighlighting;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var menu = new RichEditPopupMenu();
            menu.Items.Add((RichEditCommandId.CutSelection, "Cut", SelectionLength > 0 && !ReadOnly, Cut));
            menu.Items.Add((RichEditCommandId.CopySelection, "Copy", SelectionLength > 0, Copy));
            menu.Items.Add((RichEditCommandId.PasteSelection, "Paste", !ReadOnly, () => Paste(DataFormats.GetFormat(DataFormats.UnicodeText))));
            menu.Items.Add((RichEditCommandId.SelectAll, "Select All", TextLength > 0, SelectAll));
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items) strip.Items.Add(item.Caption, null, (s, a) => item.Run()).Enabled = item.Enabled;
            strip.Closed += (s, a) => BeginInvoke(new Action(strip.Dispose));
            strip.Show(this, e.Location);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    using System.Collections.Generic;
    using System.Drawing;

    public enum InsertOptions { MatchDestinationFormatting, KeepSourceFormatting, KeepTextOnly }

    /// <summary>How a highlighted range looks: its text colour (null leaves the control's colour).</summary>
    public class SyntaxHighlightProperties
    {
        public Color? ForeColor { get; set; }
    }

    /// <summary>A range of the document's text (offsets into Document.Text) and how it looks.</summary>
    public class SyntaxHighlightToken
    {
        public SyntaxHighlightToken(int start, int length, SyntaxHighlightProperties properties)
        {
            Start = start;
            Length = length;
            Properties = properties;
        }

        public int Start { get; }
        public int Length { get; }
        public int End => Start + Length;
        public SyntaxHighlightProperties Properties { get; }
    }

    /// <summary>The document of a rich edit control: its text and the colouring of it.</summary>
    public class Document
    {
        private readonly XtraRichEdit.RichEditControl owner;

        internal Document(XtraRichEdit.RichEditControl owner) => this.owner = owner;

        /// <summary>The control's text, the offsets of the tokens refer to it.</summary>
        public string Text => owner.Text;

        /// <summary>Colours the text: every range outside the tokens gets the control's colour again.</summary>
        public void ApplySyntaxHighlight(IEnumerable<SyntaxHighlightToken> tokens) => owner.Colour(tokens);
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId
    {
        None,
        CutSelection,
        CopySelection,
        PasteSelection,
        SelectAll,
        CreateHyperlink,
        IncreaseIndent,
        DecreaseIndent,
        ShowFontForm,
        ShowParagraphForm,
        CreateBookmark,
        NewCommentContentMenu,
        ShowNumberingListForm,
    }
}

namespace DevExpress.XtraRichEdit.Commands.Internal
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class CommandsInternalNamespace { }
}

namespace DevExpress.XtraRichEdit.Model
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class ModelNamespace { }
}

namespace DevExpress.XtraRichEdit.Utils
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class RichEditUtilsNamespace { }
}

namespace DevExpress.XtraRichEdit.Services
{
    /// <summary>Colours the text of a rich edit control; the control calls Execute after each change of its text.</summary>
    public interface ISyntaxHighlightService
    {
        void Execute();
    }
}

namespace DevExpress.XtraRichEdit.Design
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>Settings of the ribbon's font-size editor (designer-only leftover).</summary>
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.UI
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>Settings of the ribbon's review-mode editor (designer-only leftover).</summary>
    public class DisplayForReviewModeComboBox : RepositoryItemComboBox { }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>Settings of the ribbon's border editors (designer-only leftovers).</summary>
    public class RepositoryItemBorderLineStyle : RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemBorderLineWeight : RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemFloatingObjectOutlineWeight : RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }
}
