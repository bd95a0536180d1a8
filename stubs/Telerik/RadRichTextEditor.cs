// Stand-in for the Telerik WinForms controls: RadRichTextEditor (the document's RichTextBox shown on a
// page of the document's size), its ruler, and RadPrintDocument, which prints the editor's document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Thickness = Telerik.WinControls.RichTextEditor.UI.Thickness;
using Telerik.WinForms.Documents.Model;
using Telerik.WinForms.Documents.UI.Layers;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Unlike Telerik's RadControl, which suspends layout between BeginInit and EndInit, this stub
    /// leaves both methods empty, so every property set in designer code lays out and repaints at
    /// once.
    /// </summary>
    public class RadRichTextEditor : Control, ISupportInitialize
    {
        private RadDocument document;
        private DocumentLayoutMode layoutMode = DocumentLayoutMode.Paged;
        private Thickness padding;
        private Color borderColor = Color.FromArgb(156, 189, 232);

        public RadRichTextEditor()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = Color.FromArgb(214, 219, 233);
            this.RichTextBoxElement = new RichTextBoxElement();
            SetDocument(new RadDocument());
        }

        /// <summary>The document shown; setting one raises DocumentChanged.</summary>
        public RadDocument Document
        {
            get { return this.document; }
            set
            {
                SetDocument(value ?? new RadDocument());
                OnDocumentChanged(EventArgs.Empty);
            }
        }

        public event EventHandler DocumentChanged;

        internal event EventHandler PageLayoutChanged;

        public RichTextBoxElement RichTextBoxElement { get; }

        /// <summary>Paged shows the text on a page of the document's size; Flow fills the control.</summary>
        public DocumentLayoutMode LayoutMode
        {
            get { return this.layoutMode; }
            set
            {
                this.layoutMode = value;
                PerformLayout();
                Invalidate();
            }
        }

        public new Thickness Padding
        {
            get { return this.padding; }
            set
            {
                this.padding = value;
                PerformLayout();
            }
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set
            {
                this.borderColor = value;
                Invalidate();
            }
        }

        // Kept as set: the editor has no comment pane and the box draws its own selection.
        public double CommentPaneMinWidth { get; set; }

        public Color SelectionFill { get; set; }

        /// <summary>The page in client coordinates (the whole control in Flow mode).</summary>
        internal Rectangle PageBounds
        {
            get
            {
                Rectangle client = this.ClientRectangle;
                if (this.layoutMode != DocumentLayoutMode.Paged)
                    return client;
                int width = (int)Math.Round(this.document.SectionDefaultPageSize.Width);
                int height = (int)Math.Round(this.document.SectionDefaultPageSize.Height);
                int x = Math.Max(10, (client.Width - width) / 2);
                return new Rectangle(x, 10, width, height);
            }
        }

        /// <summary>Inserts at the caret, replacing the selection.</summary>
        public void Insert(string text)
        {
            this.document.Insert(text);
        }

        /// <summary>Deletes the selection, or the character before (deletePrevious) or after the caret.</summary>
        public void Delete(bool deletePrevious)
        {
            this.document.Delete(deletePrevious);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected virtual void OnDocumentChanged(EventArgs e)
        {
            if (this.DocumentChanged != null)
                this.DocumentChanged(this, e);
        }

        private void SetDocument(RadDocument value)
        {
            if (this.document != null)
            {
                this.document.PageSetupChanged -= Document_PageSetupChanged;
                this.Controls.Remove(this.document.Box);
            }
            this.document = value;
            this.document.PageSetupChanged += Document_PageSetupChanged;
            this.Controls.Add(this.document.Box);
            PerformLayout();
            Invalidate();
        }

        private void Document_PageSetupChanged(object sender, EventArgs e)
        {
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (this.document == null)
                return;
            Rectangle page = this.PageBounds;
            Rectangle text;
            if (this.layoutMode == DocumentLayoutMode.Paged)
            {
                Telerik.WinForms.Documents.Layout.Padding margin = this.document.SectionDefaultPageMargin;
                text = Rectangle.FromLTRB(page.Left + margin.Left + (int)this.padding.Left, page.Top + margin.Top + (int)this.padding.Top,
                    page.Right - margin.Right - (int)this.padding.Right, page.Bottom - margin.Bottom - (int)this.padding.Bottom);
            }
            else
                text = Rectangle.FromLTRB(page.Left + 1 + (int)this.padding.Left, page.Top + 1 + (int)this.padding.Top,
                    page.Right - 1 - (int)this.padding.Right, page.Bottom - 1 - (int)this.padding.Bottom);
            this.document.Box.Bounds = new Rectangle(text.X, text.Y, Math.Max(1, text.Width), Math.Max(1, text.Height));
            if (this.PageLayoutChanged != null)
                this.PageLayoutChanged(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle page = this.PageBounds;
            e.Graphics.FillRectangle(Brushes.White, page);
            using (Pen pen = new Pen(this.borderColor))
                e.Graphics.DrawRectangle(pen, page.X, page.Y, page.Width - 1, page.Height - 1);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.document.Box.Focus();
        }
    }

    public class RichTextBoxElement : IUILayerContainer
    {
        private UILayersBuilder builder;

        internal RichTextBoxElement()
        {
            this.UILayers = new UILayerCollection();
            this.UILayersBuilder = new UILayersBuilder();
        }

        /// <summary>The editor's layers. The editor draws no header or footer whether or not it has that layer.</summary>
        public UILayerCollection UILayers { get; }

        public UILayersBuilder UILayersBuilder
        {
            get { return this.builder; }
            set
            {
                this.builder = value;
                if (value != null)
                    value.BuildUILayers(this);
            }
        }
    }

    /// <summary>Rulers in inches along the top and left of the editor it holds, marking the page and its margins.</summary>
    public class RadRichTextEditorRuler : Control, ISupportInitialize
    {
        private const int RulerSize = 29;
        private RadRichTextEditor editor;

        public RadRichTextEditorRuler()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = SystemColors.Control;
        }

        public RadRichTextEditor AssociatedRichTextBox
        {
            get { return this.editor; }
            set
            {
                if (this.editor != null)
                    this.editor.PageLayoutChanged -= Editor_PageLayoutChanged;
                this.editor = value;
                if (this.editor != null)
                    this.editor.PageLayoutChanged += Editor_PageLayoutChanged;
                PerformLayout();
                Invalidate();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void Editor_PageLayoutChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (this.editor != null && this.editor.Parent == this)
                this.editor.Bounds = new Rectangle(RulerSize, RulerSize, Math.Max(1, this.Width - RulerSize), Math.Max(1, this.Height - RulerSize));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.editor == null || this.editor.Parent != this)
                return;
            Graphics g = e.Graphics;
            Rectangle page = this.editor.PageBounds;
            page.Offset(this.editor.Left, this.editor.Top);
            Telerik.WinForms.Documents.Layout.Padding margin = this.editor.Document.SectionDefaultPageMargin;
            // the page between its margins is white; ticks every eighth of an inch (96 pixels an inch)
            g.FillRectangle(Brushes.White, page.Left + margin.Left, 4, Math.Max(0, page.Width - margin.Left - margin.Right), RulerSize - 8);
            g.FillRectangle(Brushes.White, 4, page.Top + margin.Top, RulerSize - 8, Math.Max(0, page.Height - margin.Top - margin.Bottom));
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                for (int i = 0; i * 12 <= page.Width; i++)
                {
                    int x = page.Left + i * 12;
                    int length = i % 8 == 0 ? 8 : i % 4 == 0 ? 6 : 3;
                    g.DrawLine(Pens.Gray, x, RulerSize - 4 - length, x, RulerSize - 4);
                    if (i % 8 == 0 && i > 0)
                        g.DrawString((i / 8).ToString(), font, Brushes.Black, x - 4, 2);
                }
                for (int i = 0; i * 12 <= page.Height; i++)
                {
                    int y = page.Top + i * 12;
                    int length = i % 8 == 0 ? 8 : i % 4 == 0 ? 6 : 3;
                    g.DrawLine(Pens.Gray, RulerSize - 4 - length, y, RulerSize - 4, y);
                    if (i % 8 == 0 && i > 0)
                        g.DrawString((i / 8).ToString(), font, Brushes.Black, 2, y - 6);
                }
            }
        }
    }

    /// <summary>
    /// Telerik's RadPrintWatermark carries the watermark's text and image settings; this stub has
    /// no members, so a watermark assigned here can hold nothing.
    /// </summary>
    public class RadPrintWatermark
    {
    }

    /// <summary>
    /// Prints the document of the associated editor on pages of the document's size and margins,
    /// wrapping each paragraph's formatted runs to the page width.
    /// </summary>
    public class RadPrintDocument : PrintDocument
    {
        private List<PrintLine> lines;
        private int nextLine;

        public object AssociatedObject { get; set; }

        // Kept as set: no header, footer or watermark text is given to print.
        public Font HeaderFont { get; set; }

        public Font FooterFont { get; set; }

        public RadPrintWatermark Watermark { get; set; }

        private RadDocument Document
        {
            get
            {
                // Only an editor is printed here. Telerik accepts any IPrintable, a RadGridView
                // for one, as AssociatedObject. In this stub any other object leaves the document
                // null, so OnPrintPage returns at once and a single blank page comes out.
                RadRichTextEditor editor = this.AssociatedObject as RadRichTextEditor;
                return editor == null ? null : editor.Document;
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            this.lines = null;
            this.nextLine = 0;
            RadDocument document = this.Document;
            if (document != null)
            {
                // page units are hundredths of an inch, document units 1/96 inch
                this.DefaultPageSettings.PaperSize = new PaperSize("Custom", Hundredths(document.SectionDefaultPageSize.Width), Hundredths(document.SectionDefaultPageSize.Height));
                this.DefaultPageSettings.Landscape = false;
                Telerik.WinForms.Documents.Layout.Padding margin = document.SectionDefaultPageMargin;
                this.DefaultPageSettings.Margins = new Margins(Hundredths(margin.Left), Hundredths(margin.Right), Hundredths(margin.Top), Hundredths(margin.Bottom));
            }
            base.OnBeginPrint(e);
        }

        private static int Hundredths(double dips)
        {
            return (int)Math.Round(dips * 100 / 96);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            RadDocument document = this.Document;
            if (document == null)
                return;
            Rectangle bounds = e.MarginBounds;
            if (this.lines == null)
                this.lines = Layout(document.ReadParagraphs(), e.Graphics, bounds.Width);
            float y = bounds.Top;
            GraphicsState state = e.Graphics.Save();
            // Mono's printer graphics draw text 100/72 too large, its place included; a scale evens it out
            if (Type.GetType("Mono.Runtime") != null && e.Graphics.PageUnit == GraphicsUnit.Display && !(this.PrintController is PreviewPrintController))
                e.Graphics.ScaleTransform(72f / 100f, 72f / 100f);
            while (this.nextLine < this.lines.Count)
            {
                PrintLine line = this.lines[this.nextLine];
                if (y + line.Height > bounds.Bottom && y > bounds.Top)
                    break;
                foreach (PrintPiece piece in line.Pieces)
                {
                    using (Brush brush = new SolidBrush(piece.Color))
                        e.Graphics.DrawString(piece.Text, piece.Font, brush, bounds.Left + line.Offset + piece.X, y + line.Ascent - piece.Ascent, StringFormat.GenericTypographic);
                }
                y += line.Height;
                this.nextLine++;
            }
            e.Graphics.Restore(state);
            e.HasMorePages = this.nextLine < this.lines.Count;
        }

        private static List<PrintLine> Layout(List<ParagraphInfo> paragraphs, Graphics graphics, float width)
        {
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            List<PrintLine> lines = new List<PrintLine>();
            foreach (ParagraphInfo paragraph in paragraphs)
            {
                List<PrintLine> paragraphLines = new List<PrintLine>();
                PrintLine line = new PrintLine();
                paragraphLines.Add(line);
                foreach (TextRunInfo run in paragraph.Runs)
                {
                    foreach (Match word in Regex.Matches(run.Text, @"\S+\s*|\s+"))
                    {
                        float wordWidth = graphics.MeasureString(word.Value, run.Font, PointF.Empty, format).Width;
                        float inkWidth = graphics.MeasureString(word.Value.TrimEnd(), run.Font, PointF.Empty, format).Width;
                        if (line.Pieces.Count > 0 && line.Width + inkWidth > width)
                        {
                            line = new PrintLine();
                            paragraphLines.Add(line);
                        }
                        line.Add(new PrintPiece(word.Value, run.Font, run.Color, line.Width, wordWidth, graphics));
                    }
                }
                if (line.Pieces.Count == 0)
                    line.Add(new PrintPiece("", paragraph.End.Font, paragraph.End.Color, 0, 0, graphics));
                foreach (PrintLine l in paragraphLines)
                {
                    float free = Math.Max(0, width - l.Width);
                    l.Offset = paragraph.Alignment == HorizontalAlignment.Center ? free / 2 : paragraph.Alignment == HorizontalAlignment.Right ? free : 0;
                }
                lines.AddRange(paragraphLines);
            }
            return lines;
        }

        private class PrintPiece
        {
            public PrintPiece(string text, Font font, Color color, float x, float width, Graphics graphics)
            {
                this.Text = text;
                this.Font = font;
                this.Color = color;
                this.X = x;
                this.Width = width;
                // measured rather than Font.GetHeight, which ignores the page scale under Mono
                this.Height = graphics.MeasureString("Ag", font, PointF.Empty, StringFormat.GenericTypographic).Height;
                FontFamily family = font.FontFamily;
                this.Ascent = this.Height * family.GetCellAscent(font.Style) / family.GetLineSpacing(font.Style);
            }

            public readonly string Text;
            public readonly Font Font;
            public readonly Color Color;
            public readonly float X;
            public readonly float Width;
            public readonly float Height;
            public readonly float Ascent;
        }

        private class PrintLine
        {
            public readonly List<PrintPiece> Pieces = new List<PrintPiece>();
            public float Width;
            public float Height;
            public float Ascent;
            public float Offset;

            public void Add(PrintPiece piece)
            {
                this.Pieces.Add(piece);
                this.Width = piece.X + piece.Width;
                float descent = Math.Max(this.Height - this.Ascent, piece.Height - piece.Ascent);
                this.Ascent = Math.Max(this.Ascent, piece.Ascent);
                this.Height = this.Ascent + descent;
            }
        }
    }
}
