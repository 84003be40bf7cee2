/*
 * Integration tests against the seeded company database that check the SQL-backed results for
 * balances, currency balances, statements, BA/BS rows, mail-address lookup and letter filling.
 * Most calls read the static _eSessions settings, so Oturum must set company, connection, branch
 * and head-branch flag before them. Tests that change stored parameters or session values put them
 * back, mostly in finally blocks. The class shares the Sirket collection with the form tests, so
 * xUnit never runs them in parallel over the same database and static session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Mutabakat.Helpers;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.Repository;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Mutabakat verisi: scr*.txt betiklerinin bakiye, döviz, ekstre ve BA/BS sonuçları, mail adresleri ve
    /// mektup tasarımları. Beklenen tutarlar stubs/SqlServer/seed.sql'den elle hesaplandı.
    /// </summary>
    [Collection("Sirket")]
    public class MutabakatVerisiTests
    {
        /// <summary>
        /// Base date for the balance queries; the repository moves it to month end, so movements
        /// later in that month still count.
        /// </summary>
        private static readonly DateTime Kasim2025 = new DateTime(2025, 11, 5);

        /// <summary>
        /// Writes static session fields that every other test also reads; it changes global state,
        /// not a per-test copy.
        /// </summary>
        private static void Oturum(int subeKodu, bool merkez)
        {
            _eSessions.Sirket = TestOrtami.Sirket;
            _eSessions.ActiveSirketConnectionString = TestOrtami.SirketBaglantisi;
            _eSessions.SubeKodu = subeKodu;
            _eSessions.ceMerkezSubeOlarakCalis = merkez;
        }

        /// <summary>
        /// Arguments after the date are the zero-balance option (0, 1 or 2 here), a month count of
        /// 3, the branch, the head-branch flag and the grouping of linked accounts. ToDictionary
        /// throws if one account code comes back twice, so every call also checks that each account
        /// yields a single row.
        /// </summary>
        private static Dictionary<string, f_Lannezo_Mutabakat_CariHareket> Bakiyeler(int sifirlar, int sube, bool merkez, bool grupla) =>
            new CariHesapRepository(TestOrtami.SirketBaglantisi).CariHareketGetir(Kasim2025, sifirlar, 3, sube, merkez, grupla).ToDictionary(h => h.CariKodu);

        /// <summary>
        /// Calls the BA/BS table-valued function for a whole year; the end is one second before the
        /// next year, so the whole last day is inside the range and the next year's first instant
        /// is not.
        /// </summary>
        private static List<_Lannezo_Mutabakat_CariBaBs> BaBs(int sube, decimal limit)
        {
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                sql.AddParameter("@ilkTarih", new DateTime(2025, 1, 1), SqlDbType.DateTime);
                sql.AddParameter("@sonTarih", new DateTime(2026, 1, 1).AddSeconds(-1), SqlDbType.DateTime);
                sql.AddParameter("@SUBEKODU", sube, SqlDbType.Int);
                // The limit parameter is built by hand so that it has an explicit precision and
                // scale rather than ones inferred from the value.
                sql.AddParameter(new SqlParameter("@LIMIT", SqlDbType.Decimal) { Precision = 18, Scale = 2, Value = limit });
                return sql.ExecuteQuery("SELECT * FROM [dbo].[_Lannezo_Mutabakat_CariBaBs](@ilkTarih, @sonTarih, @SUBEKODU, @LIMIT)").ToList<_Lannezo_Mutabakat_CariBaBs>();
            }
        }

        /// <summary>
        /// Opens its own connection for each statement without a transaction, so the change is
        /// committed before the code under test reads it over its own connections.
        /// </summary>
        private static void Calistir(string sql, params SqlParameter[] parametreler)
        {
            using (var baglanti = new SqlConnection(TestOrtami.SirketBaglantisi))
            using (var komut = new SqlCommand(sql, baglanti))
            {
                komut.Parameters.AddRange(parametreler);
                baglanti.Open();
                komut.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CariBakiyeler_SifirlarSubeVeBagliCariSecenekleri()
        {
            // Merkez şube olarak: Kasım sonuna kadarki hareketler (baz tarihi ayın sonuna taşınır: 18.11 faturası dahil).
            var sifirsiz = Bakiyeler(0, 0, true, false);
            // Option 0 leaves out accounts with a zero balance.
            Assert.Equal(new[] { "120.01.001", "120.01.002", "120.01.002.01", "120.01.003", "120.02.001", "320.01.001" }, sifirsiz.Keys.OrderBy(k => k));
            Assert.Equal(84100m, sifirsiz["120.01.001"].Borc);
            Assert.Equal(65000m, sifirsiz["120.01.001"].Alacak);
            // 19100 is the 84100 debit minus the 65000 credit.
            Assert.Equal(19100m, sifirsiz["120.01.001"].BorcBakiye);
            Assert.Equal("ÖZTÜRK İNŞAAT LTD. ŞTİ.", sifirsiz["120.01.001"].CariAdi);
            Assert.Equal(4650m, sifirsiz["120.01.002"].Bakiye);
            Assert.Equal(440500m, sifirsiz["120.02.001"].Bakiye);
            // A negative balance is a credit: -43400 shows as a 43400 credit balance and a zero
            // debit balance.
            Assert.Equal(-43400m, sifirsiz["320.01.001"].Bakiye);
            Assert.Equal(43400m, sifirsiz["320.01.001"].AlacakBakiye);
            Assert.Equal(0m, sifirsiz["320.01.001"].BorcBakiye);
            Assert.Equal(new DateTime(2025, 10, 14), sifirsiz["320.01.001"].SonTarih);

            var sifirli = Bakiyeler(1, 0, true, false);
            // Option 1 keeps zero balances, which gives 8 rows instead of 6; 320.01.002 is one of
            // the added rows, with balance 0.
            Assert.Equal(8, sifirli.Count);
            Assert.Equal(0m, sifirli["320.01.002"].Bakiye);
            // Son 3 ayda (Eylül-Kasım) hareketi olanlar.
            Assert.Equal(new[] { "120.01.001", "120.01.002", "120.02.001", "320.01.001" }, Bakiyeler(2, 0, true, false).Keys.OrderBy(k => k));

            // Tek şube: yalnız o şubenin hareketleri ve carileri.
            Assert.Equal(new[] { "120.01.001", "120.01.002", "120.01.002.01", "120.02.001", "320.01.001" }, Bakiyeler(1, 0, false, false).Keys.OrderBy(k => k));
            // As a non-head branch, branch 1 sees only its own accounts, and none of them appear
            // in the branch 0 list above.
            var sube1 = Bakiyeler(1, 1, false, false);
            Assert.Equal(new[] { "120.01.002.02", "120.01.003", "320.01.002" }, sube1.Keys.OrderBy(k => k));
            Assert.Equal(11940m, sube1["120.01.003"].Bakiye);

            // Bağlı cariler ana cariye toplanır, kendileri listelenmez.
            var toplu = Bakiyeler(1, 0, true, true);
            // The 8 rows minus the two accounts linked under 120.01.002 leaves 6.
            Assert.Equal(6, toplu.Count);
            Assert.False(toplu.ContainsKey("120.01.002.01") || toplu.ContainsKey("120.01.002.02"));
            // The main account's debit and balance now include its linked accounts: 10450 here
            // against its own 4650 ungrouped. 120.01.001 has no linked accounts and keeps 19100.
            Assert.Equal(100890m, toplu["120.01.002"].Borc);
            Assert.Equal(10450m, toplu["120.01.002"].Bakiye);
            Assert.Equal(19100m, toplu["120.01.001"].Bakiye);
        }

        [Fact]
        public void DovizBakiyeleri_BazTarihiVeSubeyeGore()
        {
            // The currency lookups take the branch and the head-branch flag from the session
            // rather than from arguments.
            Oturum(0, false);
            // Verilen tarih olduğu gibi: 17.04 havalesinden önce 10.000 EUR borç.
            var gunluk = FastMethods.GetCariDovizHareketleriGetir("120.02.001", new DateTime(2025, 4, 16));
            Assert.Equal(1, gunluk.Rows.Count);
            Assert.Equal("EUR", gunluk.Rows[0]["PARABIRIMI"]);
            // TARIH comes back as day.month.year text, not as a DateTime.
            Assert.Equal("16.04.2025", gunluk.Rows[0]["TARIH"]);
            Assert.Equal(10000m, gunluk.Rows[0]["BORÇ"]);
            Assert.Equal(0m, gunluk.Rows[0]["ALACAK"]);
            // Ay sonuna taşınan tarih: 6.000 EUR havale düşülür.
            var aySonu = FastMethods.BirdenFazlaDoviziHareketleriGetir(new DateTime(2025, 4, 16), "120.02.001");
            // Moved to month end, the later 6000 EUR transfer is included: 10000 - 6000 = 4000.
            Assert.Equal(4000m, aySonu.Rows[0]["BORÇ"]);
            Assert.Equal("30.04.2025", aySonu.Rows[0]["TARIH"]);
            // An account with no foreign-currency movements gives an empty table rather than an
            // error.
            Assert.Equal(0, FastMethods.GetCariDovizHareketleriGetir("120.01.001", new DateTime(2025, 12, 31)).Rows.Count);

            Oturum(1, false);
            // As a non-head branch, branch 1 gets nothing for this account. With the head flag
            // set, the same branch sees every branch's movements up to the later date, a 15000
            // debit.
            Assert.Equal(0, FastMethods.BirdenFazlaDoviziHareketleriGetir(new DateTime(2026, 2, 28), "120.02.001").Rows.Count);
            Oturum(1, true);
            Assert.Equal(15000m, FastMethods.BirdenFazlaDoviziHareketleriGetir(new DateTime(2026, 2, 28), "120.02.001").Rows[0]["BORÇ"]);
            // Not in a finally block: if an earlier assertion fails, the session keeps branch 1
            // until the next Oturum call.
            Oturum(0, false);
        }

        [Fact]
        public void CariEkstre_DevirSatiriVeYuruyenBakiye()
        {
            Oturum(0, false);
            var ekstre = FastMethods.GetCariExtreData("120.01.001", new DateTime(2025, 3, 1), new DateTime(2026, 1, 1).AddSeconds(-1));
            Assert.Equal(3, ekstre.Rows.Count);
            // The first row is a carry-forward built from the movements before the start date:
            // 60500 debit and 35000 credit.
            Assert.Equal("DEVİR", ekstre.Rows[0]["ACIKLAMA"]);
            Assert.Equal(60500m, ekstre.Rows[0]["BORC"]);
            Assert.Equal(35000m, ekstre.Rows[0]["ALACAK"]);
            // BAKIYE is a running balance. 60500 - 35000 = 25500, then a 23600 debit gives 49100,
            // then a 30000 credit gives 19100.
            Assert.Equal(new[] { 25500d, 49100d, 19100d }, ekstre.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["BAKIYE"])));
            Assert.Equal("CK2025000007", ekstre.Rows[2]["BELGE_NO"]);
            Assert.Equal("Çek tahsilatı", ekstre.Rows[2]["ACIKLAMA"]);
        }

        [Fact]
        public void EkstreDosyasi_BagliCarilerleYazilirVeOkunur()
        {
            Oturum(0, false);
            // These session settings (two months, not the whole year, linked accounts shown on
            // their own rows) decide the statement window and layout. They are left as set when
            // the test ends.
            _eSessions.txtCariEkstreAySayisi = 2;
            _eSessions.txtCariEkstreTumYilMi = false;
            _eSessions.ce_BagliCarileriTekGoster = true;
            // A unique temp file name keeps repeated runs apart; the file is deleted in finally.
            var yol = Path.Combine(Path.GetTempPath(), "h6_ekstre_" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                // 10.12.2025 bazı: 01.10.2025'ten ay sonuna; ana carinin devri ve satırı, sonra bağlı carilerin devirleri.
                Assert.Equal(yol, FastMethods.GenerateEkstreCari("120.01.002", new DateTime(2025, 12, 10), yol));
                using (var akis = File.OpenRead(yol))
                {
                    var sayfa = new HSSFWorkbook(akis).GetSheetAt(0);
                    var baslik = sayfa.GetRow(0);
                    // LastCellNum is one past the last cell index, so Range(0, LastCellNum) covers
                    // the whole header row.
                    Assert.Equal(new[] { "CARI_KOD", "TARIH", "BELGE_NO", "ACIKLAMA", "VADE_TARIHI", "BORC", "ALACAK", "BAKIYE" },
                        Enumerable.Range(0, baslik.LastCellNum).Select(i => baslik.GetCell(i).StringCellValue));
                    // LastRowNum is zero-based: a header plus four data rows.
                    Assert.Equal(4, sayfa.LastRowNum);
                    Func<int, int, string> metin = (s, k) => sayfa.GetRow(s).GetCell(k).StringCellValue;
                    Func<int, double> bakiye = s => sayfa.GetRow(s).GetCell(7).NumericCellValue;
                    Assert.Equal(new DateTime(2025, 10, 1), sayfa.GetRow(1).GetCell(1).DateCellValue);
                    Assert.Equal(-4200d, bakiye(1));
                    Assert.Equal("SF2025000090", metin(2, 2));
                    Assert.Equal(8850d, sayfa.GetRow(2).GetCell(5).NumericCellValue);
                    // The -4200 carry-forward plus the 8850 invoice debit gives 4650.
                    Assert.Equal(4650d, bakiye(2));
                    // Rows 3 and 4 belong to the linked accounts, each identified by its own code
                    // in column 0.
                    Assert.Equal("120.01.002.01", metin(3, 0));
                    Assert.Equal(5800d, bakiye(3));
                    Assert.Equal("120.01.002.02", metin(4, 0));
                    Assert.Equal(0d, bakiye(4));
                }
                _eSessions.ce_BagliCarileriTekGoster = false;
                // Overwrites the same file. With the flag off, the linked accounts' rows are left
                // out, which leaves the header plus the two main-account rows.
                FastMethods.GenerateEkstreCari("120.01.002", new DateTime(2025, 12, 10), yol);
                using (var akis = File.OpenRead(yol))
                    Assert.Equal(2, new HSSFWorkbook(akis).GetSheetAt(0).LastRowNum);
            }
            finally
            {
                File.Delete(yol);
            }
        }

        [Fact]
        public void BaBs_VergiNumarasiBirlesimiSirketKurulumundaSecilir()
        {
            // Builds a new bit parameter on each call, because one SqlParameter instance cannot
            // belong to two commands' parameter collections.
            Func<bool, SqlParameter> deger = b => new SqlParameter("@b", SqlDbType.Bit) { Value = b };
            try
            {
                // Program açılışındaki gibi: oturumda henüz ayar yok (false), kayıtlı ayar "birleşsin".
                Calistir("UPDATE _Lannezo_Mutabakat_Parametreler SET txtBaBsCarilerBirlessin = @b WHERE SubeKodu = 0", deger(true));
                // The session starts with the opposite value, so the assertion below shows that
                // SirketSec reloads the setting from the stored row.
                _eSessions.txtBaBsCarilerBirlessin = false;
                SirketOrtami.SirketSec(0);
                Assert.True(_eSessions.txtBaBsCarilerBirlessin);
                // The upper limit is also loaded from the stored parameters; the seed sets it to
                // 5000.
                Assert.Equal(5000m, _eSessions.txtBaBsUstLimit);
                var birlesik = BaBs(0, _eSessions.txtBaBsUstLimit).ToDictionary(s => s.CariKodu);
                Assert.Equal(new[] { "120.01.001", "120.01.002", "120.01.003", "120.02.001", "320.01.001", "320.01.002" }, birlesik.Keys.OrderBy(k => k));
                Assert.Equal(4, birlesik["120.01.002"].BsBelgeSayisi);
                Assert.Equal(85500m, birlesik["120.01.002"].BsTutar);
                Assert.Equal("9870023456", birlesik["120.01.002"].VergiNo);
                Assert.Equal(1, birlesik["120.01.003"].BaBelgeSayisi);
                Assert.Equal(2000m, birlesik["120.01.003"].BaTutar);
                Assert.Equal(110000m, birlesik["320.01.001"].BaTutar);
                // Merkez olmayan şube yalnız kendi faturaları; limitin altı düşer.
                Assert.Equal(new[] { "120.01.002.02", "120.01.003", "320.01.002" }, BaBs(1, 5000).Select(s => s.CariKodu).OrderBy(k => k));
                Assert.Equal(new[] { "120.01.002.02", "120.01.003" }, BaBs(1, 10000).Select(s => s.CariKodu).OrderBy(k => k));

                // Ayar kapatılınca (oturumda eski değer kalmış olsa da) cari başına satır.
                Calistir("UPDATE _Lannezo_Mutabakat_Parametreler SET txtBaBsCarilerBirlessin = @b WHERE SubeKodu = 0", deger(false));
                _eSessions.txtBaBsCarilerBirlessin = true;
                SirketOrtami.SirketSec(0);
                var ayri = BaBs(0, 5000).ToDictionary(s => s.CariKodu);
                // With merging off, every account is its own row: 8 instead of 6.
                Assert.Equal(8, ayri.Count);
                Assert.Equal(62500m, ayri["120.01.002"].BsTutar);
                Assert.Equal(13000m, ayri["120.01.002.02"].BsTutar);
            }
            finally
            {
                // Puts the seeded merge setting back and reloads the session, so later tests see
                // it.
                Calistir("UPDATE _Lannezo_Mutabakat_Parametreler SET txtBaBsCarilerBirlessin = @b WHERE SubeKodu = 0", deger(true));
                SirketOrtami.SirketSec(0);
            }
        }

        [Fact]
        public void MailAdresleri_CariKartindanYaDaIletisimKodundan()
        {
            Oturum(0, false);
            // Both session values are saved here and put back in finally.
            var iletisimden = _eSessions.txtMailIletisimden;
            var kod = _eSessions.txtIletisimDuyuruKodu;
            // GetMailAddressList yields (account code, address) pairs for all accounts; the lambda
            // keeps one account's addresses.
            Func<string, string[]> adresler = cari => FastMethods.GetMailAddressList().Where(t => t.Item1 == cari).Select(t => t.Item2).ToArray();
            try
            {
                // Off: addresses come from the account card, and this works for a linked account
                // too.
                _eSessions.txtMailIletisimden = false;
                Assert.Equal(new[] { "muhasebe@ozturk-insaat.test" }, adresler("120.01.001"));
                Assert.Equal(new[] { "izmir@yildiz-gida.test" }, adresler("120.01.002.01"));

                _eSessions.txtMailIletisimden = true;
                // On: addresses come from the contact records with the given announcement code.
                // Changing the code changes the result, and an account with no matching contact
                // gets none.
                _eSessions.txtIletisimDuyuruKodu = "M";
                Assert.Equal(new[] { "ayse.ozturk@ozturk-insaat.test" }, adresler("120.01.001"));
                Assert.Empty(adresler("120.01.002.01"));
                _eSessions.txtIletisimDuyuruKodu = "F";
                Assert.Equal(new[] { "satinalma@ozturk-insaat.test" }, adresler("120.01.001"));
                Assert.Empty(adresler("120.02.001"));
            }
            finally
            {
                _eSessions.txtMailIletisimden = iletisimden;
                _eSessions.txtIletisimDuyuruKodu = kod;
            }
        }

        [Fact]
        public void VarsayilanTasarimlar_SirketKurulumundaHarfKaybiOlmadanSaklanir()
        {
            Oturum(0, false);
            var tasarimlar = new (Func<string> Dosya, Func<string> Saklanan)[]
            {
                (FileHelper.ReadBaBsTasarim, DesignHelper.ReadBaBsTasarim),
                (FileHelper.ReadCariHesapBorcTasarim, DesignHelper.ReadCariHesapBorcTasarim),
                (FileHelper.ReadCariHesapAlacakTasarim, DesignHelper.ReadCariHesapAlacakTasarim),
                (FileHelper.ReadCariHesapBorcDenetimTasarim, DesignHelper.ReadCariHesapBorcDenetimTasarim),
                (FileHelper.ReadCariHesapAlacakDenetimTasarim, DesignHelper.ReadCariHesapAlacakDenetimTasarim),
            };
            foreach (var t in tasarimlar)
            {
                // Guards against an empty default file, which would pass the equality check
                // trivially.
                Assert.Contains("${", t.Dosya());
                // The stored design must equal the file text exactly, so any Turkish letter lost
                // in storage fails here.
                Assert.Equal(t.Dosya(), t.Saklanan());
            }
        }

        /// <summary>
        /// Varsayılan tasarım + düzenleyicinin sunduğu bütün yer tutucular + özel parametre; frmDesignEditor ve
        /// frmCustomParameter'ın kaydettiği biçimde saklanır, DesignHelper.GetMailContent ile doldurulur.
        /// </summary>
        private static string Mektup(DesignTypes tip, string varsayilan, MutabakatTipi mutabakatTipi, GonderimBilgisi gb, DateTime bazTarihi)
        {
            // The editor is opened with empty text for the given design type; Kaydet stores the
            // text it is given for that type and returns 1 on success.
            var editor = new frmDesignEditor("", tip);
            try
            {
                // Appends a Name=Label paragraph for every placeholder the editor offers, plus
                // custom parameter 1, so one letter exercises all of them.
                Assert.Equal(1, editor.Kaydet(varsayilan + string.Concat(frmDesignEditor.YerTutucular(tip).Select(y => "<p>" + y.Ad + "=" + y.Etiket + "</p>")) + "<p>Ozel=${DesignParam1}</p>"));
                var html = DesignHelper.GetMailContent(mutabakatTipi, gb, bazTarihi, true, false);
                // The logo and signature placeholders are removed before the check, so they are
                // the only ones allowed to stay unfilled.
                Assert.DoesNotContain("${", html.Replace("${FirmaLogosu}", "").Replace("${FirmaImzasi}", ""));
                return html;
            }
            finally
            {
                // Puts the default design back even when an assertion failed, then disposes the
                // form.
                editor.Kaydet(varsayilan);
                editor.Dispose();
            }
        }

        [Fact]
        public void Mektup_ButunYerTutucularVeOzelParametreDoldurulur()
        {
            Oturum(0, false);
            _eSessions.txtFirmaUnvani = "Örnek Ticaret A.Ş.";
            // Counts the invoices of every account with the letter's tax number in the letter's
            // period. The merged BA/BS letter and the single-account letter therefore get
            // different counts.
            const string ozelSorgu = "SELECT CAST(COUNT(*) AS varchar(10)) FROM TBLFATUIRS F INNER JOIN TBLCASABIT C ON C.CARI_KOD = F.CARI_KODU " +
                "WHERE C.VERGI_NUMARASI = @VergiNo AND F.TARIH BETWEEN @DonemBaslangic AND @DonemBitis";
            const string ozelKayit = "UPDATE _Lannezo_Mutabakat_Parametreler SET txtDesignParam1Desc = @txtDesignParam1Desc, txtDesignParam1Query = @txtDesignParam1Query WHERE SubeKodu = @SubeKodu";
            // Written straight into the branch 0 parameters row, in the columns where the
            // custom-parameter form keeps them.
            Calistir(ozelKayit, new SqlParameter("@txtDesignParam1Desc", "FaturaSayisi"), new SqlParameter("@txtDesignParam1Query", ozelSorgu), new SqlParameter("@SubeKodu", (object)0));
            try
            {
                // Cari hesap: satır, frmCariHesap.Gonder'in yaptığı gibi bakiye listesinden.
                var bakiyeler = Bakiyeler(1, 0, false, true);
                Func<string, GonderimBilgisi> cariBilgi = kod =>
                {
                    var h = bakiyeler[kod];
                    return new GonderimBilgisi { CariKodu = h.CariKodu, CariAdi = h.CariAdi, CariAdres = h.CariAdres, CariIl = h.CariIl, CariIlce = h.CariIlce,
                        VergiDairesi = h.VergiDairesi, VergiNo = h.VergiNo, Telefon = h.Telefon, Faks = h.Faks, Mail = "muhasebe@ozturk-insaat.test",
                        AlacakBakiye = h.AlacakBakiye ?? 0, BorcBakiye = h.BorcBakiye ?? 0 };
                };
                // Month-end base date; the 19100 debit balance selects the debit wording.
                var cari = Mektup(DesignTypes.CariHesapBorc, FileHelper.ReadCariHesapBorcTasarim(), MutabakatTipi.CariHesap, cariBilgi("120.01.001"), new DateTime(2025, 11, 30));
                Assert.Contains("Şirketimizdeki cari hesabınız 30.11.2025 tarihi itibarıyla <strong>19.100,00 TL (ONDOKUZBİNYÜZ", cari);
                Assert.Contains("Sayın 120.01.001<br />ÖZTÜRK İNŞAAT LTD. ŞTİ.<br />Moda Cad. No:12 KADIKÖY İSTANBUL<br />V.D.: KADIKÖY V.N.: 6470012345", cari);
                // The placeholder paragraphs appended by Mektup show each filled value.
                Assert.Contains("<p>BorcAlacak=Borç</p>", cari);
                Assert.Contains("<p>DonemBaslangic=01.01.2025</p>", cari);
                Assert.Contains("<p>Mail=muhasebe@ozturk-insaat.test</p>", cari);
                Assert.Contains("<p>Telefon=0216 411 22 33</p>", cari);
                Assert.Contains("Örnek Ticaret A.Ş.", cari);
                Assert.Contains("Kaşe:", cari);
                // The custom query's result: 2 invoices under this account's tax number in the
                // period.
                Assert.Contains("<p>Ozel=2</p>", cari);
                // Alacak bakiyeli cari Alacak tasarımıyla gider.
                var alacak = DesignHelper.GetMailContent(MutabakatTipi.CariHesap, cariBilgi("320.01.001"), new DateTime(2025, 11, 30), false, false);
                Assert.Contains("43.400,00 TL (KIRKÜÇBİNDÖRTYÜZ", alacak);
                Assert.Contains(") ALACAK</strong>", alacak);

                // BA/BS: satır, frmBaBs.Gonder'in yaptığı gibi fonksiyondan (vergi numarasına göre birleşik).
                var b = BaBs(0, 5000).Single(s => s.CariKodu == "120.01.002");
                var babsBilgi = new GonderimBilgisi { CariKodu = b.CariKodu, CariAdi = b.Unvani, CariAdres = b.CariAdresi, CariIl = b.CariIl, CariIlce = b.CariIlce,
                    VergiDairesi = b.VergiDairesi, VergiNo = b.VergiNo, Telefon = b.Telefon, Faks = b.Faks, Mail = "fatma@yildiz-gida.test",
                    BaTutar = b.BaTutar, BsTutar = b.BsTutar, BaBelgeSayisi = b.BaBelgeSayisi, BsBelgeSayisi = b.BsBelgeSayisi,
                    BaBsBaslangic = new DateTime(2025, 1, 1), BaBsBitis = new DateTime(2025, 12, 31) };
                var babs = Mektup(DesignTypes.BaBs, FileHelper.ReadBaBsTasarim(), MutabakatTipi.BaBs, babsBilgi, new DateTime(2025, 12, 31));
                Assert.Contains("KONU: 01 Ocak 2025 ile 31 Aralık 2025 arası BA/BS MUTABAKATI", babs);
                // The BA columns show 0 documents and zero in words; the BS columns show 4
                // documents and 85500.
                Assert.Contains("<td>0</td><td>0,00 TL (SIFIR)</td><td>4</td><td>85.500,00 TL (SEKSENBEŞBİNBEŞYÜZ", babs);
                Assert.Contains("<td>ŞİŞLİ</td><td>9870023456</td>", babs);
                Assert.Contains("Sayın <strong>YILDIZ GIDA A.Ş.</strong>", babs);
                // The same query returns 4 here against 2 in the account letter above.
                Assert.Contains("<p>Ozel=4</p>", babs);
            }
            finally
            {
                // Clears the custom parameter so that later letters do not run the query.
                Calistir(ozelKayit, new SqlParameter("@txtDesignParam1Desc", ""), new SqlParameter("@txtDesignParam1Query", ""), new SqlParameter("@SubeKodu", (object)0));
            }
        }
    }
}
