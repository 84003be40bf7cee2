/*
 * Names three database objects whose Description holds the script file name; the members take the
 * implicit values 0, 1 and 2.
 */
using System.ComponentModel;

namespace MutabakatDAL.Helpers 
{
    public enum ScriptList
    {
        [Description("scrFncCaHar.txt")]
        _Lannezo_Fnc_Mutabakat_CariHareket,

        [Description("scrFncCaHarAltCariler.txt")]
        _Lannezo_Fnc_Mutabakat_CariHareket_AltCariler,

        [Description("scrCaHarAltCarilerListesi.txt")]
        _Lannezo_Fnc_Mutabakat_CariHareket_AltCarilerListesi
    }
}
