/*
 * Extends the _Lannezo_Mutabakat_CariBaBs model with Mail and GonderimDurumu string properties.
 */
using MutabakatDAL.Helpers.SqlNative.Models;

namespace Mutabakat.GridModels
{
    public class grd_BaBs : _Lannezo_Mutabakat_CariBaBs
    {
        public string Mail { get; set; }

        public string GonderimDurumu { get; set; }
    }
}
