/*
 * Lists the BA/BS totals of a chosen period and sends reconciliations to the rows the user
 * selects. On load, the form fills the six code filters and sets the date boxes to the previous
 * month. Getir reads the database function, keeps only rows that pass the filters, and adds each
 * row's mail address and last send status. The Getir button stores the listed period in
 * listelenenBaslangic/listelenenBitis. The Gonder button sends the selected rows for that stored
 * period and then lists again, which refreshes GonderimDurumu.
 */
using Mutabakat.GridModels;
using Mutabakat.Helpers;
using MutabakatDAL.Helpers;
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
    /// "Mutabakat Oluştur [BA-BS]": lists the BA/BS figures of a period at or above the branch's
    /// upper limit (txtBaBsUstLimit) and sends the checked partners a BA/BS reconciliation. The
    /// log and send path is the one of frmCariHesap.
    /// </summary>
    public partial class frmBaBs : Form
    {
        /// <summary>The period of the listed rows; sending uses it rather than the date boxes.</summary>
        DateTime listelenenBaslangic, listelenenBitis;

        public frmBaBs()
        {
            InitializeComponent();
            // Gives the session the same company connection that frmCariHesap holds, so this
            // form's settings and queries use one database.
            _eSessions.ActiveSirketConnectionString = frmCariHesap.SirketBaglantisi;
        }

        private void frmBaBs_Load(object sender, EventArgs e)
        {
            frmCariHesap.FiltreleriYukle(lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5);
            // BA/BS forms are given for the previous month.
            deBasTar.DateTime = DateTime.Now.AyinIlkGunu().AddMonths(-1);
            // One day before the start of the current month is the last day of the previous month.
            // If AyinIlkGunu returns the first of the month, then on 15 March the boxes become 1
            // February and 28 or 29 February.
            deBitTar.DateTime = DateTime.Now.AyinIlkGunu().AddDays(-1);
            // Adds to the designer caption instead of replacing it. The limit is shown with two
            // decimals and the two flags as text from EvetHayir.
            groupControl1.Text += string.Format("   [Üst limit: {0:n2} ₺ | Aynı vergi numaralı cariler birleşsin: {1} | Merkez şube olarak çalış: {2}]",
                _eSessions.txtBaBsUstLimit, frmCariHesap.EvetHayir(_eSessions.txtBaBsCarilerBirlessin), frmCariHesap.EvetHayir(_eSessions.ceMerkezSubeOlarakCalis));
            // In demo mode the send button stays off. The finally block in btnGonder_Click turns
            // it back on only when Program._netsis is set.
            if (!Program._netsis)
            {
                btnGonder.Enabled = false;
                btnGonder.Text += "(Demo)";
            }
        }

        /// <summary>
        /// Rows of dbo._Lannezo_Mutabakat_CariBaBs for the period (whole end day included) whose BA
        /// or BS total reaches txtBaBsUstLimit, narrowed by the code filters, with mail addresses
        /// and the latest log state of a BA/BS reconciliation of the same period.
        /// </summary>
        public List<grd_BaBs> Getir(DateTime baslangic, DateTime bitis)
        {
            List<grd_BaBs> satirlar;
            using (var sql = new SqlRepository(frmCariHesap.SirketBaglantisi))
            {
                sql.AddParameter("@ilkTarih", baslangic.Date, SqlDbType.DateTime);
                // Moves the end to the last second of its day, so rows dated during that day are
                // included. For example, 31 January 14:00 becomes 31 January 23:59:59.
                sql.AddParameter("@sonTarih", bitis.Date.AddDays(1).AddSeconds(-1), SqlDbType.DateTime);
                sql.AddParameter("@SUBEKODU", _eSessions.SubeKodu, SqlDbType.Int);
                // Passed as decimal(18,2) so the limit keeps two decimals in the comparison.
                sql.AddParameter(new SqlParameter("@LIMIT", SqlDbType.Decimal) { Precision = 18, Scale = 2, Value = _eSessions.txtBaBsUstLimit });
                satirlar = sql.ExecuteQuery("SELECT * FROM [dbo].[_Lannezo_Mutabakat_CariBaBs](@ilkTarih, @sonTarih, @SUBEKODU, @LIMIT)").ToList<grd_BaBs>();
            }
            var mailler = FastMethods.GetMailAddressList();
            // Each date must fall within one whole day, [date, date+1). Gonder logs both period
            // dates with .Date, so a log for the same period matches even if the boxes hold a
            // time. For example, a start of 1 Feb 10:00 matches logs from 1 Feb 00:00 up to, but
            // not including, 2 Feb.
            var durumlar = frmCariHesap.SonDurumlar(MutabakatTipi.BaBs,
                "BaBsBaslangicTarihi >= @Bas1 AND BaBsBaslangicTarihi < @Bas2 AND BaBsBitisTarihi >= @Bit1 AND BaBsBitisTarihi < @Bit2",
                new SqlParameter("@Bas1", SqlDbType.DateTime) { Value = baslangic.Date }, new SqlParameter("@Bas2", SqlDbType.DateTime) { Value = baslangic.Date.AddDays(1) },
                new SqlParameter("@Bit1", SqlDbType.DateTime) { Value = bitis.Date }, new SqlParameter("@Bit2", SqlDbType.DateTime) { Value = bitis.Date.AddDays(1) });
            var lookuplar = new[] { lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5 };
            // The code filters run in memory, after the query, using the current values of the six
            // lookups.
            var liste = satirlar.Where(s => frmCariHesap.FiltreUygun(lookuplar, s.GrupKodu, s.Kod1, s.Kod2, s.Kod3, s.Kod4, s.Kod5)).ToList();
            foreach (var s in liste)
            {
                s.Mail = frmCariHesap.MailAdresi(mailler, s.CariKodu);
                // The null check keeps rows without a cari code out of the lookup; those rows get
                // no status.
                s.GonderimDurumu = s.CariKodu != null && durumlar.TryGetValue(s.CariKodu, out var durum) ? durum : null;
            }
            return liste;
        }

        /// <summary>
        /// Sends a BA/BS reconciliation of the period to each row and returns the failures as
        /// (CariKodu, CariAdi, Mesaj). The letter date and OlusturmaTarihi are the period's end.
        /// </summary>
        public List<Tuple<string, string, string>> Gonder(List<grd_BaBs> secilenler, DateTime baslangic, DateTime bitis, bool evrakGerekli, bool ekstreGonder)
        {
            // Letter date, OlusturmaTarihi and both period dates are written as dates only. These
            // are the values Getir's day windows look up.
            return frmCariHesap.GonderimYap(secilenler, MutabakatTipi.BaBs, bitis.Date, evrakGerekli, ekstreGonder,
                s => new _Lannezo_Mutabakat_Log
                {
                    IncKeyNo = s.IncKeyNo,
                    OlusturmaTarihi = bitis.Date,
                    CariKodu = s.CariKodu,
                    CariAdi = s.Unvani,
                    VergiDairesi = s.VergiDairesi,
                    VergiNo = s.VergiNo,
                    BaBelgeAdet = s.BaBelgeSayisi,
                    BaTutar = s.BaTutar,
                    BsBelgeAdet = s.BsBelgeSayisi,
                    BsTutar = s.BsTutar,
                    BaBsBaslangicTarihi = baslangic.Date,
                    BaBsBitisTarihi = bitis.Date,
                },
                s => new GonderimBilgisi
                {
                    CariKodu = s.CariKodu,
                    CariAdi = s.Unvani,
                    CariAdres = s.CariAdresi,
                    CariIl = s.CariIl,
                    CariIlce = s.CariIlce,
                    VergiDairesi = s.VergiDairesi,
                    VergiNo = s.VergiNo,
                    Mail = s.Mail,
                    Telefon = s.Telefon,
                    Faks = s.Faks,
                    BaTutar = s.BaTutar,
                    BsTutar = s.BsTutar,
                    BaBelgeSayisi = s.BaBelgeSayisi,
                    BsBelgeSayisi = s.BsBelgeSayisi,
                    BaBsBaslangic = baslangic.Date,
                    BaBsBitis = bitis.Date,
                });
        }

        private void btnGetir_Click(object sender, EventArgs e)
        {
            // Equal dates pass, which lists a single day.
            if (deBasTar.DateTime > deBitTar.DateTime)
            {
                UIClass.MesajGoster("Başlangıç tarihi bitiş tarihinden sonra olamaz.", "Uyarı", SystemIcons.Warning);
                return;
            }
            try
            {
                UIClass.LoadingPanel("BA-BS bilgileri getiriliyor...");
                var liste = Getir(deBasTar.DateTime, deBitTar.DateTime);
                // Runs only if Getir did not throw. After a failure, the grid and the stored
                // period both stay on the previous listing, so they still match.
                listelenenBaslangic = deBasTar.DateTime.Date;
                listelenenBitis = deBitTar.DateTime.Date;
                gcBaBs.DataSource = liste;
                frmCariHesap.KolonlariAyarla(gwBaBs, "CariKodu",
                    new Dictionary<string, string> { { "CariKodu", "Cari Kodu" }, { "Unvani", "Ünvanı" }, { "VergiDairesi", "Vergi Dairesi" }, { "VergiNo", "Vergi No" },
                        { "BaBelgeSayisi", "BA Belge Adedi" }, { "BaTutar", "BA Tutarı" }, { "BsBelgeSayisi", "BS Belge Adedi" }, { "BsTutar", "BS Tutarı" },
                        { "GrupKodu", "Grup Kodu" }, { "Mail", "Mail" }, { "GonderimDurumu", "Gönderim Durumu" } },
                    new[] { "IncKeyNo", "OlusturmaTarihi", "CariIl", "CariIlce", "CariAdresi", "Kod1", "Kod2", "Kod3", "Kod4", "Kod5", "Telefon", "Faks", "CariTipi" },
                    new[] { "BaTutar", "BsTutar" });
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster("BA-BS bilgileri getirilirken bir hata oluştu.\nHata Detayı:\n" + ex.Message, "Hata", SystemIcons.Error);
                Log.Instance.Yaz("frmBaBs.Getir", ex);
            }
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // Turns the checked row handles into the bound grd_BaBs objects.
            var secilenler = gwBaBs.GetSelectedRows().Select(h => (grd_BaBs)gwBaBs.GetRow(h)).ToList();
            if (!frmCariHesap.GonderimKontrol(secilenler.Count))
                return;
            // Stops a second click from starting another send while this one runs.
            btnGonder.Enabled = false;
            try
            {
                // Using the stored period means that editing the date boxes after listing cannot
                // send figures for a different period than the rows show.
                frmCariHesap.SonucGoster(Gonder(secilenler, listelenenBaslangic, listelenenBitis, chkEvrakGerekli.Checked, chkEkstreGonder.Checked));
                // Lists again from the current date boxes so GonderimDurumu reflects the new logs.
                // If the boxes were changed, the grid now shows that other period.
                btnGetir.PerformClick();
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster($"Mutabakat maili gönderilirken bir hata oluştu.\nHata Detayı:\n{ex.Message}\nDetaylar için log kayıtlarına bakınız.", "Hata", SystemIcons.Error);
                Log.Instance.Yaz("frmBaBs.Gonder", ex);
            }
            finally
            {
                // Turned back on after both success and failure, but only outside demo mode.
                if (Program._netsis)
                    btnGonder.Enabled = true;
            }
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // Sets each of the six lookups to an empty string. The rows already listed stay until
            // Getir runs again.
            foreach (var look in new[] { lookGrupKod, lookKod1, lookKod2, lookKod3, lookKod4, lookKod5 })
                look.EditValue = "";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
