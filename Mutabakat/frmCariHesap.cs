using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Mutabakat.GridModels;
using Mutabakat.Helpers;
using MutabakatDAL.CtClass;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.Repository;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// "Mutabakat Oluştur [Cari Hesap]": lists the account balances at a base date and sends the
    /// checked accounts a reconciliation. Each send first writes a "Mail Gönderilecek" row to
    /// _Lannezo_Mutabakat_Log; Fonksiyonlar.MailIcerikAyarlaAt then marks it sent or deletes it.
    /// The static helpers below are shared with frmBaBs.
    /// </summary>
    public partial class frmCariHesap : Form
    {
        /// <summary>
        /// The base date of the listed balances. Sending uses it, not the date box, so a date
        /// changed after Getir cannot pair one date's balances with another date's letter.
        /// </summary>
        DateTime listelenenBazTarihi;

        public frmCariHesap()
        {
            InitializeComponent();
            // As in frmGonderilmisMutabakatlar: Fonksiyonlar.MailIcerikAyarlaAt updates the log
            // through ActiveSirketConnectionString.
            _eSessions.ActiveSirketConnectionString = SirketBaglantisi;
        }

        private void frmCariHesap_Load(object sender, EventArgs e)
        {
            FiltreleriYukle(lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5);
            // Reconciliations are usually made for the end of the previous month.
            deBazTarihi.DateTime = DateTime.Now.AyinIlkGunu().AddDays(-1);
            groupControl1.Text += string.Format("   [Sıfır bakiyeler: {0} | Son {1} ayda işlem görenler: {2} | Merkez şube olarak çalış: {3} | Bağlı cariler tek: {4}]",
                EvetHayir(_eSessions.txtCaharSifirBakiyeler), _eSessions.txtKacAy, EvetHayir(_eSessions.txtCaharSonAyIslemGorenler),
                EvetHayir(_eSessions.ceMerkezSubeOlarakCalis), EvetHayir(_eSessions.ce_BagliCarileriTekGoster));
            if (!Program._netsis)
            {
                btnGonder.Enabled = false;
                btnGonder.Text += "(Demo)";
            }
        }

        /// <summary>
        /// Balances at bazTarihi from the _Lannezo_Mutabakat_CariHareket procedure, narrowed by the
        /// group and report code filters, with each account's mail addresses and the latest log
        /// state of a reconciliation of this base date.
        /// </summary>
        public List<grd_CariHesap> Getir(DateTime bazTarihi)
        {
            // Same derivation as FastMethods.CarininAltCarileriniTableOlarakGetir: "only accounts
            // active in the last months" wins over "zero balances too"; the month count never
            // reaches back before January of the base year.
            var sifirlar = 0;
            if (_eSessions.txtCaharSifirBakiyeler) sifirlar = 1;
            if (_eSessions.txtCaharSonAyIslemGorenler) sifirlar = 2;
            var kacAy = _eSessions.txtKacAy;
            if (bazTarihi.Date.Month < kacAy) kacAy = bazTarihi.Date.Month;

            var hareketler = new CariHesapRepository(SirketBaglantisi).CariHareketGetir(bazTarihi, sifirlar, kacAy, _eSessions.SubeKodu,
                _eSessions.ceMerkezSubeOlarakCalis, _eSessions.ce_BagliCarileriTekGoster);
            var mailler = FastMethods.GetMailAddressList();
            var durumlar = SonDurumlar(MutabakatTipi.CariHesap, "OlusturmaTarihi >= @Bas AND OlusturmaTarihi < @Bit",
                new SqlParameter("@Bas", SqlDbType.DateTime) { Value = bazTarihi.Date }, new SqlParameter("@Bit", SqlDbType.DateTime) { Value = bazTarihi.Date.AddDays(1) });
            var liste = new List<grd_CariHesap>();
            foreach (var h in hareketler)
            {
                if (!FiltreUygun(new[] { lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5 }, h.GrupKodu, h.Kod1, h.Kod2, h.Kod3, h.Kod4, h.Kod5))
                    continue;
                var satir = new grd_CariHesap();
                foreach (var p in typeof(f_Lannezo_Mutabakat_CariHareket).GetProperties())
                    p.SetValue(satir, p.GetValue(h));
                satir.Mail = MailAdresi(mailler, h.CariKodu);
                satir.GonderimDurumu = h.CariKodu != null && durumlar.TryGetValue(h.CariKodu, out var durum) ? durum : null;
                liste.Add(satir);
            }
            return liste;
        }

        /// <summary>
        /// Sends a reconciliation of bazTarihi to each row and returns the failures as (CariKodu,
        /// CariAdi, Mesaj). Rows without a mail address are reported without writing a log row.
        /// </summary>
        public List<Tuple<string, string, string>> Gonder(List<grd_CariHesap> secilenler, DateTime bazTarihi, bool evrakGerekli, bool ekstreGonder)
        {
            return GonderimYap(secilenler, MutabakatTipi.CariHesap, bazTarihi.Date, evrakGerekli, ekstreGonder,
                s => new _Lannezo_Mutabakat_Log
                {
                    OlusturmaTarihi = bazTarihi.Date,
                    CariKodu = s.CariKodu,
                    CariAdi = s.CariAdi,
                    VergiDairesi = s.VergiDairesi,
                    VergiNo = s.VergiNo,
                    ChBorc = s.BorcBakiye ?? 0,
                    ChAlacak = s.AlacakBakiye ?? 0,
                    ChTutar = s.Bakiye ?? 0,
                },
                s => new GonderimBilgisi
                {
                    CariKodu = s.CariKodu,
                    CariAdi = s.CariAdi,
                    CariAdres = s.CariAdres,
                    CariIl = s.CariIl,
                    CariIlce = s.CariIlce,
                    VergiDairesi = s.VergiDairesi,
                    VergiNo = s.VergiNo,
                    Mail = s.Mail,
                    Telefon = s.Telefon,
                    Faks = s.Faks,
                    AlacakBakiye = s.AlacakBakiye ?? 0,
                    BorcBakiye = s.BorcBakiye ?? 0,
                });
        }

        private void btnGetir_Click(object sender, EventArgs e)
        {
            try
            {
                UIClass.LoadingPanel("Cari bakiyeler getiriliyor...");
                var liste = Getir(deBazTarihi.DateTime);
                listelenenBazTarihi = deBazTarihi.DateTime.Date;
                gcCariHesap.DataSource = liste;
                KolonlariAyarla(gwCariHesap, "CariKodu",
                    new Dictionary<string, string> { { "CariKodu", "Cari Kodu" }, { "CariAdi", "Cari Adı" }, { "Borc", "Borç" }, { "Alacak", "Alacak" }, { "BorcBakiye", "Borç Bakiye" },
                        { "AlacakBakiye", "Alacak Bakiye" }, { "Bakiye", "Bakiye" }, { "VergiDairesi", "Vergi Dairesi" }, { "VergiNo", "Vergi No" }, { "GrupKodu", "Grup Kodu" },
                        { "SonTarih", "Son İşlem Tarihi" }, { "Mail", "Mail" }, { "GonderimDurumu", "Gönderim Durumu" } },
                    new[] { "CariIl", "CariIlce", "CariAdres", "Kod1", "Kod2", "Kod3", "Kod4", "Kod5", "Telefon", "Faks", "CariTipi", "S_YEDEK2" },
                    new[] { "Borc", "Alacak", "BorcBakiye", "AlacakBakiye", "Bakiye" });
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster("Cari bakiyeler getirilirken bir hata oluştu.\nHata Detayı:\n" + ex.Message, "Hata", SystemIcons.Error);
                Log.Instance.Yaz("frmCariHesap.Getir", ex);
            }
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            var secilenler = gwCariHesap.GetSelectedRows().Select(h => (grd_CariHesap)gwCariHesap.GetRow(h)).ToList();
            if (!GonderimKontrol(secilenler.Count))
                return;
            btnGonder.Enabled = false;
            try
            {
                SonucGoster(Gonder(secilenler, listelenenBazTarihi, chkEvrakGerekli.Checked, chkEkstreGonder.Checked));
                btnGetir.PerformClick();
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster($"Mutabakat maili gönderilirken bir hata oluştu.\nHata Detayı:\n{ex.Message}\nDetaylar için log kayıtlarına bakınız.", "Hata", SystemIcons.Error);
                Log.Instance.Yaz("frmCariHesap.Gonder", ex);
            }
            finally
            {
                if (Program._netsis)
                    btnGonder.Enabled = true;
            }
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            foreach (var look in new[] { lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5 })
                look.EditValue = "";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Shared with frmBaBs

        internal static string SirketBaglantisi => _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);

        internal static string EvetHayir(bool deger) => deger ? "Evet" : "Hayır";

        /// <summary>
        /// Fills the group code lookup from TBLCAGRUP and the report code lookups from
        /// TBLCARIKOD1..5, as the sibling forms do. A failure leaves the filters empty.
        /// </summary>
        internal static void FiltreleriYukle(LookUpEdit grupKod, params LookUpEdit[] kodlar)
        {
            try
            {
                var tablolar = new[] { "TBLCAGRUP", "TBLCARIKOD1", "TBLCARIKOD2", "TBLCARIKOD3", "TBLCARIKOD4", "TBLCARIKOD5" };
                var lookuplar = new[] { grupKod }.Concat(kodlar).ToArray();
                using (var con = new SqlConnection(SirketBaglantisi))
                {
                    con.Open();
                    for (int i = 0; i < lookuplar.Length; i++)
                    {
                        var dt = new DataTable();
                        using (var da = new SqlDataAdapter($"Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [{tablolar[i]}]", con))
                            da.Fill(dt);
                        lookuplar[i].Properties.DataSource = dt;
                        lookuplar[i].Properties.ValueMember = "GrupKod";
                        lookuplar[i].Properties.DisplayMember = "GrupIsim";
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Yaz("FiltreleriYukle", ex);
            }
        }

        /// <summary>
        /// True when every chosen lookup (non-empty Text) matches its code. The lookup values are
        /// dbo.TRK codes while the rows hold the raw codes, so both forms are compared.
        /// </summary>
        internal static bool FiltreUygun(LookUpEdit[] lookuplar, params string[] kodlar)
        {
            for (int i = 0; i < lookuplar.Length; i++)
            {
                if (lookuplar[i].Text == "") continue;
                var secilen = Convert.ToString(lookuplar[i].EditValue);
                var kod = kodlar[i] ?? "";
                if (secilen != kod && secilen != TrkHelper.ReplaceToOriginal(kod)) return false;
            }
            return true;
        }

        /// <summary>
        /// The account's addresses from FastMethods.GetMailAddressList, joined with ";". The list
        /// is keyed on dbo.TRK(CARI_KOD); in contact mode one account may have several (or
        /// repeated) addresses.
        /// </summary>
        internal static string MailAdresi(List<Tuple<string, string>> mailler, string cariKodu)
        {
            if (string.IsNullOrEmpty(cariKodu)) return null;
            var orijinal = TrkHelper.ReplaceToOriginal(cariKodu);
            var adresler = mailler.Where(x => x.Item1 == cariKodu || x.Item1 == orijinal).Select(x => x.Item2.Trim()).Distinct().ToList();
            return adresler.Any() ? string.Join(";", adresler) : null;
        }

        /// <summary>
        /// CariKodu → Durumu of the latest log row (highest id) of this type and branch that also
        /// meets kosul.
        /// </summary>
        internal static Dictionary<string, string> SonDurumlar(MutabakatTipi tip, string kosul, params SqlParameter[] parametreler)
        {
            var durumlar = new Dictionary<string, string>();
            using (var sql = new SqlRepository(SirketBaglantisi))
            {
                sql.AddParameter("@Tur", tip.ToString(), SqlDbType.NVarChar);
                sql.AddParameter("@SubeKodu", _eSessions.SubeKodu, SqlDbType.Int);
                foreach (var p in parametreler) sql.AddParameter(p);
                var dt = sql.ExecuteQuery($"SELECT [CariKodu], [Durumu] FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE [Tur] = @Tur AND [SubeKodu] = @SubeKodu AND {kosul} ORDER BY [id]");
                foreach (DataRow r in dt.Rows)
                    if (r["CariKodu"] != DBNull.Value)
                        durumlar[(string)r["CariKodu"]] = r["Durumu"] as string;
            }
            return durumlar;
        }

        static readonly string[] LogAlanlari = { "Guid", "IncKeyNo", "OlusturmaTarihi", "Tarih", "Tur", "CariKodu", "CariAdi", "VergiDairesi", "VergiNo", "ChBorc", "ChAlacak", "ChTutar",
            "BaBelgeAdet", "BaTutar", "BsBelgeAdet", "BsTutar", "Durumu", "EvrakGerekliMi", "SubeKodu", "BaBsBaslangicTarihi", "BaBsBitisTarihi" };

        /// <summary>Inserts the log row; every value goes in as a typed parameter.</summary>
        internal static void LogEkle(_Lannezo_Mutabakat_Log log)
        {
            var sorgu = $"INSERT INTO [dbo].[_Lannezo_Mutabakat_Log] ({string.Join(", ", LogAlanlari.Select(a => "[" + a + "]"))}) VALUES ({string.Join(", ", LogAlanlari.Select(a => "@" + a))})";
            using (var con = new SqlConnection(SirketBaglantisi))
            using (var cmd = new SqlCommand(sorgu, con))
            {
                foreach (var alan in LogAlanlari)
                {
                    var prop = typeof(_Lannezo_Mutabakat_Log).GetProperty(alan);
                    var tip = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    var p = cmd.Parameters.Add("@" + alan, tip == typeof(Guid) ? SqlDbType.UniqueIdentifier : tip == typeof(int) ? SqlDbType.Int : tip == typeof(DateTime) ? SqlDbType.DateTime
                        : tip == typeof(decimal) ? SqlDbType.Decimal : tip == typeof(bool) ? SqlDbType.Bit : SqlDbType.NVarChar);
                    if (tip == typeof(decimal)) { p.Precision = 18; p.Scale = 2; }
                    p.Value = prop.GetValue(log) ?? DBNull.Value;
                }
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The send loop of both forms. For each row: a new log row (new Guid, type, send time,
        /// branch, "Mail Gönderilecek"), then MailIcerikAyarlaAt, which sets it to "Mail
        /// Gonderildi" or deletes it. Progress "i / n" shows in the wait form.
        /// </summary>
        internal static List<Tuple<string, string, string>> GonderimYap<T>(List<T> secilenler, MutabakatTipi tip, DateTime bazTarihi, bool evrakGerekli, bool ekstreGonder,
            Func<T, _Lannezo_Mutabakat_Log> logOlustur, Func<T, GonderimBilgisi> bilgiOlustur)
        {
            var hatalar = new List<Tuple<string, string, string>>();
            int i = 0;
            try
            {
                foreach (var satir in secilenler)
                {
                    i++;
                    var log = logOlustur(satir);
                    var bilgi = bilgiOlustur(satir);
                    UIClass.LoadingPanel($"{i} / {secilenler.Count} - {log.CariAdi} gönderiliyor...");
                    if (string.IsNullOrWhiteSpace(bilgi.Mail))
                    {
                        hatalar.Add(Tuple.Create(log.CariKodu, log.CariAdi, "Tanımlı mail adresi bulunamadı."));
                        continue;
                    }
                    try
                    {
                        log.Guid = Guid.NewGuid();
                        log.Tur = tip.ToString();
                        log.Tarih = DateTime.Now;
                        log.SubeKodu = _eSessions.SubeKodu;
                        log.EvrakGerekliMi = evrakGerekli;
                        log.Durumu = MutabakatGonderimTipi.MailGonderilecek.GetEnumDescription();
                        LogEkle(log);
                        var sonuc = Fonksiyonlar.MailIcerikAyarlaAt(tip, log.Guid.Value, bilgi, evrakGerekli, bazTarihi, ekstreGonder);
                        if (sonuc.SonucTuru != SonucTuru.Basarili)
                            hatalar.Add(Tuple.Create(log.CariKodu, log.CariAdi, sonuc.Mesaj));
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.Yaz("GonderimYap", ex);
                        hatalar.Add(Tuple.Create(log.CariKodu, log.CariAdi, ex.Message));
                    }
                }
            }
            finally
            {
                UIClass.LoadingPanel(false);
            }
            return hatalar;
        }

        /// <summary>The checks of frmGonderilmisMutabakatlar before any send; each failure has its own message.</summary>
        internal static bool GonderimKontrol(int secilenSayisi)
        {
            if (!_eSessions.txtCanli)
                UIClass.MesajGoster("Mail gönderim aktif değil, gönderilemedi", "Uyarı", SystemIcons.Information);
            else if (secilenSayisi == 0)
                UIClass.MesajGoster("Lütfen listeden en az bir kayıt seçiniz.", "Uyarı", SystemIcons.Information);
            else if (!FileOperation.FileExists(_eSessions.txtFirmaLogosu))
                UIClass.MesajGoster($"Firma logosu belirtilen yolda yok, lütfen parametreleri kontrol ediniz.\n\nBelirtilen yol: {_eSessions.txtFirmaLogosu}", "Uyarı", SystemIcons.Error);
            else if (!FileOperation.FileExists(_eSessions.txtFirmaImzasi))
                UIClass.MesajGoster($"Firma imzası belirtilen yolda yok, lütfen parametreleri kontrol ediniz.\n\nBelirtilen yol: {_eSessions.txtFirmaImzasi}", "Uyarı", SystemIcons.Error);
            else
                return MessageBox.Show($"Seçili {secilenSayisi} cariye mutabakat gönderilecek. Devam edilsin mi?", "Mutabakat Gönder", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            return false;
        }

        internal static void SonucGoster(List<Tuple<string, string, string>> hatalar)
        {
            if (hatalar.Count > 0)
            {
                UIClass.MesajGoster($"{hatalar.Count} adet hata çıktı. \nBu dialogu kapattıktan sonra mail gönderilemeyen cariler listelenecektir.\nLütfen Listeyi kontrol edin...", "Mail gönderim işlemi", SystemIcons.Information);
                using (var frm = new frmHataliMutabakatGonderimleri(hatalar))
                    frm.ShowDialog();
            }
            else
                UIClass.MesajGoster("Mutabakat gönderme işlemi başarılı bir şekilde tamamlanmıştır.", "Mail gönderim işlemi", SystemIcons.Information);
        }

        /// <summary>
        /// Shows the captioned columns in the given order, hides the listed ones, formats the
        /// amounts as n2 and puts the row count in the footer.
        /// </summary>
        internal static void KolonlariAyarla(GridView gw, string sayacKolonu, Dictionary<string, string> basliklar, string[] gizliler, string[] tutarlar)
        {
            if (gw.Columns[sayacKolonu] == null)
                return;
            foreach (var alan in gizliler)
                if (gw.Columns[alan] != null) gw.Columns[alan].Visible = false;
            int sira = 0;
            foreach (var b in basliklar)
            {
                var kolon = gw.Columns[b.Key];
                if (kolon == null) continue;
                kolon.Caption = b.Value;
                kolon.Visible = true;
                kolon.VisibleIndex = sira++;
            }
            foreach (var alan in tutarlar)
            {
                gw.Columns[alan].DisplayFormat.FormatType = FormatType.Custom;
                gw.Columns[alan].DisplayFormat.FormatString = "n2";
            }
            gw.Columns[sayacKolonu].SummaryItem.SetSummary(SummaryItemType.Count, "{0:n0} kayıt listelendi");
        }

        #endregion
    }
}
