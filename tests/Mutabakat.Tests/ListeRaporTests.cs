/*
 * Drives the sent, answered and report windows through reflection, after writing log rows with the
 * program's real send path in Gonder, which returns the new row ids. Ac shows a window, Alan reads
 * a private field by name, and Tikla invokes a click handler directly. Grid rows are checked by
 * adding them to the GridView's private checked-row set, and Diyaloglar answers modal dialogs from
 * a timer. Database values come back through Sorgu, and an exported sheet through NPOI loaded at
 * run time. Rows written here are not deleted, so assertions look for specific ids or compare
 * counts before and after.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Mutabakat.GridModels;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Gönderilen / cevaplanan mutabakat listeleri ve raporlar. Log satırlarını programın gönderim yolu
    /// (frmCariHesap / frmBaBs.Gonder, yerel SMTP sunucusuna) yazar; pencereler Xvfb'de açılır.
    /// </summary>
    [Collection("Sirket")]
    public class ListeRaporTests
    {
        /// <summary>
        /// These flags reach both private and public instance members and are used for every
        /// reflective lookup on forms and grids.
        /// </summary>
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static readonly DateTime BazTarihi = new DateTime(2025, 12, 31), BaBsBaslangic = new DateTime(2025, 1, 1);

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed control surfaces as a
        /// NullReferenceException here.
        /// </summary>
        static T Alan<T>(object form, string ad) => (T)form.GetType().GetField(ad, Gizli).GetValue(form);
        /// <summary>
        /// The handler receives a null sender and empty args, as if its control had raised the
        /// event.
        /// </summary>
        static void Tikla(object form, string handler) => form.GetType().GetMethod(handler, Gizli).Invoke(form, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// DoEvents lets the messages pending after Show run before the test reads the window's
        /// controls.
        /// </summary>
        static T Ac<T>(T form) where T : Form { form.Show(); Application.DoEvents(); return form; }

        static object Sorgu(string komut, int id = 0)
        {
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                sql.AddParameter("@id", id);
                return sql.ExecuteScalar(komut);
            }
        }

        /// <summary>Seçilenlere programın gönderim yoluyla mutabakat yollar; yazılan log satırlarının id'lerini döner.</summary>
        static List<int> Gonder(MutabakatTipi tip, params string[] kodlar)
        {
            TestOrtami.SmtpAyarla();
            // The BA/BS upper limit is set to 5000 before listing and is left at that value
            // afterwards.
            _eSessions.txtBaBsUstLimit = 5000;
            // ISNULL gives 0 on an empty table. The highest existing id marks where this send's
            // rows begin.
            int ilk = Convert.ToInt32(Sorgu("SELECT ISNULL(MAX(id), 0) FROM [dbo].[_Lannezo_Mutabakat_Log]"));
            // Both branches pick rows by code from the form's own listing, require an empty error
            // list and dispose the form right after sending.
            if (tip == MutabakatTipi.CariHesap)
                using (var frm = new frmCariHesap())
                    Assert.Empty(frm.Gonder(frm.Getir(BazTarihi).Where(s => kodlar.Contains(s.CariKodu)).ToList(), BazTarihi, false, false));
            else
                using (var frm = new frmBaBs())
                    Assert.Empty(frm.Gonder(frm.Getir(BaBsBaslangic, BazTarihi).Where(s => kodlar.Contains(s.CariKodu)).ToList(), BaBsBaslangic, BazTarihi, false, false));
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                sql.AddParameter("@id", ilk);
                var yeni = sql.ExecuteQuery("SELECT id FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE id > @id ORDER BY id").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
                // One new row per requested code is required. The shared Sirket collection keeps
                // xunit from running these tests in parallel with each other.
                Assert.Equal(kodlar.Length, yeni.Count);
                return yeni;
            }
        }

        /// <summary>
        /// The sent list binds a list of row models, whereas the other windows bind DataTables that
        /// Tablo reads.
        /// </summary>
        static List<grd_GonderilmisMutabakatlar> Gonderilenler(frmGonderilmisMutabakatlar frm) => (List<grd_GonderilmisMutabakatlar>)Alan<GridControl>(frm, "gcGiden").DataSource;
        static DataTable Tablo(Form frm, string grid) => (DataTable)Alan<GridControl>(frm, grid).DataSource;

        /// <summary>Verilen satırların kutucuklarını kullanıcı gibi işaretler (gridin işaretli satır kümesine ekler).</summary>
        static void Sec(frmGonderilmisMutabakatlar frm, params int[] idler)
        {
            // Writing into the private checkedRows set marks rows as checked without any mouse
            // events.
            var isaretli = (HashSet<object>)typeof(GridView).GetField("checkedRows", Gizli).GetValue(Alan<GridView>(frm, "gwGiden"));
            isaretli.UnionWith(Gonderilenler(frm).Where(s => idler.Contains(s.id)));
        }

        /// <summary>DataTable'a bağlı gridde id'si verilen satırın kutucuğunu işaretler.</summary>
        static void Sec(GridView gw, int id)
        {
            var isaretli = (HashSet<object>)typeof(GridView).GetField("checkedRows", Gizli).GetValue(gw);
            // DataTable-bound grids hold DataRowView objects in their private rows list, so rows
            // are matched on the id column.
            isaretli.UnionWith(((List<object>)typeof(GridView).GetField("rows", Gizli).GetValue(gw)).Where(r => Convert.ToInt32(((DataRowView)r)["id"]) == id));
        }

        /// <summary>
        /// İşlem sırasında açılan modal pencereleri kullanıcı gibi yanıtlar: önce yanit'a sorar, yanıtlamazsa
        /// "Hayır"/kapat. Pencerelerin başlık ve metinlerini döner.
        /// </summary>
        static List<string> Diyaloglar(Action islem, Func<Form, bool> yanit = null)
        {
            var metinler = new List<string>();
            var gorulen = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread even while a dialog's own modal loop runs.
            // This lets the handler see and answer a dialog opened inside islem.
            using (var zamanlayici = new Timer { Interval = 100 })
            {
                zamanlayici.Tick += (s, e) =>
                {
                    // gorulen.Add returns false for a dialog already handled, so each modal form
                    // is recorded and answered once even if it stays open across ticks.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && gorulen.Add(f)).ToList())
                    {
                        // The title and all direct Label texts, joined by spaces, form the string
                        // that the tests match on.
                        metinler.Add(f.Text + ": " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        // Setting DialogResult on a modal form ends its ShowDialog. It is set to
                        // No when no callback is given or the callback declines.
                        if (yanit == null || !yanit(f)) f.DialogResult = DialogResult.No;
                    }
                };
                zamanlayici.Start();
                // The timer is disposed when islem returns, so dialogs opened after that are not
                // answered.
                islem();
            }
            return metinler;
        }

        /// <summary>Programın yazdığı .xls dosyasını NPOI ile okur (derleme bağımlılığı olmadan, çıktı klasöründeki NPOI.Core).</summary>
        static List<string[]> XlsOku(string dosya)
        {
            // NPOI is loaded from the program folder by path and used only through reflection.
            var npoi = Assembly.LoadFrom(Path.Combine(FileOperation.GetExePath(), "NPOI.Core.dll"));
            using (var akis = File.OpenRead(dosya))
            {
                object kitap = Activator.CreateInstance(npoi.GetType("NPOI.HSSF.UserModel.HSSFWorkbook"), akis);
                object sayfa = kitap.GetType().GetMethod("GetSheetAt").Invoke(kitap, new object[] { 0 });
                var satirlar = new List<string[]>();
                // LastRowNum is the zero-based index of the last row and the bound is inclusive,
                // so a sheet with only a header row gives 0 and one pass.
                for (int i = 0; i <= (int)sayfa.GetType().GetProperty("LastRowNum").GetValue(sayfa); i++)
                {
                    object satir = sayfa.GetType().GetMethod("GetRow").Invoke(sayfa, new object[] { i });
                    // Each cell becomes its display text through ToString, giving one string array
                    // per row.
                    satirlar.Add(((IEnumerable)satir.GetType().GetProperty("Cells").GetValue(satir)).Cast<object>().Select(h => h.ToString()).ToArray());
                }
                return satirlar;
            }
        }

        [Fact]
        public void GonderilenListesiTureVeKodFiltresineGoreSatirlariGosterir()
        {
            // Two cari rows and one BA/BS row let the type filter be checked in both directions.
            var cari = Gonder(MutabakatTipi.CariHesap, "120.01.002", "320.01.001");
            var babs = Gonder(MutabakatTipi.BaBs, "120.02.001");
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
            {
                var liste = Gonderilenler(frm);
                // Every cari id sent here must appear in the list, which may also hold rows from
                // earlier runs.
                Assert.Subset(new HashSet<int>(liste.Select(s => s.id)), new HashSet<int>(cari));
                Assert.DoesNotContain(liste, s => babs.Contains(s.id));
                Assert.Equal("Halaskargazi Cad. No:88", liste.First(s => s.id == cari[0]).CariAdres);

                // Setting a group code and pressing Getir re-queries the list. SATICI keeps the
                // second sent row and drops the first.
                Alan<LookUpEdit>(frm, "lookGrupKod").EditValue = "SATICI";
                Tikla(frm, "btnGetir_Click");
                Assert.Contains(Gonderilenler(frm), s => s.id == cari[1]);
                Assert.DoesNotContain(Gonderilenler(frm), s => s.id == cari[0]);
            }
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.BaBs)))
            {
                Assert.Contains(Gonderilenler(frm), s => s.id == babs[0]);
                Assert.DoesNotContain(Gonderilenler(frm), s => cari.Contains(s.id));
                // A range that starts tomorrow excludes the row sent today.
                Alan<DateEdit>(frm, "deBasTar").DateTime = DateTime.Today.AddDays(1);
                Alan<DateEdit>(frm, "deBitTar").DateTime = DateTime.Today.AddDays(2);
                Tikla(frm, "btnGetir_Click");
                Assert.DoesNotContain(Gonderilenler(frm), s => s.id == babs[0]);
            }
        }

        [Fact]
        public void CevaplandiIsaretlenenSatirGonderilenlerdenCikipGelenListesineGecer()
        {
            int id = Gonder(MutabakatTipi.CariHesap, "120.02.001")[0];
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
            {
                // With no row checked, the button shows a message asking for at least one row, and
                // Diyaloglar closes it.
                Assert.Contains(Diyaloglar(() => Tikla(frm, "btnCevaplandiOlarakIsaretle_Click")), m => m.Contains("en az bir"));
                Sec(frm, id);
                // The answer dialog is filled in and saved from inside the timer callback.
                // Returning true stops Diyaloglar from also closing it with No.
                var mesajlar = Diyaloglar(() => Tikla(frm, "btnCevaplandiOlarakIsaretle_Click"), f =>
                {
                    if (!(f is frmCevaplandiOlarakIsaretle)) return false;
                    Alan<RadioGroup>(f, "rgDurumu").EditValue = frmCevaplandiOlarakIsaretle.DurumReddedildi;
                    Alan<TextEdit>(f, "txtCevaplayan").Text = "Hans Weber";
                    Tikla(f, "btnKaydet_Click");
                    return true;
                });
                Assert.Contains(mesajlar, m => m.StartsWith("Bilgi"));
                // Once it is answered, the row leaves the sent list.
                Assert.DoesNotContain(Gonderilenler(frm), s => s.id == id);
            }
            using (var frm = Ac(new frmGelen()))
            {
                Tikla(frm, "btnGetir_Click");
                // Select with an id filter plus Single requires exactly one matching row in the
                // answered list.
                var satir = Tablo(frm, "gcGelen").Select("id = " + id).Single();
                Assert.Equal("Reddedildi", satir["Durumu"]);
                Assert.Equal("Hans Weber", satir["Cevaplayan"]);
                // A Kod1 value of IST hides the row. After Kod1 is cleared, switching the type to
                // BaBs hides it again, so each filter works on its own.
                Alan<LookUpEdit>(frm, "lookKod1").EditValue = "IST";
                Tikla(frm, "btnGetir_Click");
                Assert.Empty(Tablo(frm, "gcGelen").Select("id = " + id));
                Alan<LookUpEdit>(frm, "lookKod1").EditValue = "";
                Alan<RadioGroup>(frm, "rgTur").EditValue = "BaBs";
                Tikla(frm, "btnGetir_Click");
                Assert.Empty(Tablo(frm, "gcGelen").Select("id = " + id));
            }
        }

        [Fact]
        public void TekrarGonderimDemodaKapaliLisanslaMektubuAdresiyleYenidenGonderir()
        {
            int id = Gonder(MutabakatTipi.CariHesap, "120.01.002")[0];
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
            {
                // In its default state the resend button is disabled and its caption ends with the
                // demo mark.
                Assert.False(Alan<SimpleButton>(frm, "btnTekrarMailGonder").Enabled);
                Assert.EndsWith("(Demo)", Alan<SimpleButton>(frm, "btnTekrarMailGonder").Text);
            }
            // The three static settings changed below are saved as a tuple and restored in
            // finally, together with Program._netsis.
            var onceki = Tuple.Create(_eSessions.ce_BildirimMailEkineOnay, _eSessions.txtFirmaLogosu, _eSessions.txtFirmaImzasi);
            // The chained assignment sets both flags to true.
            Program._netsis = _eSessions.ce_BildirimMailEkineOnay = true;
            // xunit kopyalanmış (shadow copy) derlemelerle çalışır; program klasörüne göre yol, tam yolla verilir.
            _eSessions.txtFirmaLogosu = Path.GetFullPath("logo.png");
            _eSessions.txtFirmaImzasi = Path.GetFullPath("imza.png");
            try
            {
                using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
                {
                    Sec(frm, id);
                    // The resend of the checked row must report success, after which the resend
                    // button is enabled.
                    Assert.Contains(Diyaloglar(() => Tikla(frm, "btnMail_Click")), m => m.Contains("Tekrar gönderme işlemi başarılı"));
                    Assert.True(Alan<SimpleButton>(frm, "btnTekrarMailGonder").Enabled);
                }
                // Cari hesap satırları listelendikten sonra tür BA-BS'ye çevrilse de satırlar cari hesap mektubuyla gider.
                using (var frm = Ac(new frmGiden()))
                {
                    Tikla(frm, "btnGetir_Click");
                    Sec(Alan<GridView>(frm, "gwGiden"), id);
                    Alan<RadioGroup>(frm, "rgTur").EditValue = "BaBs";
                    Diyaloglar(() => Tikla(frm, "btnMail_Click"));
                    Assert.Empty(Alan<DataTable>(frm, "dt").Rows.Cast<DataRow>().Select(r => r["Hata"]));
                }
            }
            finally
            {
                Program._netsis = false;
                (_eSessions.ce_BildirimMailEkineOnay, _eSessions.txtFirmaLogosu, _eSessions.txtFirmaImzasi) = onceki;
            }
            // After the resends, the row keeps its sent status. DBNull turns into null through the
            // as cast, so NotNull means a resend time was stored. The stored letter HTML includes
            // the cari's address.
            Assert.NotNull(Sorgu("SELECT TekrarGondermeTarihi FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE id = @id", id) as DateTime?);
            Assert.Equal("Mail Gonderildi", Sorgu("SELECT Durumu FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE id = @id", id));
            Assert.Contains("Halaskargazi Cad. No:88", (string)Sorgu("SELECT dizaynHtmlKodu FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE id = @id", id));
        }

        [Fact]
        public void GridDuzeniKapanistaSaklanirSifirlanirVeExcelAktarimiGorunenKolonlariYazar()
        {
            int id = Gonder(MutabakatTipi.CariHesap, "320.01.001")[0];
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
            {
                // A changed caption closed through the Kapat handler is saved with the grid
                // layout, and the next window restores it.
                Alan<GridView>(frm, "gwGiden").Columns["CariAdi"].Caption = "Ünvan";
                Tikla(frm, "btnKapat_Click");
            }
            var dosya = Path.Combine(Path.GetTempPath(), "gonderilenler-" + Guid.NewGuid() + ".xls");
            using (var frm = Ac(new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap)))
            {
                var gw = Alan<GridView>(frm, "gwGiden");
                Assert.Equal("Ünvan", gw.Columns["CariAdi"].Caption);
                // Reset brings back the default captions, including the designer caption of the
                // Tarih column.
                Tikla(frm, "btnGridSifirla_Click");
                Assert.Equal("CariAdi", gw.Columns["CariAdi"].Caption);
                Assert.Equal("Gönderme Tarihi", gw.Columns["Tarih"].Caption);

                // The find filter limits the visible rows, so the export should hold only rows
                // with that name.
                gw.FindFilterText = "DEMİR ÇELİK";
                var mesajlar = Diyaloglar(() => Tikla(frm, "btnExcelAktar_Click"), f =>
                {
                    // The file-name combo is looked up one level deep in the save dialog and
                    // recognised by its default name. The test then types the temp path and clicks
                    // the accept button.
                    var ad = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("Gönderilen Mutabakatlar"));
                    if (ad == null) return false;
                    ad.Text = dosya;
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                });
                Assert.Contains(mesajlar, m => m.StartsWith("Excel dosyası"));
                gw.FindFilterText = "";
            }
            // Row 0 is the header. It holds the visible captions but not the hidden Guid column,
            // and each data row after it holds the filtered name.
            var satirlar = XlsOku(dosya);
            Assert.Contains("Gönderme Tarihi", satirlar[0]);
            Assert.DoesNotContain("Guid", satirlar[0]);
            Assert.True(satirlar.Count >= 2);
            Assert.All(satirlar.Skip(1), s => Assert.Contains("DEMİR ÇELİK SANAYİ A.Ş.", s));
        }

        [Fact]
        public void CariRaporuCarininSatirlariniTurDurumDonemVeGonderimTarihineGoreSuzer()
        {
            var cari = Gonder(MutabakatTipi.CariHesap, "320.01.001")[0];
            var babs = Gonder(MutabakatTipi.BaBs, "320.01.001")[0];
            // The BA/BS row is marked as approved directly, and the call must return 1 for the
            // single id.
            Assert.Equal(1, new frmCevaplandiOlarakIsaretle(new List<int> { babs }).CevaplandiOlarakIsaretle("Onaylandi", "Hakan Demir", "", DateTime.Now));
            using (var frm = Ac(new frmCariRapor()))
            {
                // getir presses Getir and returns the Id column of the new result, so each filter
                // change is queried again.
                Func<List<int>> getir = () => { Tikla(frm, "btnGetir_Click"); return Tablo(frm, "gcListe").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])).ToList(); };
                Alan<LookUpEdit>(frm, "cmbCari").EditValue = "320.01.001";
                Assert.Subset(new HashSet<int>(getir()), new HashSet<int> { cari, babs });
                Alan<ComboBoxEdit>(frm, "cmbGonderimDurumu").EditValue = "Onaylandi";
                Assert.Contains(babs, getir());
                Assert.DoesNotContain(cari, getir());
                Alan<ComboBoxEdit>(frm, "cmbGonderimDurumu").EditValue = "Tümü";
                Alan<ComboBoxEdit>(frm, "cmbMutabakatTipi").EditValue = "CariHesap";
                Assert.Contains(cari, getir());
                Assert.DoesNotContain(babs, getir());

                // The send happened today, so a send-date range of today keeps the row.
                Alan<DateEdit>(frm, "dteGonderimTarihBaslangic").DateTime = DateTime.Today;
                Alan<DateEdit>(frm, "dteGonderimTarihBitis").DateTime = DateTime.Today;
                Assert.Contains(cari, getir());
                // A period that starts after the base date drops the row, and so does a period
                // that ends a month before it.
                Alan<DateEdit>(frm, "dteGonderimDonemBaslangic").DateTime = BazTarihi.AddDays(1);
                Assert.DoesNotContain(cari, getir());
                Alan<DateEdit>(frm, "dteGonderimDonemBaslangic").DateTime = BazTarihi.AddMonths(-1);
                Alan<DateEdit>(frm, "dteGonderimDonemBitis").DateTime = BazTarihi.AddMonths(-1);
                Assert.DoesNotContain(cari, getir());
            }
        }

        [Fact]
        public void DurumRaporuTurVeDurumSayilariniVerir()
        {
            using (var frm = Ac(new frmMutabakatRapor()))
            {
                // sayi reads one count column of one type from the status table for today's range,
                // and Single requires exactly one row per type.
                Func<string, string, int> sayi = (tur, kolon) => Convert.ToInt32(frm.DurumSayilariGetir(DateTime.Today, DateTime.Today).Select("Tur = '" + tur + "'").Single()[kolon]);
                // Counts are taken before sending because the table also holds rows from other
                // tests and runs.
                var once = new[] { sayi("CariHesap", "Gonderildi"), sayi("CariHesap", "MutabikDegil"), sayi("BaBs", "Gonderildi"), sayi("BaBs", "Toplam") };
                var cari = Gonder(MutabakatTipi.CariHesap, "120.01.002", "120.02.001");
                Gonder(MutabakatTipi.BaBs, "120.01.002");
                // Rejecting one of the two cari rows raises MutabikDegil by one. Only the
                // unanswered cari row adds to Gonderildi, which is why it also rises by just one.
                new frmCevaplandiOlarakIsaretle(new List<int> { cari[0] }).CevaplandiOlarakIsaretle("Reddedildi", "", "", DateTime.Now);
                Assert.Equal(new[] { once[0] + 1, once[1] + 1, once[2] + 1, once[3] + 1 },
                    new[] { sayi("CariHesap", "Gonderildi"), sayi("CariHesap", "MutabikDegil"), sayi("BaBs", "Gonderildi"), sayi("BaBs", "Toplam") });
                // A range that starts tomorrow has no type with a positive total.
                Assert.Empty(frm.DurumSayilariGetir(DateTime.Today.AddDays(1), DateTime.Today.AddDays(1)).Select("Toplam > 0"));
            }
        }
    }
}
