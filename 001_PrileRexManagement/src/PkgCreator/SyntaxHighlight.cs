/*
 * Implements the rich edit control's highlight service: Execute reads the whole document, picks
 * one regex for it and turns every match into a coloured token. In each regex the comment group
 * comes before the string group, and the string group before the keywords. Text that an earlier
 * group has already consumed, such as a keyword inside a string, is therefore not coloured again.
 */
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Services;

namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// Colours the keywords, strings and comments of the script in a script editor. The editor holds PowerShell or
    /// VBScript; a script with $variables or #-comments is read as PowerShell, any other as VBScript.
    /// </summary>
    public class SyntaxHighlight : ISyntaxHighlightService
    {
        /// <summary>
        /// Block comments match lazily up to the first #&gt;, and double-quoted strings may span
        /// lines and take backtick escapes. The keyword lookarounds reject hyphens, so the ForEach
        /// in ForEach-Object is not coloured, while operators such as -eq are.
        /// </summary>
        private static readonly Regex PowerShell = new Regex(
            @"(?<comment><#[\s\S]*?#>|#[^\r\n]*)|(?<string>""(?:`.|""""|[^""])*""|'(?:''|[^'])*')|" +
            @"(?<keyword>(?<![\w-])(?:begin|break|catch|class|continue|data|do|dynamicparam|else|elseif|end|exit|filter|finally|for|foreach|function|if|in|param|process|return|switch|throw|trap|try|until|while)(?![\w-])|" +
            @"-(?:eq|ne|gt|ge|lt|le|like|notlike|match|notmatch|contains|notcontains|in|notin|replace|and|or|not|xor|is|isnot)\b)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex VBScript = new Regex(
            @"(?<comment>'[^\r\n]*|\bRem\b[^\r\n]*)|(?<string>""(?:""""|[^""\r\n])*"")|" +
            @"(?<keyword>\b(?:And|As|ByRef|ByVal|Call|Case|Class|Const|Dim|Do|Each|Else|ElseIf|Empty|End|Eqv|Erase|Error|Exit|Explicit|False|For|Function|Get|If|In|Is|Let|Loop|Mod|New|Next|Not|Nothing|Null|On|Option|Or|Preserve|Private|Property|Public|ReDim|Resume|Select|Set|Step|Sub|Then|To|True|Until|Wend|While|With|Xor)\b)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Without Multiline, ^ matches only at the start of the text, hence the \n alternative for
        /// a # at the start of a later line; a # after code on the same line does not count.
        /// </summary>
        private static readonly Regex PowerShellMarks = new Regex(@"\$\w|(^|\n)\s*#", RegexOptions.Compiled);

        private static readonly SyntaxHighlightProperties KeywordStyle = new SyntaxHighlightProperties { ForeColor = Color.Blue };
        private static readonly SyntaxHighlightProperties StringStyle = new SyntaxHighlightProperties { ForeColor = Color.Brown };
        private static readonly SyntaxHighlightProperties CommentStyle = new SyntaxHighlightProperties { ForeColor = Color.Green };

        private readonly RichEditControl editor;

        public SyntaxHighlight(RichEditControl editor)
        {
            this.editor = editor;
        }

        public void Execute()
        {
            var text = editor.Document.Text;
            var language = PowerShellMarks.IsMatch(text) ? PowerShell : VBScript;
            var tokens = language.Matches(text).Cast<Match>().Select(m => new SyntaxHighlightToken(m.Index, m.Length,
                m.Groups["comment"].Success ? CommentStyle : m.Groups["string"].Success ? StringStyle : KeywordStyle));
            editor.Document.ApplySyntaxHighlight(tokens.ToList());
        }
    }
}
