using System;

namespace Mutabakat
{
    /// <summary>
    /// One recipient of a reconciliation letter: identity and contact data, balances, and Ba/Bs
    /// totals with document counts for the period.
    /// </summary>
    public class GonderimBilgisi
    {
        /// <summary>
        /// Cari kodu
        /// </summary>
        public string CariKodu { get; set; }

        /// <summary>
        /// Unvan
        /// </summary>
        public string CariAdi { get; set; }
        /// <summary>
        /// Cari adres
        /// </summary>
        public string CariAdres { get; set; }
        /// <summary>
        /// Cari Il
        /// </summary>
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        /// <summary>
        /// VD
        /// </summary>
        public string VergiDairesi { get; set; }
        /// <summary>
        /// VN
        /// </summary>
        public string VergiNo { get; set; }
        /// <summary>
        /// Gonderilecek Mail
        /// </summary>
        public string Mail { get; set; }
        /// <summary>
        /// Telefon
        /// </summary>
        public string Telefon { get; set; }
        /// <summary>
        /// Faks numarası
        /// </summary>
        public string Faks { get; set; }
        /// <summary>
        /// Alacak Bakiye
        /// </summary>
        public decimal AlacakBakiye { get; set; }

        /// <summary>
        /// Borc Bakiye
        /// </summary>
        public decimal BorcBakiye { get; set; }

        /// <summary>
        /// The period setters are internal, so only code in this assembly can set the Ba/Bs start
        /// and end dates.
        /// </summary>
        public DateTime? BaBsBaslangic { get; internal set; }

        public DateTime? BaBsBitis { get; internal set; }

        public decimal BaTutar { get; set; }

        public decimal BsTutar { get; set; }

        public int BaBelgeSayisi { get; set; }

        public int BsBelgeSayisi { get; set; }

        /// <summary>
        /// Benzersiz mutabakatcari bilgisi için kullanılan alan
        /// </summary>
        public string BenzersizId { get; set; }
    }
}
