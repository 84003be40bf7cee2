/*
 * UI tests that drive the parameter, design, custom-parameter and external-data forms through
 * their private click handlers, then check the branch's stored parameters row, the static session
 * values and the letters produced. Kontrol reaches controls by field name through reflection.
 * Tikla runs a handler while a timer records and closes any modal windows it opens, so message-box
 * texts become return values the tests can assert on. Each test records what it changes before
 * changing it and restores it in finally, mostly through the same forms, because the database and
 * session are shared with the other collection members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Şirket parametreleri, mektup tasarımları, özel parametreler ve dış veri alma: formlar düğmelerinin olay
    /// yordamlarıyla sürülür; açılan mesaj kutuları ve pencereler kapatılır, metinleri toplanır.
    /// </summary>
    [Collection("Sirket")]
    public class ParametreTasarimTests
    {
        /// <summary>
        /// Reads a private instance field by name and casts it. A renamed field gives a null
        /// FieldInfo and a NullReferenceException; a wrong type gives an InvalidCastException.
        /// </summary>
        static T Kontrol<T>(object form, string ad) => (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Formun olay yordamını çalıştırır. Bu sırada açılan modal pencerelerin metnini toplar, pencereyi
        /// pencereIcin'e verir ve sonuç verilmemişse kapatır.
        /// </summary>
        static List<string> Tikla(object form, string yordam, Action<Form> pencereIcin = null)
        {
            var metinler = new List<string>();
            var gorulen = new HashSet<Form>();
            Exception hata = null;
            // A WinForms timer ticks on the UI thread. While the handler waits in a modal dialog's
            // message loop, that loop keeps pumping messages, so Tick still fires and can see the
            // dialog.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // Only modal forms not seen before are handled: gorulen.Add returns false for a
                // repeat, so a dialog that stays open over several ticks is recorded once. Wait
                // forms are left alone.
                foreach (var pencere in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is DevExpress.XtraWaitForm.WaitForm) && gorulen.Add(f)).ToList())
                {
                    // Message boxes keep their text in a private msgbox_text field; other dialogs
                    // contribute their labels' texts, joined by spaces.
                    var mesaj = pencere.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    metinler.Add(mesaj != null ? (string)mesaj.GetValue(pencere) : string.Join(" ", pencere.Controls.OfType<Label>().Select(l => l.Text)));
                    // Only the first callback exception is kept. It is rethrown after the handler
                    // returns, so the dialog is still closed and the handler can finish.
                    try { pencereIcin?.Invoke(pencere); }
                    catch (Exception ex) { hata = hata ?? ex; }
                    // If the callback set a DialogResult, the dialog closes by itself; otherwise
                    // it is closed here, which lets the handler continue.
                    if (pencere.DialogResult == DialogResult.None) pencere.Close();
                }
            };
            zamanlayici.Start();
            // Handlers are private instance methods with the (sender, EventArgs) signature, and
            // the form itself is passed as the sender. An exception thrown inside arrives wrapped
            // in a TargetInvocationException.
            try { form.GetType().GetMethod(yordam, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); }
            finally { zamanlayici.Dispose(); }
            // Texts come back in the order the dialogs appeared; a handler that opens nothing
            // gives an empty list.
            if (hata != null) throw hata;
            return metinler;
        }

        static DataRow ParametreSatiri()
        {
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                repository.AddParameter("@SubeKodu", _eSessions.SubeKodu);
                // Rows[0] throws if the session's branch has no parameters row.
                return repository.ExecuteQuery("SELECT TOP 1 * FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu").Rows[0];
            }
        }

        static int BaBsSatirSayisi()
        {
            // Uses branch 0 and limit 0 for the whole year; comparing counts taken under different
            // merge settings shows the setting's effect.
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                return (int)repository.ExecuteScalar("SELECT COUNT(*) FROM dbo._Lannezo_Mutabakat_CariBaBs ('2025-01-01', '2025-12-31', 0, 0)");
        }

        /// <summary>
        /// Formu açar. Göreli resim yolları DAL derlemesinin klasörüne göre çözülür; xunit derlemeleri gölge
        /// klasörden çalıştırdığından resimler test klasöründeki tam yollarıyla verilir.
        /// </summary>
        static frmSirketParametreleri ParametreFormu()
        {
            var form = new frmSirketParametreleri();
            form.Show();
            // Show runs the form's load first, which fills the controls from the stored row
            // (checked below); only then are the picture paths overwritten.
            Kontrol<ButtonEdit>(form, "txtFirmaLogosu").Text = Path.GetFullPath("logo.png");
            Kontrol<ButtonEdit>(form, "txtFirmaImzasi").Text = Path.GetFullPath("imza.png");
            return form;
        }

        [Fact]
        public void SirketParametreleriKaydedilirOturumaGecerVeMailTestiGonderilir()
        {
            // The original row is used both for the final restore and for checking that untouched
            // columns keep their values.
            var ilk = ParametreSatiri();
            int ayri = 0;
            var form = ParametreFormu();
            try
            {
                Assert.Equal(ilk["txtFirmaUnvani"], Kontrol<TextEdit>(form, "txtFirmaUnvani").Text);
                Assert.Equal(ilk["txtFirmaSMTPPort"], Kontrol<TextEdit>(form, "txtFirmaSMTPPort").Text);
                // The seeded merge setting is on, and the form reflects it.
                Assert.True(Kontrol<CheckEdit>(form, "txtBaBsCarilerBirlessin").Checked);
                // A random sender address lets MailBekle find this test's mail.
                var gonderen = "test" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@firma.test";
                Kontrol<TextEdit>(form, "txtFirmaUnvani").Text = "Deneme Ticaret A.Ş.";
                Kontrol<TextEdit>(form, "txtFirmaMailHesapAdi").Text = gonderen;
                Kontrol<TextEdit>(form, "txtFirmaMailKullaniciAdi").Text = "smtpkullanici";
                Kontrol<TextEdit>(form, "txtFirmaMailHesapSifresi").Text = "sifre";
                Kontrol<TextEdit>(form, "txtFirmaSMTP").Text = TestOrtami.SmtpHost;
                Kontrol<TextEdit>(form, "txtFirmaSMTPPort").Text = TestOrtami.SmtpPort.ToString();
                Kontrol<CheckEdit>(form, "txtSSL").Checked = false;
                Kontrol<TextEdit>(form, "txtKacAy").Text = "4";
                Kontrol<CheckEdit>(form, "txtBaBsCarilerBirlessin").Checked = false;

                // Mail testi gönderen adrese gider, girişte kullanıcı adı kullanılır.
                Assert.Equal(new[] { "Mail gönderim işlemi başarılı" }, Tikla(form, "btnMailTest_Click"));
                // Waiting on the To header with the random sender finds the test mail.
                var mail = TestOrtami.MailBekle("To: " + gonderen);
                Assert.NotNull(mail);

                // Closing saves the form and reports the result in a single message.
                Assert.Contains("Parametreler güncellendi.", Tikla(form, "btnKapat_Click").Single());
                var satir = ParametreSatiri();
                Assert.Equal("Deneme Ticaret A.Ş.", satir["txtFirmaUnvani"]);
                // Assert.Equal compares the boxed objects here, so the stored column must come
                // back as an int.
                Assert.Equal(4, satir["txtKacAy"]);
                Assert.Equal(false, satir["txtBaBsCarilerBirlessin"]);
                // Columns without a control changed in this test keep their stored values in both
                // the row and the session.
                Assert.Equal(ilk["txtCevaplamaLinkiBoyutu"], satir["txtCevaplamaLinkiBoyutu"]);
                Assert.Equal("Deneme Ticaret A.Ş.", _eSessions.txtFirmaUnvani);
                // The session receives the full logo path that ParametreFormu put into the
                // control.
                Assert.Equal(Path.GetFullPath("logo.png"), _eSessions.txtFirmaLogosu);
                Assert.Equal(gonderen, _eSessions.txtFirmaMailHesapAdi);
                Assert.Equal(TestOrtami.SmtpPort.ToString(), _eSessions.txtFirmaSMTPPort);
                Assert.Equal(4, _eSessions.txtKacAy);
                Assert.False(_eSessions.txtBaBsCarilerBirlessin);
                Assert.Equal((decimal)ilk["txtCevaplamaLinkiBoyutu"], _eSessions.txtCevaplamaLinkiBoyutu);
                Assert.Equal((decimal)ilk["txtBaBsUstLimit"], _eSessions.txtBaBsUstLimit);
                // Row count with merging off, compared after the restore turns merging back on.
                ayri = BaBsSatirSayisi();
            }
            finally
            {
                form.Close();
                // Satır, oturum ve Ba/Bs fonksiyonu formun kendisiyle eski değerlerine döner.
                form = ParametreFormu();
                // The restore goes through a fresh form, so the same save path rewrites both the
                // row and the session; the text fields take the original row's values.
                foreach (var ad in new[] { "txtFirmaUnvani", "txtFirmaMailHesapAdi", "txtFirmaMailKullaniciAdi", "txtFirmaMailHesapSifresi", "txtFirmaSMTP", "txtFirmaSMTPPort", "txtKacAy" })
                    Kontrol<TextEdit>(form, ad).Text = ilk[ad].ToString();
                Kontrol<CheckEdit>(form, "txtSSL").Checked = (bool)ilk["txtSSL"];
                Kontrol<CheckEdit>(form, "txtBaBsCarilerBirlessin").Checked = true;
                Tikla(form, "btnKapat_Click");
                form.Close();
                using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                {
                    // The form saved full test-folder paths for logo and signature, so the
                    // original stored values are written back directly and copied into the session
                    // as well.
                    repository.AddParameter("@Logo", ilk["txtFirmaLogosu"]);
                    repository.AddParameter("@Imza", ilk["txtFirmaImzasi"]);
                    repository.ExecuteNonQuery("UPDATE [dbo].[_Lannezo_Mutabakat_Parametreler] SET txtFirmaLogosu = @Logo, txtFirmaImzasi = @Imza WHERE SubeKodu = 0");
                }
                _eSessions.txtFirmaLogosu = ilk["txtFirmaLogosu"].ToString();
                _eSessions.txtFirmaImzasi = ilk["txtFirmaImzasi"].ToString();
            }
            Assert.Equal(ilk["txtFirmaUnvani"], ParametreSatiri()["txtFirmaUnvani"]);
            // Cari birleştirme açılınca Ba/Bs fonksiyonu aynı vergi numaralı carileri tek satırda verir.
            Assert.True(BaBsSatirSayisi() < ayri);
        }

        [Fact]
        public void SirketParametreleriGecersizFiltreVeAdresleKaydedilmez()
        {
            var form = ParametreFormu();
            try
            {
                Kontrol<TextEdit>(form, "txtFirmaUnvani").Text = "Kaydedilmemeli";
                // Turning on the currency-table option subjects its filter query to validation.
                Kontrol<CheckEdit>(form, "ce_DovizliTabloKullan").Checked = true;
                // Each case gives a filter query, a reply address (the notification box is ticked
                // only when it is non-empty), a second address and part of the expected refusal:
                // missing @CARI_KOD, more than one statement, a malformed reply address, a second
                // address without an at sign.
                var durumlar = new[]
                {
                    Tuple.Create("SELECT * FROM TBLCASABIT WHERE DOVIZLIMI = 'E'", "", "", "@CARI_KOD koşulu eklemelisiniz"),
                    Tuple.Create("SELECT * FROM TBLCASABIT WHERE CARI_KOD = @CARI_KOD; SELECT 1", "", "", "Sadece bir adet sorgu"),
                    Tuple.Create("SELECT * FROM TBLCASABIT WHERE CARI_KOD = @CARI_KOD", "gecersiz-adres", "", "bildirimin gönderilemesini"),
                    Tuple.Create("SELECT * FROM TBLCASABIT WHERE CARI_KOD = @CARI_KOD", "", "kopya.firma.test", "ikinci mail adres"),
                };
                foreach (var durum in durumlar)
                {
                    Kontrol<TextEdit>(form, "txt_DovizliTabloFiltresi").Text = durum.Item1;
                    Kontrol<CheckEdit>(form, "ce_BildirimMailiOnay").Checked = durum.Item2 != "";
                    Kontrol<TextEdit>(form, "txtCevapMailHesapAdi").Text = durum.Item2;
                    Kontrol<TextEdit>(form, "txtIkinciMailHesapAdi").Text = durum.Item3;
                    // Single requires exactly one message. The refused save must leave both the
                    // row and the session without the new title.
                    Assert.Contains(durum.Item4, Tikla(form, "btnKapat_Click").Single());
                    Assert.NotEqual("Kaydedilmemeli", ParametreSatiri()["txtFirmaUnvani"]);
                    Assert.NotEqual("Kaydedilmemeli", _eSessions.txtFirmaUnvani);
                }
            }
            finally { form.Close(); }
        }

        [Fact]
        public void TasarimEditordeAcilirKaydedilenSonrakiMektubaGirerVeVarsayilanaDoner()
        {
            var tasarim = new frmDesign();
            tasarim.Show();
            // Her "Düzenle" düğmesi şubede saklanan kendi tasarımını kendi tipiyle açar.
            var duzenle = new Dictionary<string, Tuple<DesignTypes, Func<string>>>
            {
                ["btnCariHesapBorcDüzenle_Click"] = Tuple.Create(DesignTypes.CariHesapBorc, (Func<string>)DesignHelper.ReadCariHesapBorcTasarim),
                ["btnCariHesapAlacakDüzenle_Click"] = Tuple.Create(DesignTypes.CariHesapAlacak, (Func<string>)DesignHelper.ReadCariHesapAlacakTasarim),
                ["btnBaBsBorcDüzenle_Click"] = Tuple.Create(DesignTypes.BaBs, (Func<string>)DesignHelper.ReadBaBsTasarim),
                ["btnCariHesapBagimsizDenetimBorcDüzenle_Click"] = Tuple.Create(DesignTypes.CariHesapBorcDenetim, (Func<string>)DesignHelper.ReadCariHesapBorcDenetimTasarim),
                ["btnCariHesapBagimsizDenetimAlacakDüzenle_Click"] = Tuple.Create(DesignTypes.CariHesapAlacakDenetim, (Func<string>)DesignHelper.ReadCariHesapAlacakDenetimTasarim),
            };
            foreach (var dugme in duzenle)
            {
                frmDesignEditor editor = null;
                string acilan = null;
                // The editor opens modally; the callback captures it and its text before Tikla
                // closes it.
                Tikla(tasarim, dugme.Key, p => { editor = (frmDesignEditor)p; acilan = editor.HtmlMetni; });
                Assert.Equal(dugme.Value.Item1, editor.TasarimTipi);
                Assert.Equal(dugme.Value.Item2(), acilan);
            }

            // Turkish letters check that encoding survives storage; the single quotes check the
            // quote conversion below.
            var html = "<p>Sayın ${CariAdi}, ĞÜŞİÖÇ ğüşıöç 'bakiye' ${Bakiye} ${BorcAlacak}</p>";
            List<string> mesajlar;
            try
            {
                // An editor that is never shown can still save; Kaydet returns 1 on success.
                Assert.Equal(1, new frmDesignEditor(DesignHelper.ReadCariHesapBorcTasarim(), DesignTypes.CariHesapBorc).Kaydet(html));
                // Saving turns single quotes into double quotes, and every other character must
                // survive unchanged.
                Assert.Equal(html.Replace("'", "\""), DesignHelper.ReadCariHesapBorcTasarim());
                var cari = new GonderimBilgisi { CariKodu = "120.01.002", CariAdi = "YILDIZ GIDA A.Ş.", BorcBakiye = 1500m, AlacakBakiye = 250m };
                // The balance placeholder is debit minus credit: 1500 - 250 = 1250, formatted with
                // dot thousands, a comma decimal and the TL suffix, and the positive result gives
                // Borç.
                Assert.Equal("<p>Sayın YILDIZ GIDA A.Ş., ĞÜŞİÖÇ ğüşıöç \"bakiye\" 1.250,00 TL Borç</p>",
                    DesignHelper.GetMailContent(MutabakatTipi.CariHesap, cari, new DateTime(2025, 12, 31), false, false));
            }
            finally
            {
                // The default button restores the file design. Its messages are captured inside
                // finally, so the restore happens even when earlier checks fail, and they are
                // asserted after it.
                mesajlar = Tikla(tasarim, "btnCariHesapBorcVarsayilan_Click");
                tasarim.Close();
            }
            Assert.Equal(new[] { "Yeni Tasarımınız Kaydedildi." }, mesajlar);
            // The stored default equals the file text after the same quote conversion.
            Assert.Equal(FileHelper.ReadCariHesapBorcTasarim().Replace("'", "\""), DesignHelper.ReadCariHesapBorcTasarim());
        }

        [Fact]
        public void OzelParametreSorgulanirKaydedilirVeMektuptaCalisir()
        {
            var ilk = ParametreSatiri();
            var form = new frmCustomParameter();
            form.Show();
            try
            {
                // The grid lists the parameter names a custom query may use.
                Assert.Equal(new[] { "@SubeKodu", "@CariKod", "@VergiNo", "@DonemBaslangic", "@DonemBitis" },
                    ((List<Classes.CustomParameter>)Kontrol<DevExpress.XtraGrid.GridControl>(form, "gcParametreler").DataSource).Select(p => p.Name));
                var sorgu = "SELECT CONVERT(varchar(10), COUNT(*)) FROM TBLFATUIRS WHERE CARI_KODU = @CariKod AND SUBE_KODU = @SubeKodu AND TARIH BETWEEN @DonemBaslangic AND @DonemBitis";
                Kontrol<TextEdit>(form, "txtParam1Aciklama").Text = "Fatura Adedi";
                Kontrol<MemoEdit>(form, "txtParam1Sql").Text = sorgu;
                Kontrol<CheckEdit>(form, "chkParam1TarihGerekli").Checked = true;
                Kontrol<TextEdit>(form, "txtParam1TestCariKod").Text = "120.01.001";
                Kontrol<DateEdit>(form, "txtParam1TestDonemBaslangic").DateTime = new DateTime(2025, 1, 1);
                Kontrol<DateEdit>(form, "txtParam1TestDonemBitis").DateTime = new DateTime(2025, 12, 31);
                // The test run uses the sample account and period; the result dialog shows the
                // query's scalar value.
                Assert.Equal(new[] { "Sonuç : 2" }, Tikla(form, "btnParam1SorguTest_Click"));

                // Kaydet her kuralda ilgili parametreyi söyler ve hiçbir şey yazmaz.
                var kurallar = new[]
                {
                    Tuple.Create("Hatalı", "SELECT CARI_ISIM FROM WHERE CARI_KOD = @CariKod", false, "Sql kodunda hata"),
                    Tuple.Create("Hatalı", "SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD = @CariKod; SELECT 1", false, "Sadece bir adet sorgu"),
                    Tuple.Create("Hatalı", "UPDATE TBLCASABIT SET CARI_ISIM = '' WHERE CARI_KOD = @CariKod", false, "Sadece Select"),
                    Tuple.Create("Hatalı", "SELECT CARI_ISIM INTO #t FROM TBLCASABIT WHERE CARI_KOD = @CariKod", false, "Sadece Select"),
                    Tuple.Create("Hatalı", "SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD = '120.01.001'", false, "CariKod veya VergiNo"),
                    Tuple.Create("Hatalı", "SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD = @CariKod", true, "tarih gerekli"),
                    Tuple.Create("", "SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD = @CariKod", false, "açıklama giriniz"),
                    Tuple.Create("Hatalı", "", false, "sorgu cümlesi yok"),
                };
                // Each rule gives a description, a query, the date-required flag and part of the
                // expected message: a syntax error, two statements, an UPDATE, a SELECT INTO, no
                // @CariKod or @VergiNo, dates required but unused, an empty description and an
                // empty query.
                foreach (var kural in kurallar)
                {
                    Kontrol<TextEdit>(form, "txtParam2Aciklama").Text = kural.Item1;
                    Kontrol<MemoEdit>(form, "txtParam2Sql").Text = kural.Item2;
                    Kontrol<CheckEdit>(form, "chkParam2TarihGerekli").Checked = kural.Item3;
                    // Parameter 1 is valid, so the message must name Param2. The stored Param1
                    // query must still be the original, which shows that a refused save writes
                    // nothing.
                    var mesaj = Tikla(form, "btnKaydet_Click").Single();
                    Assert.Contains("Param2", mesaj);
                    Assert.Contains(kural.Item4, mesaj);
                    Assert.Equal(ilk["txtDesignParam1Query"], ParametreSatiri()["txtDesignParam1Query"]);
                }

                Kontrol<TextEdit>(form, "txtParam2Aciklama").Text = "Ünvan";
                Kontrol<MemoEdit>(form, "txtParam2Sql").Text = "SELECT dbo.TRK(CARI_ISIM) FROM TBLCASABIT WHERE VERGI_NUMARASI = @VergiNo";
                // A valid second parameter, keyed on @VergiNo and needing no dates, lets both
                // parameters save.
                Assert.Equal(new[] { "Parametreler Kaydedildi." }, Tikla(form, "btnKaydet_Click"));
                form.Close();
                // Reopening the form checks that the values persisted, including both
                // date-required flags.
                form = new frmCustomParameter();
                form.Show();
                Assert.Equal(sorgu, Kontrol<MemoEdit>(form, "txtParam1Sql").Text);
                Assert.Equal("Ünvan", Kontrol<TextEdit>(form, "txtParam2Aciklama").Text);
                Assert.True(Kontrol<CheckEdit>(form, "chkParam1TarihGerekli").Checked);
                Assert.False(Kontrol<CheckEdit>(form, "chkParam2TarihGerekli").Checked);

                // Mektupta ${DesignParam1} ve ${açıklama} yer tutucuları sorgunun carinin ve dönemin değerleriyle sonucunu alır.
                var cari = new GonderimBilgisi { CariKodu = "120.01.001", VergiNo = "0120034567" };
                // TasarimDoldur takes the parameters row. ${DesignParam1} runs query 1 with the
                // account and period, and the description Ünvan becomes a placeholder that runs
                // query 2 by tax number.
                Assert.Equal("2 fatura, AKDENİZ TEKSTİL SAN. VE TİC. A.Ş.", DesignHelper.TasarimDoldur("${DesignParam1} fatura, ${Ünvan}",
                    MutabakatTipi.CariHesap, cari, new DateTime(2025, 12, 31), false, ParametreSatiri()));
            }
            finally
            {
                form.Close();
                using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                {
                    // Puts back the six columns the save may have written, using the original
                    // row's values.
                    foreach (var ad in new[] { "txtDesignParam1Desc", "txtDesignParam1Query", "txtDesignParam2Desc", "txtDesignParam2Query", "txtBYedek1", "txtBYedek2" })
                        repository.AddParameter("@" + ad, ilk[ad]);
                    repository.ExecuteNonQuery("UPDATE [dbo].[_Lannezo_Mutabakat_Parametreler] SET txtDesignParam1Desc = @txtDesignParam1Desc, txtDesignParam1Query = @txtDesignParam1Query, " +
                        "txtDesignParam2Desc = @txtDesignParam2Desc, txtDesignParam2Query = @txtDesignParam2Query, txtBYedek1 = @txtBYedek1, txtBYedek2 = @txtBYedek2 WHERE SubeKodu = 0");
                }
            }
        }

        [Fact]
        public void DisVeriXmlDosyasiBFormuVeEkMailTablosunaAktarilir()
        {
            var veri = new DataSet("DisVeri");
            var bformu = veri.Tables.Add("BFORMU");
            // The BFORMU column types follow the names: ISLETME_KODU is short, TUTAR is decimal,
            // F_ columns are double, I_ columns plus SIRANO and BELGESAYISI are int, D_ columns
            // and names ending in TARIHI are DateTime, and the rest are string.
            foreach (var ad in ("ISLETME_KODU ALISSATIS SIRANO UNVAN ULKEKODU VERGINUMARASI BELGESAYISI TUTAR KAYITYAPANKUL KAYITTARIHI DUZELTMEYAPANKUL DUZELTMETARIHI " +
                "TCKIMLIKNO CARI_KOD C_YEDEK1 C_YEDEK2 I_YEDEK1 I_YEDEK2 I_YEDEK3 F_YEDEK1 F_YEDEK2 F_YEDEK3 F_YEDEK4 D_YEDEK1 D_YEDEK2 D_YEDEK3 D_YEDEK4").Split(' '))
                bformu.Columns.Add(ad, ad == "ISLETME_KODU" ? typeof(short) : ad == "TUTAR" ? typeof(decimal) : ad.StartsWith("F_") ? typeof(double)
                    : ad.StartsWith("I_") || ad == "SIRANO" || ad == "BELGESAYISI" ? typeof(int) : ad.StartsWith("D_") || ad.EndsWith("TARIHI") ? typeof(DateTime) : typeof(string));
            // The rows fill only the first ten columns; the others stay null.
            bformu.Rows.Add(1, "A", 1, "DEMİR ÇELİK SANAYİ A.Ş.", "TR", "2730045678", 3, 110000.50m, "XMLTEST", new DateTime(2025, 11, 5));
            bformu.Rows.Add(1, "S", 2, "YILDIZ GIDA A.Ş.", "TR", "9870023456", 4, 78000m, "XMLTEST", new DateTime(2025, 11, 5));
            var ek = veri.Tables.Add("MAIL");
            foreach (var ad in "CARI_KOD CARI_ISIM CARI_EMAIL YETKILIKISI EMAIL DUYURU_KOD VERGI_NUMARASI".Split(' '))
                ek.Columns.Add(ad);
            ek.Rows.Add("120.01.003", "AKDENİZ TEKSTİL", "mutabakat@akdeniz-tekstil.test", "Ek Yetkili", "ek.yetkili@akdeniz-tekstil.test", "M", "0120034567");
            // Dosya seçicisi resim olmayan bir klasörde açılsın diye çalışma klasörü geçici olarak oraya alınır.
            var klasor = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "disveri" + Guid.NewGuid().ToString("N"))).FullName;
            var dosya = Path.Combine(klasor, "bformu.xml");
            // Writing the schema keeps the column types when the form reads the file back.
            veri.WriteXml(dosya, XmlWriteMode.WriteSchema);

            // A snapshot of the extra-mail table, so that finally can rebuild it.
            DataTable ekOnce;
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                ekOnce = repository.ExecuteQuery("SELECT * FROM _Lannezo_Mutabakat_CariMailBilgileriEk");
            var calismaKlasoru = Directory.GetCurrentDirectory();
            var form = new frmDisVeriIslemleri();
            form.Show();
            try
            {
                Directory.SetCurrentDirectory(klasor);
                Assert.Empty(Tikla(form, "btn_XmlYukle_Click", p =>
                {
                    // The captured modal is the dialog's form, and its private owner field holds
                    // the FileDialog. The test fills that dialog's private file-name box and
                    // invokes its open handler, as if Open were clicked.
                    var secici = p.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(secici)).Text = dosya;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(secici, new object[] { null, EventArgs.Empty });
                }).Skip(1));
                Directory.SetCurrentDirectory(calismaKlasoru);
                Assert.Equal(2, ((DataTable)Kontrol<DevExpress.XtraGrid.GridControl>(form, "gc_ExcelYukle").DataSource).Rows.Count);

                // Import stays disabled until the confirmation box is ticked, and a successful
                // import clears the box again.
                Assert.False(Kontrol<SimpleButton>(form, "btn_NetsiseKaydet").Enabled);
                Kontrol<CheckEdit>(form, "ce_BFormuCalistirdim").Checked = true;
                Assert.Equal(new[] { "Kayıtlar içeri aktarıldı." }, Tikla(form, "btn_NetsiseKaydet_Click"));
                Assert.False(Kontrol<CheckEdit>(form, "ce_BFormuCalistirdim").Checked);
                using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                {
                    var satirlar = repository.ExecuteQuery("SELECT VERGINUMARASI, TUTAR, I_YEDEK4 FROM TBLBFORMU WHERE KAYITYAPANKUL = 'XMLTEST' ORDER BY SIRANO");
                    // Rows come back in SIRANO order; the import fills I_YEDEK4 with the same
                    // value on both rows.
                    Assert.Equal(new object[] { "2730045678", 110000.50m, 228, "9870023456", 78000m, 228 }, satirlar.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
                    var ekSatirlar = repository.ExecuteQuery("SELECT CARI_KOD, CARI_ISIM, EMAIL FROM _Lannezo_Mutabakat_CariMailBilgileriEk");
                    // The extra table now holds only the imported contact row; the import emptied
                    // it first.
                    Assert.Equal(new object[] { "120.01.003", "AKDENİZ TEKSTİL", "ek.yetkili@akdeniz-tekstil.test" }, ekSatirlar.Rows.Cast<DataRow>().Single().ItemArray);
                    // Eklenen yetkili carinin mail adreslerine katılır.
                    Assert.Equal(1, (int)repository.ExecuteScalar("SELECT COUNT(*) FROM _Lannezo_Mutabakat_CariMailBilgileri WHERE CARI_KOD = '120.01.003' AND EMAIL = 'ek.yetkili@akdeniz-tekstil.test'"));
                }

                // Yalnız BFORMU tablosu olan dosya: satırlar eklenip ek tablo boşaltıldıktan sonra hata verir; hiçbiri kalmaz.
                Kontrol<DataSet>(form, "xmlKayitlar").Tables.RemoveAt(1);
                // With the MAIL table removed from the form's loaded DataSet, the import fails
                // after its BFORMU inserts and after emptying the extra table.
                Kontrol<CheckEdit>(form, "ce_BFormuCalistirdim").Checked = true;
                Assert.StartsWith("Netsise kayıtlar aktarılırken bir hata oluştu.", Tikla(form, "btn_NetsiseKaydet_Click").Single());
                using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                {
                    // Still 2 rows: the repeated BFORMU inserts did not stay.
                    Assert.Equal(2, (int)repository.ExecuteScalar("SELECT COUNT(*) FROM TBLBFORMU WHERE KAYITYAPANKUL = 'XMLTEST'"));
                    // The contact row from the first import survives, so the emptying of the extra
                    // table did not stay either.
                    Assert.Equal("120.01.003", repository.ExecuteScalar("SELECT CARI_KOD FROM _Lannezo_Mutabakat_CariMailBilgileriEk"));
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(calismaKlasoru);
                form.Close();
                using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
                {
                    // Deletes the imported rows by their marker user, then rebuilds the extra
                    // table from the snapshot.
                    repository.ExecuteNonQuery("DELETE FROM TBLBFORMU WHERE KAYITYAPANKUL = 'XMLTEST'");
                    repository.ExecuteNonQuery("DELETE FROM _Lannezo_Mutabakat_CariMailBilgileriEk");
                    foreach (DataRow satir in ekOnce.Rows)
                    {
                        repository.ClearParameters();
                        foreach (DataColumn kolon in ekOnce.Columns)
                            repository.AddParameter("@" + kolon.ColumnName, satir[kolon]);
                        // Positional VALUES with one parameter per column, in the snapshot's
                        // SELECT * order, which is the table's column order. ClearParameters above
                        // drops the previous row's parameters first.
                        repository.ExecuteNonQuery("INSERT INTO _Lannezo_Mutabakat_CariMailBilgileriEk VALUES (" + string.Join(", ", ekOnce.Columns.Cast<DataColumn>().Select(k => "@" + k.ColumnName)) + ")");
                    }
                }
            }
        }
    }
}
