// Stand-in for DevExpress (not served by any registry): XtraRichEdit's RichEditControl (shows the text of an HTML
// fragment) and RichEditDocumentServer, whose ExportToPdf writes a plain PDF of the document's text (Helvetica,
// WinAnsi encoding plus the Turkish letters, wrapped lines and page breaks). Written from the program's needs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }

    public class RichEditTextAppearance : AppearanceObject { }
    public class RichEditAppearance { public RichEditTextAppearance Text { get; } = new RichEditTextAppearance(); }
    public class RtfExportOptions { public bool ExportTheme { get; set; } }
    public class ExportOptions { public RtfExportOptions Rtf { get; } = new RtfExportOptions(); }
    public class RichEditControlOptions { public ExportOptions Export { get; } = new ExportOptions(); }
    public class SimpleView
    {
        readonly Control owner;
        internal SimpleView(Control owner) { this.owner = owner; }
        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
    }
    public class RichEditViews
    {
        internal RichEditViews(Control owner) { SimpleView = new SimpleView(owner); }
        public SimpleView SimpleView { get; }
    }

    /// <summary>Shows the text of the HTML it is given (line breaks, paragraphs and list items kept), read-only.</summary>
    public class RichEditControl : Control
    {
        readonly RichTextBox box = new RichTextBox { ReadOnly = true, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, DetectUrls = true };
        string html = "";
        public RichEditControl()
        {
            Views = new RichEditViews(box);
            Controls.Add(box);
            Appearance.Text.Changed += (s, e) => { if (Appearance.Text.Options.UseFont && Appearance.Text.Font != null) box.Font = Appearance.Text.Font; };
        }
        /// <summary>
        /// The control shows only the plain text of the HTML, and the getter returns the exact
        /// string last set. DevExpress renders the formatting and returns HTML generated from its
        /// document.
        /// </summary>
        public string HtmlText { get => html; set { html = value ?? ""; box.Text = XtraEditors.HtmlText.ToPlain(html); } }
        /// <summary>
        /// ActiveViewType and the export options are only stored; the view is always a read-only
        /// text box.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViews Views { get; }
    }

    /// <summary>Page margins in document units (1/300 inch), as DevExpress documents use by default.</summary>
    public class SectionMargins
    {
        public float Left { get; set; } = 300;
        public float Right { get; set; } = 300;
        public float Top { get; set; } = 300;
        public float Bottom { get; set; } = 300;
    }
    public class Section { public SectionMargins Margins { get; } = new SectionMargins(); }
    public class Document
    {
        internal string Html = "";
        public List<Section> Sections { get; } = new List<Section> { new Section() };
        public string Text => XtraEditors.HtmlText.ToPlain(Html);
    }

    /// <summary>A document without a window: load HTML, set margins, export the text as PDF.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; } = new Document();
        public string HtmlText { get => Document.Html; set => Document.Html = value ?? ""; }
        public string Text => Document.Text;
        /// <summary>
        /// The PDF holds only the document's text, in Helvetica on A4 pages with the first
        /// section's margins, whereas DevExpress lays out the formatted document, with its fonts,
        /// tables and images, when exporting to PDF.
        /// </summary>
        public void ExportToPdf(Stream stream) => PdfWriter.Write(stream, Document.Text, Document.Sections[0].Margins);
        public void ExportToPdf(string fileName) { using (var f = File.Create(fileName)) ExportToPdf(f); }
        public void Dispose() { }
    }

    /// <summary>A minimal PDF writer: A4 pages of Helvetica 10pt text.</summary>
    static class PdfWriter
    {
        const float PageW = 595.28f, PageH = 841.89f, Size = 10, Leading = 13;
        // Helvetica advance widths (1/1000 em) for the characters 32..126.
        static readonly short[] Widths = {
            278,278,355,556,556,889,667,191,333,333,389,584,278,333,278,278,556,556,556,556,556,556,556,556,556,556,278,278,584,584,584,556,
            1015,667,667,722,722,667,611,778,722,278,500,667,556,833,722,778,667,778,722,667,611,722,667,944,667,667,611,278,278,278,469,556,
            333,556,556,500,556,556,278,556,556,222,222,500,222,833,556,556,556,556,333,500,278,556,500,722,500,500,500,334,260,334,584 };
        // Letters missing from WinAnsi, given codes 1..6 through the font's /Differences.
        const string Extra = "ğĞşŞıİ";
        static readonly Encoding Ansi = Encoding.GetEncoding(1252, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);

        static float Width(string s)
        {
            float w = 0;
            foreach (char c in s) w += c >= 32 && c <= 126 ? Widths[c - 32] : c == 'ı' || c == 'İ' ? 278 : 556;
            return w * Size / 1000;
        }

        static List<List<string>> Paginate(string text, float width, int linesPerPage)
        {
            var pages = new List<List<string>> { new List<string>() };
            void Add(string line) { if (pages[pages.Count - 1].Count >= linesPerPage) pages.Add(new List<string>()); pages[pages.Count - 1].Add(line); }
            foreach (var para in text.Replace("\r", "").Split('\n'))
            {
                var parts = para.Split('\f');
                for (int p = 0; p < parts.Length; p++)
                {
                    if (p > 0 && pages[pages.Count - 1].Count > 0) pages.Add(new List<string>());
                    string line = "";
                    foreach (var word in parts[p].Replace('\t', ' ').Split(' '))
                    {
                        string cand = line.Length == 0 ? word : line + " " + word;
                        if (Width(cand) <= width || line.Length == 0 && Width(word) <= width) { line = cand; continue; }
                        if (line.Length > 0) Add(line);
                        line = word;
                        while (Width(line) > width && line.Length > 1)
                        {   // a word longer than the line is cut
                            int n = line.Length - 1;
                            while (n > 1 && Width(line.Substring(0, n)) > width) n--;
                            Add(line.Substring(0, n));
                            line = line.Substring(n);
                        }
                    }
                    if (parts.Length == 1 || line.Length > 0) Add(line);
                }
            }
            return pages;
        }

        static string Literal(string s)
        {
            var sb = new StringBuilder("(");
            foreach (char c in s)
            {
                int code = Extra.IndexOf(c) + 1;
                if (code == 0) { var b = Ansi.GetBytes(c.ToString()); code = b.Length == 1 ? b[0] : '?'; }
                if (code == '(' || code == ')' || code == '\\') sb.Append('\\').Append((char)code);
                else if (code < 32 || code > 126) sb.Append('\\').Append(Convert.ToString(code, 8).PadLeft(3, '0'));
                else sb.Append((char)code);
            }
            return sb.Append(')').ToString();
        }

        public static void Write(Stream output, string text, SectionMargins m)
        {
            float k = 72f / 300; // document units to points
            float left = m.Left * k, right = m.Right * k, top = m.Top * k, bottom = m.Bottom * k;
            if (left + right > PageW - 72) left = right = 36;
            if (top + bottom > PageH - 72) top = bottom = 36;
            int perPage = Math.Max(1, (int)((PageH - top - bottom) / Leading));
            var pages = Paginate(text ?? "", PageW - left - right, perPage);

            var objects = new List<string>();
            int Obj(string body) { objects.Add(body); return objects.Count; }
            Obj("<< /Type /Catalog /Pages 2 0 R >>");
            Obj(null); // page tree, written once the pages are known
            int font = Obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding " +
                           "/Differences [1 /gbreve /Gbreve /scedilla /Scedilla /dotlessi /Idotaccent] >> >>");
            var kids = new List<int>();
            var inv = CultureInfo.InvariantCulture;
            foreach (var page in pages)
            {
                var c = new StringBuilder();
                c.Append(string.Format(inv, "BT /F1 {0} Tf {1} TL {2:0.##} {3:0.##} Td\n", Size, Leading, left, PageH - top - Size));
                foreach (var line in page) c.Append(Literal(line)).Append(" Tj T*\n");
                c.Append("ET");
                int content = Obj("<< /Length " + Ansi.GetByteCount(c.ToString()) + " >>\nstream\n" + c + "\nendstream");
                kids.Add(Obj(string.Format(inv, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 {2} 0 R >> >> /Contents {3} 0 R >>", PageW, PageH, font, content)));
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.ConvertAll(i => i + " 0 R")) + "] /Count " + kids.Count + " >>";

            var ms = new MemoryStream();
            void Put(string s) { var b = Ansi.GetBytes(s); ms.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++) { offsets.Add(ms.Position); Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            long xref = ms.Position;
            var x = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) x.Append(o.ToString("D10")).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Put(x.ToString());
            ms.Position = 0;
            ms.CopyTo(output);
        }
    }
}
