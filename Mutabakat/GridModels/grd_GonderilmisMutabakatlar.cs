/*
 * Extends the _Lannezo_Mutabakat_Log model with extra string properties for address, location,
 * mail, phone and fax.
 */
using MutabakatDAL.Helpers.SqlNative.Models;

namespace Mutabakat.GridModels
{
    public class grd_GonderilmisMutabakatlar : _Lannezo_Mutabakat_Log
    {
        public string CariAdres { get; set; }
        public string CarIl { get; set; }
        public string CariIlce { get; set; }

        public string Mail { get; set; }
        public string CariTel { get; set; }
        public string CariFax { get; set; }

        public string EvrakGerekliMiText { get; set; }

        /// <summary>
        /// Donem is a plain string, so no date format or range check applies here.
        /// </summary>
        public string Donem { get; set; }
    }
}
