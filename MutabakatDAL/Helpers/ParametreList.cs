/*
 * Keys a parameter by the number 1000, with its help text in Description and its default "0" in
 * DefaultValue.
 */
using System.ComponentModel;

namespace MutabakatDAL.Helpers
{
    public enum ParametreList
    {
        [Description("Netsis üzerinde carilerinizi birbirine bağlar iseniz Mutabakat üzerinde kayıtlar tek satırda görünür.")]
        [DefaultValue("0")]
        ce_BagliCarileriTekGoster = 1000,
    }
}
