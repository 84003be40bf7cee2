/*
 * Plain data holder for one row: CariKodu and CariAdi, five amount fields, address, tax and phone
 * fields, GrupKodu, Kod1 to Kod5, CariTipi, SonTarih and S_YEDEK2. The class has no behaviour of
 * its own.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class f_Lannezo_Mutabakat_CariHareket
    {
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        /// <summary>
        /// All five amounts and SonTarih are nullable, so a missing value reads as null rather than
        /// zero; the string fields carry no length or format checks.
        /// </summary>
        public Nullable<decimal> Borc { get; set; }
        public Nullable<decimal> Alacak { get; set; }
        public Nullable<decimal> BorcBakiye { get; set; }
        public Nullable<decimal> AlacakBakiye { get; set; }
        public Nullable<decimal> Bakiye { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        public string CariAdres { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string GrupKodu { get; set; }
        public string Kod1 { get; set; }
        public string Kod2 { get; set; }
        public string Kod3 { get; set; }
        public string Kod4 { get; set; }
        public string Kod5 { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public string CariTipi { get; set; }
        public Nullable<System.DateTime> SonTarih { get; set; }
        public string S_YEDEK2 { get; set; }
    }
}
