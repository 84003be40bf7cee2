/*
 * Adds Mail and GonderimDurumu string properties to the inherited f_Lannezo_Mutabakat_CariHareket
 * model.
 */
using MutabakatDAL.Helpers.SqlNative.Models;

namespace Mutabakat.GridModels
{
    public class grd_CariHesap : f_Lannezo_Mutabakat_CariHareket
    {
        public string Mail { get; set; }

        public string GonderimDurumu { get; set; }
    }
}
