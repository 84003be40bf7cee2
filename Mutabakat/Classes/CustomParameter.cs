namespace Mutabakat.Classes
{
    /// <summary>
    /// Özel parametre yardım tablosunun bir satırı: adı, açıklaması ve sorgusu.
    /// </summary>
    public class CustomParameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Query { get; set; }
    }
}
