/*
 * Converts text between Turkish letters and substitute letters with chained string replacements:
 * ReplaceToSqlChar swaps Ğ, Ş, İ, ğ, ş and ı for Ð, Þ, Ý, ð, þ and ý, and ReplaceToOriginal swaps
 * them back.
 */
namespace Mutabakat
{
    public static class TrkHelper
    {
        /// <summary>
        /// Each Replace scans the whole string and returns a new one, so "Şişli" becomes "Þiþli"; a
        /// null text throws on the first Replace.
        /// </summary>
        public static string ReplaceToSqlChar(this string text)
        {
            text = text.Replace("Ğ", "Ð");
            text = text.Replace("Ü", "Ü");
            text = text.Replace("Ş", "Þ");
            text = text.Replace("İ", "Ý");
            text = text.Replace("Ö", "Ö");
            text = text.Replace("Ç", "Ç");
            text = text.Replace("I", "I");

            text = text.Replace("ğ", "ð");
            text = text.Replace("ü", "ü");
            text = text.Replace("ş", "þ");
            text = text.Replace("i", "i");
            text = text.Replace("ö", "ö");
            text = text.Replace("ç", "ç");
            text = text.Replace("ı", "ý");
            return text;
        }
        /// <summary>
        /// Called as TrkHelper.ReplaceToOriginal(text), not as an extension; input that already
        /// held Ð, Þ or Ý before ReplaceToSqlChar comes back with Turkish letters.
        /// </summary>
        public static string ReplaceToOriginal(string text)
        {
            text = text.Replace("Ð", "Ğ");
            text = text.Replace("Ü", "Ü");
            text = text.Replace("Þ", "Ş");
            text = text.Replace("Ý", "İ");
            text = text.Replace("Ö", "Ö");
            text = text.Replace("Ç", "Ç");
            text = text.Replace("I", "I");

            text = text.Replace("ð", "ğ");
            text = text.Replace("ü", "ü");
            text = text.Replace("þ", "ş");
            text = text.Replace("i", "i");
            text = text.Replace("ö", "ö");
            text = text.Replace("ç", "ç");
            text = text.Replace("ý", "ı");
            return text;
        }
    }
}
