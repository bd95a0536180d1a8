// Stand-in for the Telerik WinForms controls: the rich-text document model. A RadDocument keeps its
// content in a RichTextBox (the editor shows that box) together with its page size and margins, which
// the RTF it is read from and written to carries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinForms.Documents.Model;

namespace Telerik.WinControls.RichTextEditor.UI
{
    /// <summary>A size in device-independent pixels (1/96 inch).</summary>
    public struct Size
    {
        public Size(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        public double Width { get; }

        public double Height { get; }
    }

    public struct Thickness
    {
        public Thickness(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public double Left { get; }

        public double Top { get; }

        public double Right { get; }

        public double Bottom { get; }
    }

    public class FontFamily
    {
        public FontFamily(string familyName)
        {
            this.Source = familyName;
        }

        public string Source { get; }
    }
}

namespace Telerik.WinForms.Documents.Layout
{
    /// <summary>Page margins in device-independent pixels.</summary>
    public struct Padding
    {
        public Padding(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Left { get; }

        public int Top { get; }

        public int Right { get; }

        public int Bottom { get; }
    }
}

namespace Telerik.WinForms.Documents.Model
{
    using Telerik.WinForms.Documents.Layout;
    using PageSize = Telerik.WinControls.RichTextEditor.UI.Size;

    public class RadDocument
    {
        private const double TwipsPerDip = 15;
        private PageSize pageSize = new PageSize(816, 1056);
        private Padding pageMargin = new Padding(96, 96, 96, 96);
        private readonly List<DocumentPosition> positions = new List<DocumentPosition>();

        public RadDocument()
        {
            this.Box = new DocumentBox();
            this.Box.BorderStyle = BorderStyle.None;
            this.Box.HideSelection = false;
            this.Box.DetectUrls = false;
            this.Selection = new DocumentSelection(this);
        }

        internal RichTextBox Box { get; }

        internal event EventHandler PageSetupChanged;

        public DocumentSelection Selection { get; }

        public PageSize SectionDefaultPageSize
        {
            get { return this.pageSize; }
            set
            {
                this.pageSize = value;
                OnPageSetupChanged();
            }
        }

        public Padding SectionDefaultPageMargin
        {
            get { return this.pageMargin; }
            set
            {
                this.pageMargin = value;
                OnPageSetupChanged();
            }
        }

        private void OnPageSetupChanged()
        {
            if (this.PageSetupChanged != null)
                this.PageSetupChanged(this, EventArgs.Empty);
        }

        // ---- editing ----

        internal DocumentPosition CreatePosition(int offset)
        {
            DocumentPosition position = new DocumentPosition(offset);
            this.positions.Add(position);
            return position;
        }

        internal void ForgetPositions()
        {
            this.positions.Clear();
        }

        /// <summary>Replaces text; the positions handed out move with the text around them.</summary>
        internal void Replace(int start, int length, string text)
        {
            text = (text ?? "").Replace("\r\n", "\n");
            start = Math.Max(0, Math.Min(start, this.Box.TextLength));
            length = Math.Max(0, Math.Min(length, this.Box.TextLength - start));
            this.Box.Select(start, length);
            this.Box.SelectedText = text;
            int delta = text.Length - length;
            foreach (DocumentPosition position in this.positions)
            {
                if (position.Offset >= start + length)
                    position.Offset += delta;
                else if (position.Offset > start)
                    position.Offset = start;
            }
            this.Box.Select(start + text.Length, 0);
        }

        /// <summary>Mono's RichTextBox counts a line break twice in SelectionLength; the selected text is right.</summary>
        private int SelectionLength
        {
            get { return this.Box.SelectedText.Length; }
        }

        internal void Insert(string text)
        {
            Replace(this.Box.SelectionStart, this.SelectionLength, text);
        }

        internal void Delete(bool deletePrevious)
        {
            int start = this.Box.SelectionStart;
            if (this.SelectionLength > 0)
                Replace(start, this.SelectionLength, "");
            else if (deletePrevious && start > 0)
                Replace(start - 1, 1, "");
            else if (!deletePrevious && start < this.Box.TextLength)
                Replace(start, 1, "");
        }

        internal void ChangeFontFamily(string familyName)
        {
            Font font = this.Box.SelectionFont ?? this.Box.Font;
            this.Box.SelectionFont = new Font(familyName, font.SizeInPoints, font.Style);
        }

        // ---- RTF ----

