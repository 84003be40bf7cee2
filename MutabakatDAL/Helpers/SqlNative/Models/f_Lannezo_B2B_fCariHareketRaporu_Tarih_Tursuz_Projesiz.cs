/*
 * Plain data holder for one row; its two dates and three amounts are nullable, so readers must
 * handle null.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class f_Lannezo_B2B_fCariHareketRaporu_Tarih_Tursuz_Projesiz
    {
        public string CARI_KOD { get; set; }
        public Nullable<DateTime> TARIH { get; set; }
        public string BELGE_NO { get; set; }
        public string ACIKLAMA { get; set; }
        public Nullable<DateTime> VADE_TARIHI { get; set; }
        public Nullable<decimal> BORC { get; set; }
        public Nullable<decimal> ALACAK { get; set; }
        /// <summary>
        /// BAKIYE is double while BORC and ALACAK are decimal, so arithmetic across them needs an
        /// explicit conversion.
        /// </summary>
        public Nullable<double> BAKIYE { get; set; }
    }
}
