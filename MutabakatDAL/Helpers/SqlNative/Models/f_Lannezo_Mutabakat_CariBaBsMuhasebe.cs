/*
 * Holds one partner's Ba/Bs row with nullable int counts and double amounts, as the BirMuhasebe
 * model does, but with a non-nullable OlusturmaTarihi.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class f_Lannezo_Mutabakat_CariBaBsMuhasebe
    {
        public int? IncKeyNo { get; set; }
        /// <summary>
        /// With no null state, an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime OlusturmaTarihi { get; set; }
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
        public string CariTipi { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public int? BaBelgeSayisi { get; set; }
        /// <summary>
        /// The double amounts must be converted, for example with a (decimal) cast, before they are
        /// added to the decimal BaTutar and BsTutar of _Lannezo_Mutabakat_CariBaBs.
        /// </summary>
        public double? BaTutar { get; set; }
        public int? BsBelgeSayisi { get; set; }
        public double? BsTutar { get; set; }
    }
}
