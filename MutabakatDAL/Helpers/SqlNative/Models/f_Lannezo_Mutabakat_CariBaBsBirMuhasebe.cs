/*
 * Reads Ba/Bs rows with one partner's identity, tax, address, group codes, contacts, and counts
 * with amounts; unlike f_Lannezo_Mutabakat_CariBaBsMuhasebe, OlusturmaTarihi is nullable here.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    /// <summary>
    /// Same columns as _Lannezo_Mutabakat_CariBaBs, but counts and amounts are nullable and use
    /// double. Convert explicitly before mixing with the decimal model.
    /// </summary>
    public class f_Lannezo_Mutabakat_CariBaBsBirMuhasebe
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
        /// A null count or amount must be resolved before summing, since adding null to an int? or
        /// double? gives null; for example, 5 + null is null.
        /// </summary>
        public int? BaBelgeSayisi { get; set; }
        public double? BaTutar { get; set; }
        public int? BsBelgeSayisi { get; set; }
        public double? BsTutar { get; set; }
    }
}
