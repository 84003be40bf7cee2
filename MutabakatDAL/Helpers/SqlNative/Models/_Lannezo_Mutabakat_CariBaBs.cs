/*
 * Holds one partner's Ba/Bs totals: identity and tax fields, address, group and Kod1 to Kod5
 * codes, contact numbers, and document counts with amounts.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class _Lannezo_Mutabakat_CariBaBs
    {
        public int? IncKeyNo { get; set; }
        public DateTime? OlusturmaTarihi { get; set; }
        public string VergiNo { get; set; }
        public string VergiDairesi { get; set; }
        public string CariKodu { get; set; }
        public string Unvani { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        public string CariAdresi { get; set; }
        public string GrupKodu { get; set; }
        public string Kod1 { get; set; }
        public string Kod2 { get; set; }
        public string Kod3 { get; set; }
        public string Kod4 { get; set; }
        public string Kod5 { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public string CariTipi { get; set; }
        /// <summary>
        /// Counts and amounts are non-nullable int and decimal, so they read 0 when unset, unlike
        /// the nullable double forms in the f_ Ba/Bs models.
        /// </summary>
        public int BaBelgeSayisi { get; set; }
        public decimal BaTutar { get; set; }
        public int BsBelgeSayisi { get; set; }
        public decimal BsTutar { get; set; }
    }
}
