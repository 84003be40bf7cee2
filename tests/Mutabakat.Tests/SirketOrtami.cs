using System.IO;
using MutabakatDAL.Helpers;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Programın ilk kullanımda yaptığı gibi sunucuyu ve şirketi (merkez şube) ayarlar; şirket kurulumu bir kez çalışır.
    /// Testler çıktı klasöründe çalışır: scr*.txt, şablonlar ve cfgMutabakat.xml orada durur.
    /// </summary>
    public class SirketOrtami
    {
        public SirketOrtami()
        {
            Directory.SetCurrentDirectory(FileOperation.GetExePath());
            File.Copy("cfgMutabakat.xml", "cfgMutabakat.ilk.xml", true);
            Assert.True(new frmServerAyarla().BaglantiKaydet(TestOrtami.SqlSunucu, "sa", "sifre"));
            SirketSec(0);
        }

        public static void SirketSec(int subeKodu)
        {
            _eSessions.Sirket = TestOrtami.Sirket;
            _eSessions.ActiveSirketConnectionString = TestOrtami.SirketBaglantisi;
            _eSessions.SubeKodu = subeKodu;
            Helpers.FastMethods.SirketTablesAndParametersInitialize(TestOrtami.Sirket, subeKodu.ToString());
        }
    }

    [CollectionDefinition("Sirket")]
    public class SirketKoleksiyonu : ICollectionFixture<SirketOrtami> { }
}
