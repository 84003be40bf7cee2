/*
 * Turns an HTML string into PDF bytes. It loads the HTML into a RichEditDocumentServer, sets four
 * margins and exports to an in-memory stream.
 */
using System.IO;
using DevExpress.XtraRichEdit;

namespace MutabakatDAL.Helpers
{
    /// <summary>
    /// HTML mektubu DevExpress zengin metin belgesi üzerinden PDF'e çevirir.
    /// </summary>
    public static class DevExHelper
    {
        public static byte[] GetPdfBytes(string html, float left, float right, float top, float bottom)
        {
            using (var server = new RichEditDocumentServer())
            using (var stream = new MemoryStream())
            {
                server.HtmlText = html;
                // Only the first section gets the given margins, and any later sections keep
                // theirs.
                var margins = server.Document.Sections[0].Margins;
                margins.Left = left;
                margins.Right = right;
                margins.Top = top;
                margins.Bottom = bottom;
                server.ExportToPdf(stream);
                return stream.ToArray();
            }
        }
    }
}
