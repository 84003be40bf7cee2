/*
 * Gives typed access to two images in the assembly's embedded resources through one shared
 * ResourceManager; a missing name yields null.
 */
using System.Drawing;
using System.Resources;

namespace Mutabakat.Properties
{
    /// <summary>
    /// Resources.resx içindeki görseller.
    /// </summary>
    internal static class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("Mutabakat.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Fenberix_Yazılım_Tabela_1 => (Bitmap)ResourceManager.GetObject("Fenberix_Yazılım_Tabela_1");

        internal static Bitmap Mutabakat => (Bitmap)ResourceManager.GetObject("Mutabakat");
    }
}