        internal void LoadRtf(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
                return;
            this.Box.Rtf = rtf;
            // the section's own values win over the document's
            Dictionary<string, int> words = new Dictionary<string, int>();
            foreach (Match match in Regex.Matches(rtf, @"\\(paperw|paperh|margl|margr|margt|margb|pgwsxn|pghsxn|marglsxn|margrsxn|margtsxn|margbsxn)(-?\d+)"))
                words[match.Groups[1].Value] = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            int width, height;
            if ((words.TryGetValue("pgwsxn", out width) || words.TryGetValue("paperw", out width))
                && (words.TryGetValue("pghsxn", out height) || words.TryGetValue("paperh", out height)))
                this.pageSize = new PageSize(width / TwipsPerDip, height / TwipsPerDip);
            this.pageMargin = new Padding(
                Margin(words, "marglsxn", "margl", this.pageMargin.Left),
                Margin(words, "margtsxn", "margt", this.pageMargin.Top),
                Margin(words, "margrsxn", "margr", this.pageMargin.Right),
                Margin(words, "margbsxn", "margb", this.pageMargin.Bottom));
        }

        private static int Margin(Dictionary<string, int> words, string section, string document, int current)
        {
            int twips;
            if (words.TryGetValue(section, out twips) || words.TryGetValue(document, out twips))
                return (int)Math.Round(twips / TwipsPerDip);
            return current;
        }

        /// <summary>
        /// Writes the document as RTF: the page size and margins, then each paragraph with its
        /// alignment and the runs of its text, a new run only where the formatting changes.
        /// </summary>
        internal string SaveRtf()
        {
            // The RTF written here carries only the page size, the margins, paragraph alignment,
            // and each run's font, size, bold, italic, underline, strikeout and colour. Telerik's
            // RTF export also writes the rest of its document model, such as tables, lists and
            // images.
            List<ParagraphInfo> paragraphs = ReadParagraphs();
            List<string> fonts = new List<string>();
            List<Color> colors = new List<Color>();
            foreach (ParagraphInfo paragraph in paragraphs)
            {
                foreach (TextRunInfo run in paragraph.Runs)
                    Register(run, fonts, colors);
                Register(paragraph.End, fonts, colors);
            }

            StringBuilder rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl");
            for (int i = 0; i < fonts.Count; i++)
                rtf.Append(@"{\f").Append(i).Append(@"\fnil\fcharset0 ").Append(Escape(fonts[i])).Append(";}");
            rtf.Append(@"}{\colortbl ;");
            foreach (Color color in colors)
                rtf.AppendFormat(CultureInfo.InvariantCulture, @"\red{0}\green{1}\blue{2};", color.R, color.G, color.B);
            rtf.Append("}\r\n");
            int w = Twips(this.pageSize.Width), h = Twips(this.pageSize.Height);
            int l = Twips(this.pageMargin.Left), t = Twips(this.pageMargin.Top), r = Twips(this.pageMargin.Right), b = Twips(this.pageMargin.Bottom);
            rtf.AppendFormat(CultureInfo.InvariantCulture, @"\paperw{0}\paperh{1}\margl{2}\margr{3}\margt{4}\margb{5}", w, h, l, r, t, b);
            rtf.AppendFormat(CultureInfo.InvariantCulture, @"\sectd\pgwsxn{0}\pghsxn{1}\marglsxn{2}\margrsxn{3}\margtsxn{4}\margbsxn{5}", w, h, l, r, t, b);
            rtf.Append("\r\n");
            for (int p = 0; p < paragraphs.Count; p++)
            {
                ParagraphInfo paragraph = paragraphs[p];
                rtf.Append(@"\pard");
                rtf.Append(paragraph.Alignment == HorizontalAlignment.Center ? @"\qc" : paragraph.Alignment == HorizontalAlignment.Right ? @"\qr" : @"\ql");
                TextRunInfo last = null;
                foreach (TextRunInfo run in paragraph.Runs)
                {
                    if (last == null || !run.SameFormat(last))
                        rtf.Append(Codes(run, fonts, colors));
                    rtf.Append(' ').Append(Escape(run.Text));
                    last = run;
                }
                if (paragraph.Runs.Count == 0)
                    rtf.Append(Codes(paragraph.End, fonts, colors));
                if (p < paragraphs.Count - 1)
                    rtf.Append("\\par\r\n");
            }
            rtf.Append("}");
            return rtf.ToString();
        }

        private static int Twips(double dips)
        {
            return (int)Math.Round(dips * TwipsPerDip);
        }

