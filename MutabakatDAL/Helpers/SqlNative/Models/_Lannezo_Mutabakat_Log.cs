/*
 * Records one reconciliation entry: the partner, current-account amounts (ChBorc, ChAlacak,
 * ChTutar) and Ba/Bs counts and amounts, then status, resend, reply and closing data with their
 * dates. Most fields are nullable, so values left unset stay null rather than 0.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class _Lannezo_Mutabakat_Log
    {
        public int id { get; set; }
        public Guid? Guid { get; set; }
        public int? IncKeyNo { get; set; }
        public DateTime? OlusturmaTarihi { get; set; }

        public string Aciklama { get; set; }
        public DateTime? Tarih { get; set; }
        
        public string Tur { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public decimal? ChBorc { get; set; }
        public decimal? ChAlacak { get; set; }
        public decimal? ChTutar { get; set; }
        public int? BaBelgeAdet { get; set; }
        public decimal? BaTutar { get; set; }
        public int? BsBelgeAdet { get; set; }
        public decimal? BsTutar { get; set; }
        public string Durumu { get; set; }
        public DateTime? TekrarGondermeTarihi { get; set; }
        public string Cevaplayan { get; set; }
        public string CevapAciklama { get; set; }
        public DateTime? CevaplananTarih { get; set; }
        public DateTime? KapatmaTarihi { get; set; }
        /// <summary>
        /// EvrakGerekliMi and SubeKodu are non-nullable, so they read false and 0 when not set.
        /// </summary>
        public bool EvrakGerekliMi { get; set; }
        public int SubeKodu { get; set; }
        public string CevaplayanIP { get; set; }
        public DateTime? BaBsBaslangicTarihi { get; set; }
        public DateTime? BaBsBitisTarihi { get; set; }
        public string dizaynHtmlKodu { get; set; }
    }
}
