/*
 * Plain data holder pairing Carikod and Cariad values with a file name.
 */
namespace Mutabakat
{
    public class PdfPreview
    {
        public string Carikod { get; set; }
        public string Cariad { get; set; }
        public string FileName { get; set; }
    }
}