        private static void Register(TextRunInfo run, List<string> fonts, List<Color> colors)
        {
            if (!fonts.Contains(run.FontName))
                fonts.Add(run.FontName);
            if (!colors.Contains(run.Color))
                colors.Add(run.Color);
        }

        private static string Codes(TextRunInfo run, List<string> fonts, List<Color> colors)
        {
            FontStyle style = run.Font.Style;
            return string.Format(CultureInfo.InvariantCulture, @"\f{0}\fs{1}{2}{3}{4}{5}\cf{6}",
                fonts.IndexOf(run.FontName), (int)Math.Round(run.Font.SizeInPoints * 2),
                (style & FontStyle.Bold) != 0 ? @"\b" : @"\b0",
                (style & FontStyle.Italic) != 0 ? @"\i" : @"\i0",
                (style & FontStyle.Underline) != 0 ? @"\ul" : @"\ulnone",
                (style & FontStyle.Strikeout) != 0 ? @"\strike" : @"\strike0",
                colors.IndexOf(run.Color) + 1);
        }

        private static string Escape(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                    escaped.Append('\\').Append(c);
                else if (c == '\t')
                    escaped.Append(@"\tab ");
                else if (c > 127)
                    escaped.Append(@"\u").Append(((short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        /// <summary>The paragraphs of the text with their alignment and formatted runs.</summary>
        internal List<ParagraphInfo> ReadParagraphs()
        {
            RichTextBox box = this.Box;
            int selectionStart = box.SelectionStart, selectionLength = this.SelectionLength;
            string text = box.Text;
            List<ParagraphInfo> paragraphs = new List<ParagraphInfo>();
            int start = 0;
            while (true)
            {
                int end = text.IndexOf('\n', start);
                bool last = end < 0;
                if (last)
                    end = text.Length;
                ParagraphInfo paragraph = new ParagraphInfo();
                box.Select(start, end > start ? 1 : 0);
                paragraph.Alignment = box.SelectionAlignment;
                TextRunInfo run = null;
                for (int i = start; i < end; i++)
                {
                    box.Select(i, 1);
                    TextRunInfo next = new TextRunInfo(box.SelectionFont ?? box.Font, box.SelectionColor, text[i].ToString());
                    if (run != null && run.SameFormat(next))
                        run.Text += next.Text;
                    else
                        paragraph.Runs.Add(run = next);
                }
                if (!last)
                    box.Select(end, 1);
                paragraph.End = run != null ? run : new TextRunInfo(box.SelectionFont ?? box.Font, box.SelectionColor, "");
                paragraphs.Add(paragraph);
                if (last)
                    break;
                start = end + 1;
            }
            box.Select(selectionStart, selectionLength);
            return paragraphs;
        }
    }

    /// <summary>
    /// The document's box. Mono's text box gives all its text the control's font and colour when
    /// either changes (as when the box is placed in a window), or once its window is made if that
    /// came before; a document keeps the fonts of its runs, so the box takes neither.
    /// </summary>
    internal class DocumentBox : RichTextBox
    {
        protected override void OnFontChanged(EventArgs e)
        {
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
        }
    }

    internal class ParagraphInfo
    {
        public HorizontalAlignment Alignment;
        public readonly List<TextRunInfo> Runs = new List<TextRunInfo>();
        /// <summary>The formatting of the paragraph mark (an empty line keeps its height).</summary>
        public TextRunInfo End;
    }

    internal class TextRunInfo
    {
        public TextRunInfo(Font font, Color color, string text)
        {
            this.Font = font;
            this.Color = color.IsEmpty ? Color.Black : Color.FromArgb(color.R, color.G, color.B);
            this.Text = text;
        }

        public Font Font;
        public Color Color;
        public string Text;

        /// <summary>The font the text was given (an RTF font table's, say), even where another draws in its place.</summary>
        public string FontName
        {
            get { return this.Font.OriginalFontName ?? this.Font.Name; }
        }

        public bool SameFormat(TextRunInfo other)
        {
            return this.FontName == other.FontName && this.Font.SizeInPoints == other.Font.SizeInPoints
                && this.Font.Style == other.Font.Style && this.Color == other.Color;
        }
    }

    /// <summary>A place in the document's text, kept in step with edits made through the document.</summary>
    public class DocumentPosition
    {
        internal DocumentPosition(int offset)
        {
            this.Offset = offset;
        }

        internal int Offset { get; set; }
    }

    public class DocumentSelection
    {
        private readonly RadDocument document;
        private int anchor = -1;

        internal DocumentSelection(RadDocument document)
        {
            this.document = document;
        }

        /// <summary>Drops the selection; the caret stays where it is.</summary>
        public void Clear()
        {
            this.anchor = -1;
            this.document.Box.Select(this.document.Box.SelectionStart, 0);
        }

        public void AddSelectionStart(DocumentPosition position)
        {
            this.anchor = position.Offset;
            this.document.Box.Select(position.Offset, 0);
        }

        public void AddSelectionEnd(DocumentPosition position)
        {
            int start = this.anchor >= 0 ? this.anchor : this.document.Box.SelectionStart;
            this.document.Box.Select(Math.Min(start, position.Offset), Math.Abs(position.Offset - start));
        }
    }

    /// <summary>Edits a document at its caret or selection.</summary>
    public class RadDocumentEditor
    {
        private readonly RadDocument document;

        public RadDocumentEditor(RadDocument document)
        {
            this.document = document;
        }

        public void Insert(string text)
        {
            this.document.Insert(text);
        }

        public void ChangeFontFamily(Telerik.WinControls.RichTextEditor.UI.FontFamily fontFamily)
        {
            this.document.ChangeFontFamily(fontFamily.Source);
        }
    }
}

namespace Telerik.WinForms.Documents.TextSearch
{
    public class TextRange
    {
        internal TextRange(DocumentPosition start, DocumentPosition end)
        {
            this.StartPosition = start;
            this.EndPosition = end;
        }

        public DocumentPosition StartPosition { get; }

        public DocumentPosition EndPosition { get; }
    }

    public class DocumentTextSearch
    {
        private readonly RadDocument document;

        public DocumentTextSearch(RadDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Every match of the pattern (a regular expression; a line break is a paragraph end). The
        /// ranges follow later edits, so deleting them one after another deletes each match.
        /// </summary>
        public IEnumerable<TextRange> FindAll(string regex)
        {
            this.document.ForgetPositions();
            List<TextRange> ranges = new List<TextRange>();
            foreach (Match match in Regex.Matches(this.document.Box.Text, regex.Replace("\r\n", "\n")))
            {
                if (match.Length > 0)
                    ranges.Add(new TextRange(this.document.CreatePosition(match.Index), this.document.CreatePosition(match.Index + match.Length)));
            }
            return ranges;
        }
    }
}

namespace Telerik.WinForms.Documents.FormatProviders.Rtf
{
    public class RtfFormatProvider
    {
        public RadDocument Import(string input)
        {
            RadDocument document = new RadDocument();
            document.LoadRtf(input);
            return document;
        }

        public string Export(RadDocument document)
        {
            return document.SaveRtf();
        }

        public void Export(RadDocument document, Stream output)
        {
            // the RTF written is plain ASCII: other characters are escaped
            byte[] bytes = Encoding.ASCII.GetBytes(document.SaveRtf());
            output.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace Telerik.WinForms.Documents.UI.Layers
{
    public static class DefaultUILayers
    {
        public const string HeaderFooterLayer = "HeaderFooterLayer";
    }

    public class UILayerCollection
    {
        private readonly List<string> names = new List<string>();

        /// <summary>
        /// Add is internal here, so a builder derived from UILayersBuilder can only test for layers
        /// and remove them. Telerik's layer collection also lets such a builder add layers of its
        /// own.
        /// </summary>
        internal void Add(string name)
        {
            if (!this.names.Contains(name))
                this.names.Add(name);
        }

        internal void Clear()
        {
            this.names.Clear();
        }

        public bool Contains(string name)
        {
            return this.names.Contains(name);
        }

        public bool Remove(string name)
        {
            return this.names.Remove(name);
        }
    }

    public interface IUILayerContainer
    {
        UILayerCollection UILayers { get; }
    }

    /// <summary>Decides which layers an editor has; the base builder gives the header and footer layer.</summary>
    public class UILayersBuilder
    {
        internal void BuildUILayers(IUILayerContainer container)
        {
            container.UILayers.Clear();
            BuildUILayersOverride(container);
        }

        protected virtual void BuildUILayersOverride(IUILayerContainer uiLayerContainer)
        {
            // The base builder here adds only the header and footer layer. Telerik's base builder
            // adds the editor's whole default set of layers, so in this stub the only effect of an
            // override that calls the base is whether this one layer is present.
            uiLayerContainer.UILayers.Add(DefaultUILayers.HeaderFooterLayer);
        }
    }
}
