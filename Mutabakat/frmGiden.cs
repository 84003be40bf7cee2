/*
 * Lists reconciliation log rows whose status is still 'Mail Gonderildi', for one type (CariHesap
 * or BaBs), a date range, the session's branch and optional partner group and report codes. From
 * that list the user can resend mails, pass the selected ids to frmCevaplandiOlarakIsaretle, or
 * export the grid. btnGetir_Click turns the lookups into a WHERE fragment for ListeyiGetir, which
 * keeps one saved grid layout file per type. TekrarMail stamps each selected row's resend date,
 * then MailAt or MailAtBaBs reads recipients, builds HTML through GetMailContent or
 * GetMailContentBaBs and sends it only in live mode. Failures collect in dt, which is shown in a
 * hidden error panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using MutabakatDAL.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Reflection;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using System.Net;

namespace Mutabakat
{
    public partial class frmGiden : Form
    {
        #region Constants
        /// <summary>
        /// Layout file for CariHesap lists. The name is passed through FileHelper.GetRoamingAddress
        /// every time a layout is saved, restored or deleted, so changing it leaves any layout
        /// already stored under the old name unused.
        /// </summary>
        private const string cariHesapLayoutFileName = "lytGidenCarHesap.xml";
        /// <summary>
        /// Layout file for BaBs lists. The two types are kept apart because their default column
        /// sets differ: a BaBs layout restored onto a balance list would show the BA/BS columns and
        /// hide ChTutar.
        /// </summary>
        private const string baBsLayoutFileName = "lytGidenBaBs.xml";
        #endregion

        #region Public Variables
        /// <summary>
        /// The error list shown in gridControl1 has one row per partner whose mail could not be
        /// prepared or sent. HataListesineEkle adds the rows and this form never removes them, so each
        /// send adds to the errors of earlier ones.
        /// </summary>
        DataTable dt;
        #endregion

        /// <summary>
        /// Type of the list now in gcGiden, taken from rgTur after each query. It decides which
        /// layout file the next query, the form closing and the grid reset write or delete, and
        /// whether TekrarMail builds balance or BaBs mails. It can differ from rgTur when the user
        /// changes the radio button without querying again.
        /// </summary>
        private bool isLastQueryBaBs = false;
        /// <summary>
        /// Becomes true once a query has bound columns to gcGiden. Before that there is no arranged
        /// layout, so ListeyiGetir and frmGiden_FormClosing skip saving. btnGridSifirla_Click sets
        /// it back to false so the layout it has just deleted is not written again by the next
        /// query.
        /// </summary>
        private bool isAnyRequest = false;

        public frmGiden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The six lookups are loaded before the try block, so a database error in any of them
        /// leaves Load through an exception and dt is never created. HataListesineEkle and
        /// TekrarMail both rely on dt existing.
        /// </summary>
        private void frmGiden_Load(object sender, EventArgs e)
        {
            GrupKoduYukle();
            Kod1Yukle();
            Kod2Yukle();
            Kod3Yukle();
            Kod4Yukle();
            Kod5Yukle();

            // The default range comes from the AyinIlkGunu and AyinSonGunu extensions applied to
            // the current moment. ListeyiGetir later drops any time part with .Date, so the time
            // of day stored here has no effect.
            deBasTar.DateTime = DateTime.Now.AyinIlkGunu();
            deBitTar.DateTime = DateTime.Now.AyinSonGunu();

            // When the Program flag checked here is false, only the resend button is disabled and
            // its caption gets a demo suffix. Querying, marking rows as answered and export stay
            // available.
            if (!Program._netsis)
            {
                btnMail.Enabled = false;
                btnMail.Text += "(Demo)";
            }
            try
            {
                // Schema of the error list. The column names must match the ones HataListesineEkle
                // sets.
                dt = new DataTable();
                dt.Columns.Add(new DataColumn("CariKodu", typeof(string)));
                dt.Columns.Add(new DataColumn("CariAdi", typeof(string)));
                dt.Columns.Add(new DataColumn("Hata", typeof(string)));

                // The empty table is bound here so HataListesineEkle only has to add rows. The
                // panel holding gridControl1 stays hidden until TekrarMail finds rows in dt.
                gridControl1.DataSource = dt;
                gridControl1.RefreshDataSource();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills lookGrupKod from the company database. The fixed catalog part of the session
        /// connection string is replaced by _eSessions.Sirket. String.Replace is ordinal and
        /// case-sensitive, so a connection string that spells that part differently keeps its
        /// original catalog. GrupKod becomes the EditValue that btnGetir_Click puts into the
        /// filter, while GrupIsim is only the text the user sees.
        /// </summary>
        public void GrupKoduYukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCAGRUP]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookGrupKod.Properties.DataSource = dt;
            lookGrupKod.Properties.ValueMember = "GrupKod";
            lookGrupKod.Properties.DisplayMember = "GrupIsim";
        }
        /// <summary>
        /// Same pattern as GrupKoduYukle for lookKod1, read from TBLCARIKOD1. Its EditValue later
        /// filters TBLCASABIT.RAPOR_KODU1.
        /// </summary>
        public void Kod1Yukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD1]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookKod1.Properties.DataSource = dt;
            lookKod1.Properties.ValueMember = "GrupKod";
            lookKod1.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// Same pattern for lookKod2 from TBLCARIKOD2, which filters RAPOR_KODU2.
        /// </summary>
        public void Kod2Yukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD2]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookKod2.Properties.DataSource = dt;
            lookKod2.Properties.ValueMember = "GrupKod";
            lookKod2.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// Same pattern for lookKod3 from TBLCARIKOD3, which filters RAPOR_KODU3.
        /// </summary>
        public void Kod3Yukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD3]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookKod3.Properties.DataSource = dt;
            lookKod3.Properties.ValueMember = "GrupKod";
            lookKod3.Properties.DisplayMember = "GrupIsim";
        }
        /// <summary>
        /// Same pattern for lookKod4 from TBLCARIKOD4, which filters RAPOR_KODU4.
        /// </summary>
        public void Kod4Yukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD4]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookKod4.Properties.DataSource = dt;
            lookKod4.Properties.ValueMember = "GrupKod";
            lookKod4.Properties.DisplayMember = "GrupIsim";
        }
        /// <summary>
        /// Same pattern for lookKod5 from TBLCARIKOD5, which filters RAPOR_KODU5.
        /// </summary>
        public void Kod5Yukle()
        {
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();
            using SqlCommand command = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD5]", baglanti);

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            lookKod5.Properties.DataSource = dt;
            lookKod5.Properties.ValueMember = "GrupKod";
            lookKod5.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// Prepares a value for placement inside a quoted SQL literal. Convert.ToString turns null
        /// into an empty string, and each single quote is doubled, so a code A'B becomes A''B and
        /// the literal still closes where intended. All other characters pass through unchanged.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        /// <summary>
        /// Builds the partner filter for ListeyiGetir. Each lookup whose Text is not empty adds an
        /// AND on its TBLCASABIT column, using EditValue (the code) rather than the shown name.
        /// With only Kod2 set to X the result is " where 1=1  and TBLCASABIT.RAPOR_KODU2='X'"; the
        /// 1=1 lets every condition start with and. With no lookup set, kosul stays empty and the
        /// subquery in ListeyiGetir takes every partner.
        /// </summary>
        private void btnGetir_Click(object sender, EventArgs e)
        {
            string kosul = "";

            if (lookGrupKod.Text != "")
            {
                kosul += " and TBLCASABIT.GRUP_KODU='" + SqlMetni(lookGrupKod.EditValue) + "'";
            }

            if (lookKod1.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU1='" + SqlMetni(lookKod1.EditValue) + "'";
            }
            if (lookKod2.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU2='" + SqlMetni(lookKod2.EditValue) + "'";
            }
            if (lookKod3.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU3='" + SqlMetni(lookKod3.EditValue) + "'";
            }
            if (lookKod4.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU4='" + SqlMetni(lookKod4.EditValue) + "'";
            }
            if (lookKod5.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU5='" + SqlMetni(lookKod5.EditValue) + "'";
            }
            if (kosul != "")
                kosul = " where 1=1 " + kosul;
            // Uses whatever the lookups hold at call time. The same path is reused with null
            // arguments after marking rows as answered and after a grid reset.
            ListeyiGetir(kosul);
        }

        public void ListeyiGetir(string kosul)
        {
            // A fresh table is built on each call, so the grid's earlier table is replaced, not
            // merged.
            DataTable dt = new DataTable();

            using SqlConnection baglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            baglanti.Open();

            // Rows are limited to the selected type, to status 'Mail Gonderildi', to the session's
            // branch and to partners that pass the filter built in btnGetir_Click. Tarih is cut to
            // its date through style 104 (dd.mm.yyyy), so the date-only bounds cover the whole end
            // day: a row sent at 15:30 on the end date becomes midnight of that date and still
            // falls BETWEEN them. kosul is placed into the SQL as it is, so it must be empty
            // or begin with a WHERE clause. Donem shows the creation date for balance rows and the
            // start-end range for BaBs rows.
            string QUERY = $@"SELECT [id]
      ,[Guid]
      ,[IncKeyNo]
      ,[OlusturmaTarihi]
      ,[Aciklama]
      ,[Tarih]
      ,[Tur]
      ,[CariKodu]
      ,[CariAdi]
      ,(SELECT TOP 1 CARI_ADRES FROM TBLCASABIT WHERE CARI_KOD = CariKodu) CariAdres
      ,[VergiDairesi]
      ,[VergiNo]
      ,[ChBorc]
      ,[ChAlacak]
      ,[ChTutar]
      ,[BaBelgeAdet]
      ,[BaTutar]
      ,[BsBelgeAdet]
      ,[BsTutar]
      ,[Durumu]
      ,[TekrarGondermeTarihi]
      ,[Cevaplayan]
      ,[CevapAciklama]
      ,[CevaplananTarih]
      ,[KapatmaTarihi]
      ,[EvrakGerekliMi]
      ,[BaBsBaslangicTarihi]
      ,[BaBsBitisTarihi]
      ,(CASE [EvrakGerekliMi] WHEN 1 THEN 'Evet' ELSE 'Hayır' END) AS EvrakGerekliMiText
      ,(CASE WHEN Tur <> 'BaBs' THEN CONVERT(VARCHAR, OlusturmaTarihi, 104) ELSE (CONVERT(VARCHAR, BaBsBaslangicTarihi, 104) + ' - ' + CONVERT(VARCHAR, BaBsBitisTarihi, 104) + ' arası') END) Donem
  FROM [dbo].[_Lannezo_Mutabakat_Log]
  WHERE [Tur] = @Tur AND [Durumu] = 'Mail Gonderildi' AND convert(datetime,convert(varchar,[Tarih],104),104) BETWEEN @deBasTar AND @deBitTar
  AND CariKodu in ( select dbo.TRK(CARI_KOD) from TBLCASABIT {kosul}) AND SubeKodu = @SubeKodu";

            using SqlCommand command = new SqlCommand(QUERY, baglanti);
            // @Tur is rgTur's value, CariHesap or BaBs as defined in the radio items. The same
            // value later sets isLastQueryBaBs.
            command.Parameters.Add("@Tur", SqlDbType.VarChar, 50);
            command.Parameters["@Tur"].Value = Convert.ToString(rgTur.EditValue);
            command.Parameters.Add("@deBasTar", SqlDbType.DateTime);
            // .Date removes any time the picker holds, so both bounds are midnight values compared
            // against the converted Tarih.
            command.Parameters["@deBasTar"].Value = deBasTar.DateTime.Date;
            command.Parameters.Add("@deBitTar", SqlDbType.DateTime);
            command.Parameters["@deBitTar"].Value = deBitTar.DateTime.Date;
            // SubeKodu limits the list to the session's branch and is sent as an int parameter.
            command.Parameters.Add("@SubeKodu", SqlDbType.Int);
            command.Parameters["@SubeKodu"].Value = _eSessions.SubeKodu;

            SqlDataAdapter adap = new SqlDataAdapter(command);
            adap.Fill(dt);

            // On the first query nothing has been arranged yet, so only the flag is set. Later,
            // the save runs before the new table replaces the columns and before isLastQueryBaBs
            // is updated. That order writes the user's arrangement to the file of the type it was
            // made for; moving the save below would store it under the new type or save the fresh
            // columns instead.
            if (!isAnyRequest)
            {
                isAnyRequest = true;
            }
            else
            {
                if (isLastQueryBaBs)
                    gcGiden.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(baBsLayoutFileName), OptionsLayoutBase.FullLayout);
                else
                    gcGiden.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName), OptionsLayoutBase.FullLayout);
            }

            // PopulateColumns rebuilds the columns from the new table. A saved layout or the
            // defaults below are then applied on top of them.
            gcGiden.DataSource = dt;
            gwGiden.PopulateColumns();
            //Eğer en son çalışan query BaBs'ti, isLastQueryBaBs true olur
            isLastQueryBaBs = rgTur.EditValue.ToString() == "BaBs";
            //Kullanıcı daha önce formu düzenlemiş mi diye bakma:
            if (isLastQueryBaBs && File.Exists(FileHelper.GetRoamingAddress(baBsLayoutFileName)))
            {
                // ForceInitialize makes the grid finish creating its view before the saved layout
                // is applied to it.
                gcGiden.ForceInitialize();
                gcGiden.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(baBsLayoutFileName));
            }
            else if (!isLastQueryBaBs && File.Exists(FileHelper.GetRoamingAddress(cariHesapLayoutFileName)))
            {
                // Same restore for the CariHesap file when the list is not BaBs.
                gcGiden.ForceInitialize();
                gcGiden.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName));
            }
            else
            {
                // Defaults used when the current type has no saved layout. Every column name here
                // must match an alias in QUERY. The Tarih footer counts the listed rows; for
                // example, 1234 rows shows as 1,234 followed by the text under an en-US culture.
                gwGiden.Columns["Tarih"].Caption = "Gönderme Tarihi";
                gwGiden.Columns["Tarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwGiden.Columns["Tarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                gwGiden.Columns["Tarih"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0} kayıt listelendi");
                gwGiden.Columns["CevaplananTarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwGiden.Columns["CevaplananTarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                gwGiden.Columns["id"].Visible = false;
                gwGiden.Columns["Guid"].Visible = false;
                gwGiden.Columns["IncKeyNo"].Visible = false;
                gwGiden.Columns["VergiDairesi"].Visible = false;
                gwGiden.Columns["VergiNo"].Visible = false;
                gwGiden.Columns["OlusturmaTarihi"].Visible = false;
                gwGiden.Columns["Aciklama"].Visible = false;
                gwGiden.Columns["Tur"].Visible = false;
                gwGiden.Columns["ChBorc"].Visible = false;
                gwGiden.Columns["ChAlacak"].Visible = false;
                gwGiden.Columns["CariAdres"].Visible = false;
                // Only the amounts of the current type are visible. BaBs lists show the BA/BS
                // counts and totals, and balance lists show ChTutar. The other type's columns stay
                // in the table but are hidden.
                if (isLastQueryBaBs)
                {
                    gwGiden.Columns["BaBelgeAdet"].Visible = true;
                    gwGiden.Columns["BaTutar"].Visible = true;
                    gwGiden.Columns["BsBelgeAdet"].Visible = true;
                    gwGiden.Columns["BsTutar"].Visible = true;
                    gwGiden.Columns["ChTutar"].Visible = false;
                }
                else
                {
                    gwGiden.Columns["ChTutar"].Visible = true;
                    gwGiden.Columns["BaBelgeAdet"].Visible = false;
                    gwGiden.Columns["BaTutar"].Visible = false;
                    gwGiden.Columns["BsBelgeAdet"].Visible = false;
                    gwGiden.Columns["BsTutar"].Visible = false;

                }
                gwGiden.Columns["Durumu"].Visible = false;
                gwGiden.Columns["TekrarGondermeTarihi"].Visible = false;
                gwGiden.Columns["Cevaplayan"].Visible = false;
                gwGiden.Columns["CevapAciklama"].Visible = false;
                gwGiden.Columns["CevaplananTarih"].Visible = false;
                gwGiden.Columns["KapatmaTarihi"].Visible = false;
                // All three amount columns get the n2 format, which means two decimals with the
                // current culture's group separator. Because the format is set even on hidden
                // columns, it already applies if the user shows them.
                gwGiden.Columns["ChTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGiden.Columns["ChTutar"].DisplayFormat.FormatString = "n2";
                gwGiden.Columns["BaTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGiden.Columns["BaTutar"].DisplayFormat.FormatString = "n2";
                gwGiden.Columns["BsTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGiden.Columns["BsTutar"].DisplayFormat.FormatString = "n2";
                gwGiden.Columns["EvrakGerekliMi"].Visible = false;
                // EvrakGerekliMi is hidden in favour of the text column built in SQL. That column
                // reads Evet for 1 and Hayır for anything else, including NULL.
                gwGiden.Columns["EvrakGerekliMiText"].Caption = "Evrak Gerekli Mi";
                gwGiden.Columns["BaBsBaslangicTarihi"].Visible = false;
                gwGiden.Columns["BaBsBitisTarihi"].Visible = false;

                gwGiden.OptionsView.ShowFooter = true;

            }
            gcGiden.RefreshDataSource();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets all six lookups to an empty string. btnGetir_Click adds a condition only for a
        /// lookup whose Text is not empty. The dates and rgTur are left unchanged.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            lookGrupKod.EditValue = "";
            lookKod1.EditValue = "";
            lookKod2.EditValue = "";
            lookKod3.EditValue = "";
            lookKod4.EditValue = "";
            lookKod5.EditValue = "";
        }

        private void btnMail_Click(object sender, EventArgs e)
        {
            TekrarMail();
        }

        /// <summary>
        /// Resends mail for every row checked in gwGiden. The wait form stays open for the whole
        /// loop, so message boxes raised inside the loop appear while it is showing. The date is
        /// read once and passed to each mail call.
        /// </summary>
        private void TekrarMail()
        {
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            DateTime date = DateTime.Now;

            foreach (int i in gwGiden.GetSelectedRows())
            {
                DataRow dr = gwGiden.GetDataRow(i);

                try
                {
                    // A new connection is opened for each row. It stays open while MailAt or
                    // MailAtBaBs opens its own connection to read recipients.
                    string baglantiAddress = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    using (SqlConnection connection = new SqlConnection(baglantiAddress))
                    {
                        connection.Open();
                        // The resend date is written before the mail is built, so a row whose mail
                        // later ends in the error list still carries the new date. Only the log
                        // row with this row's Guid changes.
                        using (SqlCommand command = new SqlCommand(@"UPDATE [_Lannezo_Mutabakat_Log]
                                                     SET [TekrarGondermeTarihi] = @TekrarGondermeTarihi
                                                     WHERE [Guid] = @Guid", connection))
                        {
                            // The Guid column must hold a uniqueidentifier; the unboxing cast
                            // throws for DBNull or any other type.
                            Guid guid = (Guid)dr["Guid"];
                            command.Parameters.AddWithValue("@Guid", guid);
                            command.Parameters.AddWithValue("@TekrarGondermeTarihi", DateTime.Now);
                            command.ExecuteNonQuery();

                            // The branch follows the type of the list in the grid, not rgTur,
                            // which the user may have changed since the last query.
                            if (!isLastQueryBaBs)
                            {
                                MailAt(i, dr["CariKodu"].ToString(), dr["CariAdi"].ToString(), date, guid);
                            }
                            if (isLastQueryBaBs)
                            {
                                // OlusturmaTarihi is turned into text and parsed back with
                                // DateTime.Parse, both under the current culture.
                                // GetMailContentBaBs uses it to pick the month named in the
                                // heading.
                                DateTime tarih = DateTime.Parse(dr["OlusturmaTarihi"].ToString());
                                MailAtBaBs(i, dr["CariKodu"].ToString(), dr["CariAdi"].ToString(), date, guid, tarih);
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // Only SQL errors are caught here: the message is shown and the loop moves on
                    // to the next selected row. Mail failures are handled inside MailAt and
                    // MailAtBaBs and go to the error list instead.
                    MessageBox.Show("Hata Loga kaydet : " + ex.Message);
                }
            }
            SplashScreenManager.CloseForm(false);

            // This message is shown even when every mail went out. The error panel opens only if
            // dt holds rows.
            MessageBox.Show("Mutabakat gönderme işlemi tamamlanmıştır.\nŞimdi varsa mail gönderilemeyen Cariler listelenecektir.\nLütfen Listeyi kontrol edin...", "Mail gönderim işlemi");

            if (dt.Rows.Count > 0)
            {
                panelControl1.Visible = true;
            }
        }

        #region MailAtma
        /// <summary>
        /// Builds and sends one balance reconciliation mail for the grid row with handle i, reading
        /// the row again itself. Cari and Unvan are used only by the outer catch, which records
        /// failures not handled inside, such as a bad amount, date or port value. Recipient lookup,
        /// body building and sending each end in the error list on failure, so one bad partner does
        /// not stop the loop in TekrarMail.
        /// </summary>
        public void MailAt(int i, string Cari, string Unvan, DateTime date, Guid logGuid)
        {
            try
            {
                DataRow row = gwGiden.GetDataRow(i);

                string CariKodu = row["CariKodu"].ToString();
                string CariUnvani = row["CariAdi"].ToString();
                string CariAdres = row["CariAdres"].ToString();
                // decimal.Parse works on the value's text form. A DBNull becomes an empty string,
                // which throws, and the outer catch then records the partner.
                decimal ChBorc = decimal.Parse(row["ChBorc"].ToString());
                decimal ChAlacak = decimal.Parse(row["ChAlacak"].ToString());
                DateTime OlusturmaTarihi = Convert.ToDateTime(row["OlusturmaTarihi"]);
                // bool.Parse accepts only True or False text, which is what a bit value gives
                // through ToString. A DBNull fails the same way as the amounts.
                bool isEvrakGerekli = bool.Parse(row["EvrakGerekliMi"].ToString());
                string CariBakiye = "";
                // A positive debit gives the debit wording and a positive credit gives the credit
                // wording. When both are positive, the credit text overwrites the debit text. When
                // neither is positive, the text is the formatted zero plus TL, for example 0.00
                // TL. under en-US.
                if (ChBorc > 0)
                    CariBakiye = string.Format("{0:n2}", ChBorc) + " TL. (" + MutabakatDAL.Helpers.Methods.getMoneyToTrString(ChBorc.ToString()) + ") Borç ";
                if (ChAlacak > 0)
                    CariBakiye = string.Format("{0:n2}", ChAlacak) + " TL. (" + MutabakatDAL.Helpers.Methods.getMoneyToTrString(ChAlacak.ToString()) + ") Alacak ";
                if (CariBakiye == "")
                {
                    CariBakiye = string.Format("{0:n2}", 0) + " TL. ";
                }

                //---------------------------------------- SMTP Kontrolü
                using SmtpClient SmtpServer = new SmtpClient();
                {
                    // SMTP settings come from the session. int.Parse throws on a port that is not
                    // numeric, so in that case every selected partner fails into the error list.
                    SmtpServer.Host = _eSessions.txtFirmaSMTP;
                    SmtpServer.Port = int.Parse(_eSessions.txtFirmaSMTPPort);
                    SmtpServer.EnableSsl = _eSessions.txtSSL;
                    SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                    SmtpServer.UseDefaultCredentials = false;

                    // A blank user name falls back to the sender account name, so the login is
                    // that account unless a separate user name is configured.
                    string txtFirmaMailKullaniciAdi = string.IsNullOrWhiteSpace(_eSessions.txtFirmaMailKullaniciAdi) ? _eSessions.txtFirmaMailHesapAdi : _eSessions.txtFirmaMailKullaniciAdi;
                    SmtpServer.Credentials = new NetworkCredential(txtFirmaMailKullaniciAdi, _eSessions.txtFirmaMailHesapSifresi);
                }

                using MailMessage mail = new MailMessage();
                //---------------------------------------- Mail Gönderen
                mail.From = new MailAddress(_eSessions.txtFirmaMailHesapAdi, _eSessions.txtFirmaUnvani);

                //---------------------------------------- Mail Okuyacak Adresler
                SqlConnection oBaglanti = null;
                SqlCommand oKomut = null;
                SqlDataReader oReader = null;
                try
                {
                    oBaglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                    oBaglanti.Open();
                    string _q;

                    // With txtMailIletisimden set, addresses come from EMAIL rows matching
                    // txtIletisimDuyuruKodu; otherwise they come from CARI_EMAIL. In both cases
                    // every matching row becomes a recipient.
                    if (_eSessions.txtMailIletisimden)
                    {
                        _q = "select [EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = @CARI_KOD AND [DUYURU_KOD] = @DUYURU_KOD";
                    }
                    else
                    {
                        _q = "select [CARI_EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = @CARI_KOD";
                    }

                    oKomut = new SqlCommand(_q, oBaglanti);

                    oKomut.Parameters.Add("@CARI_KOD", SqlDbType.VarChar, 50);
                    oKomut.Parameters["@CARI_KOD"].Value = CariKodu;
                    if (_eSessions.txtMailIletisimden)
                    {
                        oKomut.Parameters.Add("@DUYURU_KOD", SqlDbType.VarChar, 50);
                        oKomut.Parameters["@DUYURU_KOD"].Value = _eSessions.txtIletisimDuyuruKodu;
                    }

                    oReader = oKomut.ExecuteReader();
                }
                catch (Exception ex)
                {
                    // A failure while opening or querying is shown to the user, the connection is
                    // released and the exception is rethrown. The outer catch then also adds the
                    // partner to the error list.
                    MessageBox.Show(ex.Message);
                    oBaglanti?.Dispose();
                    throw;
                }

                int rowCount = 0;
                // Each value is trimmed and added as text; MailAddressCollection.Add also accepts
                // several comma-separated addresses in one value. A value it cannot parse is
                // skipped silently and not counted, so a partner whose only address is malformed
                // ends with the no-address error.
                while (oReader.Read())
                {
                    try
                    {
                        mail.To.Add(oReader["AtilacakMail"].ToString().Trim());
                        rowCount++;
                    }
                    catch (Exception)
                    {
                    }
                }
                oKomut.Dispose();
                oReader.Dispose();
                oBaglanti.Dispose();

                // With no usable recipient, nothing is sent: the partner is recorded in the error
                // list and the method returns.
                if (rowCount < 1)
                {
                    HataListesineEkle(CariKodu, CariUnvani, "Tanımlı mail adresi okunamadı");
                    return;
                }

                try
                {
                    //-------------------------------------------------------------------------
                    string tempLogoPath = _eSessions.txtFirmaLogosu;
                    string tempImzaPath = _eSessions.txtFirmaImzasi;
                    // The logo and signature paths are passed on so GetMailContent can point
                    // either at the files, for the PDF, or at cid names, for the inline mail.
                    string MailIcerik = GetMailContent(CariKodu, CariUnvani, CariAdres, CariBakiye, logGuid, OlusturmaTarihi, isEvrakGerekli, tempLogoPath, tempImzaPath);

                    // When isEvrakGerekli is set, Methods.HtmlToPdf turns the HTML into a PDF that
                    // is attached, and the body is a fixed sentence plus GetMailFooterContent.
                    // Otherwise the HTML itself becomes the body.
                    if (isEvrakGerekli)
                    {
                        string pdfPath = Methods.HtmlToPdf(MailIcerik, 150, 150, 50, 50);
                        Attachment pdf = new Attachment(pdfPath);

                        mail.Attachments.Add(pdf);

                        mail.Body = "Şirketimiz ile Cari Hesap mutabakatı ile ilgili  dosya ektedir." + MutabakatDAL.Helpers.Methods.GetMailFooterContent();
                    }
                    else
                    {
                        // The HTML view carries the logo and signature as linked resources. Their
                        // ContentId values image1 and image2 must match the cid:image1 and
                        // cid:image2 sources written by GetMailContent, or the images will not
                        // appear inline. Both files are declared as image/jpeg regardless of their
                        // actual format.
                        AlternateView avHtml = AlternateView.CreateAlternateViewFromString
                        (MailIcerik, null, "text/html");

                        LinkedResource inline = new LinkedResource(tempLogoPath, "image/jpeg");
                        inline.ContentId = "image1";

                        LinkedResource inlineImza = new LinkedResource(tempImzaPath, "image/jpeg");
                        inlineImza.ContentId = "image2";

                        avHtml.LinkedResources.Add(inline);
                        avHtml.LinkedResources.Add(inlineImza);
                        mail.AlternateViews.Add(avHtml);
                    }


                    // IsBodyHtml is set for both branches. The subject ends with the current time
                    // in the default DateTime text format.
                    mail.IsBodyHtml = true;
                    mail.Subject = _eSessions.txtFirmaUnvani + " - Cari Hesap Mutabakatı - " + DateTime.Now;

                    // Each comma-separated entry of txtIkinciMailHesapAdi that passes
                    // Extensions.IsMail is added trimmed as a blind copy. Entries that fail the
                    // check are dropped without any message.
                    if (!string.IsNullOrWhiteSpace(_eSessions.txtIkinciMailHesapAdi))
                    {
                        string[] mailAdresAl = _eSessions.txtIkinciMailHesapAdi.Split(',');
                        foreach (var mailAdresi in mailAdresAl)
                            if (Extensions.IsMail(mailAdresi, ','))
                                mail.Bcc.Add(mailAdresi.Trim());
                    }

                    // When read receipts are enabled, one Disposition-Notification-To header is
                    // added for each valid address in txtCevapMailHesapAdi, all under the same
                    // header name.
                    if (_eSessions.ce_BildirimMailiOnay)
                    {
                        string[] mailAdresAl = _eSessions.txtCevapMailHesapAdi.Split(',');
                        foreach (var mailAdresi in mailAdresAl)
                            if (Extensions.IsMail(mailAdresi, ','))
                                mail.Headers.Add("Disposition-Notification-To", mailAdresi.Trim());
                    }

                    // Only a live session sends. Otherwise the mail is fully built and then
                    // discarded without an error row, so a non-live run leaves nothing in the
                    // error list for mails that would have gone out.
                    if (_eSessions.txtCanli)
                    {
                        SmtpServer.Send(mail);
                    }
                }
                catch (Exception mailHata)
                {
                    // Errors from building the body or PDF, attaching files or sending are
                    // recorded under the row's own code and name.
                    HataListesineEkle(CariKodu, CariUnvani, mailHata.Message);
                }
            }
            catch (Exception ex)
            {
                HataListesineEkle(Cari, Unvan, ex.Message);
            }
        }//Fonksiyon Sonu

        /// <summary>
        /// Returns the valid recipient addresses of one partner. Unlike the lookups inside MailAt
        /// and MailAtBaBs, it compares CARI_KOD with dbo.TRK of the code after
        /// TrkHelper.ReplaceToSqlChar, and it checks each comma-separated part with
        /// Extensions.IsMail. Invalid parts and read errors each add an error-list row under
        /// carikod and cariIsim. An empty list means no address passed the check.
        /// </summary>
        private List<string> gonderilecekMailleriGetir(string carikod, string cariIsim)
        {
            List<string> mails = new List<string>();

            SqlConnection oBaglanti = null;
            SqlCommand oKomut = null;
            SqlDataReader oReader = null;

            try
            {
                oBaglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                oBaglanti.Open();
                string _q;

                if (_eSessions.txtMailIletisimden)
                {
                    _q = "select [EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = dbo.TRK(@CARI_KOD) AND [DUYURU_KOD] = @DUYURU_KOD";
                }
                else
                {
                    _q = "select [CARI_EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = dbo.TRK(@CARI_KOD)";
                }

                // The command is created without a connection and receives one on the next line,
                // before ExecuteReader runs.
                oKomut = new SqlCommand(_q);

                oKomut.Connection = oBaglanti;
                if (_eSessions.txtMailIletisimden)
                {
                    oKomut.Parameters.Add("@CARI_KOD", SqlDbType.VarChar, 50);
                    oKomut.Parameters["@CARI_KOD"].Value = TrkHelper.ReplaceToSqlChar(carikod);
                    oKomut.Parameters.Add("@DUYURU_KOD", SqlDbType.VarChar, 50);
                    oKomut.Parameters["@DUYURU_KOD"].Value = _eSessions.txtIletisimDuyuruKodu;
                }
                else
                {
                    oKomut.Parameters.Add("@CARI_KOD", SqlDbType.VarChar, 50);
                    oKomut.Parameters["@CARI_KOD"].Value = TrkHelper.ReplaceToSqlChar(carikod);
                }

                // Open or query failures follow the same route as in MailAt: a message box,
                // release of the connection, then a rethrow to the caller.
                oReader = oKomut.ExecuteReader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                oBaglanti?.Dispose();
                throw;
            }

            while (oReader.Read())
            {
                try
                {
                    // A stored value holding two comma-separated entries gives two checks. A valid
                    // entry is added trimmed and an invalid one adds its own error row, so one
                    // partner can appear several times in the error list.
                    string[] mailAdresAl = oReader["AtilacakMail"].ToString().Split(',');
                    foreach (var mailAdresi in mailAdresAl)
                        if (Extensions.IsMail(mailAdresi, ','))//mail format kontrolü
                            mails.Add(mailAdresi.Trim());
                        else
                            HataListesineEkle(carikod, cariIsim, string.Format("Mail adresi hatalı: {0}", mailAdresi.Trim()));
                }
                catch (Exception Hata)
                {
                    HataListesineEkle(carikod, cariIsim, string.Format("Mail adresleri okunurken hata oluştu. \nHata:{0}", Hata.Message));
                }
            }
            oKomut.Dispose();
            oReader.Dispose();
            oBaglanti.Dispose();

            return mails;
        }
        /// <summary>
        /// BaBs counterpart of MailAt, with the same recipient lookup, SMTP setup, attachment
        /// choice, blind copies, receipts and live check. Here the row supplies BA/BS counts and
        /// totals, tax office and number, and optional period bounds. _OlusturmaTarihi sets the
        /// month in the heading when the bounds are missing.
        /// </summary>
        public void MailAtBaBs(int i, string Cari, string Unvan, DateTime date, Guid logGuid, DateTime _OlusturmaTarihi)
        {
            try
            {
                DataRow row = gwGiden.GetDataRow(i);

                string CariKodu = row["CariKodu"].ToString();
                string CariAdi = row["CariAdi"].ToString();
                string CariAdres = row["CariAdres"].ToString();
                string CariVergiDairesi = row["VergiDairesi"].ToString();
                string CariVergiNo = row["VergiNo"].ToString();
                // Totals and counts are parsed from their text form. An empty value throws and the
                // outer catch records the partner; BaBelgeAdet and BsBelgeAdet must be whole
                // numbers for int.Parse.
                decimal BaTutar = decimal.Parse(row["BaTutar"].ToString());
                decimal BsTutar = decimal.Parse(row["BsTutar"].ToString());
                int BaBelgeAdet = int.Parse(row["BaBelgeAdet"].ToString());
                int BsBelgeAdet = int.Parse(row["BsBelgeAdet"].ToString());
                string BaBakiye = "";
                string BsBakiye = "";
                bool isEvrakGerekli = bool.Parse(row["EvrakGerekliMi"].ToString());

                DateTime baBsBaslangic;
                DateTime baBsBitis;
                // TryParse turns an empty or unparsable bound into null instead of failing.
                // GetMailContentBaBs uses the explicit period only when both bounds are present.
                DateTime? baBsBasDate = DateTime.TryParse(row["BaBsBaslangicTarihi"].ToString(), out baBsBaslangic) ? (DateTime?)baBsBaslangic : null;
                DateTime? baBsBitisDate = DateTime.TryParse(row["BaBsBitisTarihi"].ToString(), out baBsBitis) ? (DateTime?)baBsBitis : null;
                var baBakiyeYaziyla = string.Empty;
                var bsBakiyeYaziyla = string.Empty;
                var baTutarTuru = "₺";
                var bsTutarTuru = "₺";
                var sadeceBaBakiye = string.Empty;
                var sadeceBsBakiye = string.Empty;

                //-------BA
                sadeceBaBakiye = $"{BaTutar:n2}";
                // BaBakiye combines the n2 amount, the ₺ sign and the amount in words from
                // getMoneyToTrString; for example, 1234.5 gives 1,234.50 ₺ (…) under en-US.
                // sadeceBaBakiye holds the number alone. BsBakiye below is built the same way but
                // adds a period after the sign.
                BaBakiye = $"{BaTutar:n2}" + " " + baTutarTuru + " (" + MutabakatDAL.Helpers.Methods.getMoneyToTrString(BaTutar.ToString()) + ")";
                baBakiyeYaziyla = MutabakatDAL.Helpers.Methods.getMoneyToTrString(BaTutar.ToString());
                if (BaBakiye == "")
                {
                    BaBakiye = string.Format("{0:n2}", 0) + " " + baTutarTuru + ". ";
                }
                //-------BS
                sadeceBsBakiye = $"{BsTutar:n2}";
                BsBakiye = $"{BsTutar:n2}" + " " + baTutarTuru + ". (" + MutabakatDAL.Helpers.Methods.getMoneyToTrString(BsTutar.ToString()) + ")";
                bsBakiyeYaziyla = MutabakatDAL.Helpers.Methods.getMoneyToTrString(BsTutar.ToString());
                if (BsBakiye == "")
                {
                    BsBakiye = string.Format("{0:n2}", 0) + " " + baTutarTuru + ". ";
                }

                //---------------------------------------- SMTP Kontrolü
                using SmtpClient SmtpServer = new SmtpClient();
                {
                    SmtpServer.Host = _eSessions.txtFirmaSMTP;
                    SmtpServer.Port = int.Parse(_eSessions.txtFirmaSMTPPort);
                    SmtpServer.EnableSsl = _eSessions.txtSSL;
                    SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                    SmtpServer.UseDefaultCredentials = false;

                    string txtFirmaMailKullaniciAdi = string.IsNullOrWhiteSpace(_eSessions.txtFirmaMailKullaniciAdi) ? _eSessions.txtFirmaMailHesapAdi : _eSessions.txtFirmaMailKullaniciAdi;
                    SmtpServer.Credentials = new NetworkCredential(txtFirmaMailKullaniciAdi, _eSessions.txtFirmaMailHesapSifresi);
                }

                using MailMessage mail = new MailMessage();
                //---------------------------------------- Mail Gönderen
                mail.From = new MailAddress(_eSessions.txtFirmaMailHesapAdi, _eSessions.txtFirmaUnvani);

                //---------------------------------------- Mail Okuyacak Adresler
                SqlConnection oBaglanti = null;
                SqlCommand oKomut = null;
                SqlDataReader oReader = null;
                try
                {
                    oBaglanti = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                    oBaglanti.Open();
                    string _q;

                    if (_eSessions.txtMailIletisimden)
                    {
                        _q = "select [EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = @CARI_KOD AND [DUYURU_KOD] = @DUYURU_KOD";
                    }
                    else
                    {
                        _q = "select [CARI_EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [CARI_KOD] = @CARI_KOD";
                    }

                    oKomut = new SqlCommand(_q, oBaglanti);

                    oKomut.Parameters.Add("@CARI_KOD", SqlDbType.VarChar, 50);
                    // The code is compared as read from the grid row, the same as in MailAt.
                    oKomut.Parameters["@CARI_KOD"].Value = CariKodu;
                    if (_eSessions.txtMailIletisimden)
                    {
                        oKomut.Parameters.Add("@DUYURU_KOD", SqlDbType.VarChar, 50);
                        oKomut.Parameters["@DUYURU_KOD"].Value = _eSessions.txtIletisimDuyuruKodu;
                    }

                    oReader = oKomut.ExecuteReader();
                }
                catch (Exception Hata)
                {
                    MessageBox.Show(Hata.Message);
                    oBaglanti?.Dispose();
                    throw;
                }

                int rowCount = 0;
                while (oReader.Read())
                {
                    try
                    {
                        mail.To.Add(oReader["AtilacakMail"].ToString().Trim());
                        rowCount++;
                    }
                    catch
                    {
                    }
                }
                oKomut.Dispose();
                oReader.Dispose();
                oBaglanti.Dispose();

                // With no usable recipient the partner is recorded and no mail is built.
                if (rowCount < 1)
                {
                    HataListesineEkle(CariKodu, CariAdi, "Tanımlı mail adresi okunamadı");
                    return;
                }

                try
                {
                    //-------------------------------------------------------------------------

                    string tempLogoPath = _eSessions.txtFirmaLogosu;
                    string tempImzaPath = _eSessions.txtFirmaImzasi;

                    // The values are passed by position: BaBakiye goes to babakiye and baTutarTuru to
                    // babakiyekur, the others to the parameters of their own names. The same holds for
                    // the BS values.
                    string MailIcerik = GetMailContentBaBs(_OlusturmaTarihi, CariKodu, CariAdi, CariAdres, CariVergiDairesi, CariVergiNo
                                                           , BaBelgeAdet, sadeceBaBakiye, BaBakiye, baTutarTuru, baBakiyeYaziyla, BsBelgeAdet, sadeceBsBakiye, BsBakiye, bsTutarTuru, bsBakiyeYaziyla, logGuid, isEvrakGerekli, tempLogoPath, tempImzaPath, baBsBasDate, baBsBitisDate);

                    if (isEvrakGerekli)
                    {
                        // Same PDF route as MailAt, but with different first two arguments to
                        // HtmlToPdf.
                        string pdfPath = Methods.HtmlToPdf(MailIcerik, 200, 500, 50, 50);
                        mail.Attachments.Add(new Attachment(pdfPath));

                        mail.Body = "Şirketimiz ile Cari Hesap mutabakatı ile ilgili  dosya ektedir." + MutabakatDAL.Helpers.Methods.GetMailFooterContent();
                    }
                    else
                    {
                        // As in MailAt, the ContentIds image1 and image2 must match the cid
                        // sources that GetMailContentBaBs writes for the logo and signature.
                        AlternateView avHtml = AlternateView.CreateAlternateViewFromString
                        (MailIcerik, null, "text/html");

                        LinkedResource inline = new LinkedResource(tempLogoPath, "image/jpeg");
                        inline.ContentId = "image1";

                        LinkedResource inlineImza = new LinkedResource(tempImzaPath, "image/jpeg");
                        inlineImza.ContentId = "image2";

                        avHtml.LinkedResources.Add(inline);
                        avHtml.LinkedResources.Add(inlineImza);
                        mail.AlternateViews.Add(avHtml);
                    }

                    mail.IsBodyHtml = true;
                    // The subject names the BaBs type and ends with the current time in the
                    // default format.
                    mail.Subject = _eSessions.txtFirmaUnvani + " - Ba Bs Mutabakatı - " + DateTime.Now;

                    if (!string.IsNullOrWhiteSpace(_eSessions.txtIkinciMailHesapAdi))
                    {
                        string[] mailAdresAl = _eSessions.txtIkinciMailHesapAdi.Split(',');
                        foreach (var mailAdresi in mailAdresAl)
                            if (Extensions.IsMail(mailAdresi, ','))
                                mail.Bcc.Add(mailAdresi.Trim());
                    }

                    if (_eSessions.ce_BildirimMailiOnay)
                    {
                        string[] mailAdresAl = _eSessions.txtCevapMailHesapAdi.Split(',');
                        foreach (var mailAdresi in mailAdresAl)
                            if (Extensions.IsMail(mailAdresi, ','))
                                mail.Headers.Add("Disposition-Notification-To", mailAdresi.Trim());
                    }

                    // Only a live session sends. A non-live run discards the built mail without
                    // adding an error row.
                    if (_eSessions.txtCanli)
                    {
                        SmtpServer.Send(mail);
                    }
                }
                catch (Exception mailHata)
                {
                    HataListesineEkle(CariKodu, CariAdi, mailHata.Message);
                }
            }
            catch (Exception ex)
            {
                HataListesineEkle(Cari, Unvan, ex.Message);
            }
        }//Fonksiyon Sonu

        /// <summary>
        /// Builds the balance letter as HTML text. In the PDF case the logo and signature sources
        /// are full file paths from GetFullPath; in the inline mail they are cid:image1 and
        /// cid:image2, the ContentIds that MailAt gives the linked files. bazTarihi is the log
        /// row's creation date and appears in the letter as a short date. The partner code, name,
        /// address and balance text are inserted as they are.
        /// </summary>
        private string GetMailContent(string carikod, string cariad, string adres, string bakiye, Guid logGuid, DateTime bazTarihi, bool isEvrakGerekli, string pathlogo, string pathimza)
        {
            string firmaLogo = isEvrakGerekli ? GetFullPath(pathlogo) : "cid:image1";
            string firmaImza = isEvrakGerekli ? GetFullPath(pathimza) : "cid:image2";

            string MailIcerik = "<html>" +
                                "<body>" +
                                "<img src='" + firmaLogo + "'/>" +
                                "<table " + (isEvrakGerekli ? "" : "width='600px;'") + ">" +
                                "<tr>" +
                                "<td align='right' colspan='2'>" + DateTime.Now.ToShortDateString() +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "  Sayın : " + carikod +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "   " + cariad +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "   " + adres +
                                "  <br/><br/><br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='center' colspan='2'>" +
                                "  <h1><center><u><strong>HESAP MUTABAKATI</strong></u></center></h1>" +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "  Şirketimizdeki cari hesabınız " + bazTarihi.Date.ToShortDateString() + " tarihi itibariyle " +
                                "  <strong>" + bakiye + "</strong>" + " bakiyesi  vermektedir. Mutabık olup olmadığınızı bildirmenizi rica ederiz." +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='right' colspan='2'>" +
                                "  <p align='right'>Saygılarımızla,</p>" +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='right' colspan='2'>" +
                                "  <p align='right'>" + _eSessions.txtFirmaUnvani + "</p>" +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='right' colspan='2'>" +
                                "  <p align='right'>" + "<img src='" + firmaImza + "'/>" + "</p>" +
                                "  <br/><br/><br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "   Hata ve unutma müstesnadır." +
                                "  <br/><br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "  <u><strong>NOT:</strong></u>" +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "   1. Mutabakat veya itirazınızı bir ay içinde bildirmediğiniz taktirde Y.T.T.K’nunun 21. Maddesi gereğince bakiyede mutabık kalacağınızı hatırlatırız." +
                                "  <br/>" +
                                "</td>" +
                                "</tr>" +
                                "<tr>" +
                                "<td align='left' colspan='2'>" +
                                "   2. Bakiyede mutabık olmadığınız taktirde bir hesap ekstrenizin gönderilmesini rica ederiz.  " +
                                "  <br/><br/><br/><br/>" +
                                "</td>" +
                                "</tr>";
            // The PDF version drops the 600px width and ends with Kaşe, Ad Soyad, İmza and Tarih
            // lines for the partner to fill in. The inline version ends with the answer link
            // instead.
            if (isEvrakGerekli)
            {
                MailIcerik += " <tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Kaşe:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Ad Soyad:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>İmza:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Tarih:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>";
            }
            else
            {
                // The answer link carries the log Guid as Id, and the session's ServerName and
                // Sirket as Id2 and Id3. Each of those is turned into hex by Sifrele with
                // Encoding.Unicode; for example, AB becomes 41004200. SifreCoz with the same
                // encoding reverses them.
                MailIcerik += "<tr>" +
                              "<td align='center'  style='border-style: solid'>" +
                              " <strong><a href='" + _eSessions.txtCevaplamaUygulamasi + "/frmMutabakatCevap.aspx?Id=" + logGuid + "&Id2=" + Sifrele(_eSessions.ServerName, Encoding.Unicode) + "&Id3=" + Sifrele(_eSessions.Sirket, Encoding.Unicode) + "'>Cevaplamak için tıklayınız...</a></strong>" +
                              "  <br/><br/>" +
                              "</td>" +
                              "<td>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td>" +
                              " <br/><br/><h6>" +
                              " <strong><a href='http://www.yazilimevi.example/'>Bu mail 'Fenberix Hizmet Yazılım - Mutabakat' uygulaması tarafından üretilip gönderilmiştir.</a></strong>" +
                              " </h6>" +
                              "</td>" +
                              "<td>" +
                              "</td>" +
                              "</tr>";
            }


            return MailIcerik;
        }

        /// <summary>
        /// Builds the BA/BS letter as HTML text. Logo and signature sources follow the same rule as
        /// GetMailContent. The heading period also fills the DÖNEM cell next to the tax number, and
        /// the BA/BS table shows the counts and the full amount texts babakiye and bsbakiye.
        /// </summary>
        private static string GetMailContentBaBs(DateTime _OlusturmaTarihi, string carikod,
                                                 string cariad, string adres, string vergidairesi,
                                                 string vergino, int baadet, string sadeceBaBakiye,
                                                 string babakiye, string babakiyekur, string babakiyeYaziyla,
                                                 int bsadet, string sadeceBsBakiye, string bsbakiye,
                                                 string bsbakiyekur, string bsbakiyeYaziyla, Guid logGuid,
                                                 bool isEvrakGerekli, string pathlogo, string pathimza, DateTime? baBsBaslangic, DateTime? baBsBitis)
        {
            string firmaLogo = isEvrakGerekli ? GetFullPath(pathlogo) : "cid:image1";
            string firmaImza = isEvrakGerekli ? GetFullPath(pathimza) : "cid:image2";

            CultureInfo trCulture = new CultureInfo("tr-TR");
            // The default period is the tr-TR name of the month before _OlusturmaTarihi, with that
            // month's year. AddMonths handles the change of year, so a January creation date gives
            // Aralık of the previous year.
            DateTime sondan_bir_onceki_ay = _OlusturmaTarihi.AddMonths(-1);
            string ayIsmi = trCulture.DateTimeFormat.GetMonthName(sondan_bir_onceki_ay.Month);
            int ayBirOncekiIcindeBulunduguYil = sondan_bir_onceki_ay.Year;

            string tarihBaslik = ayIsmi + " " + ayBirOncekiIcindeBulunduguYil;
            // The explicit period replaces the month only when both bounds exist. It reads "dd
            // MMMM yyyy ile dd MMMM yyyy arası" with Turkish month names.
            if (baBsBaslangic.HasValue && baBsBitis.HasValue)
            {
                string baBsBaslangicStr = baBsBaslangic.Value.ToString("dd MMMM yyyy", trCulture);
                string baBsBitisStr = baBsBitis.Value.ToString("dd MMMM yyyy", trCulture);

                tarihBaslik = baBsBaslangicStr + " ile " + baBsBitisStr + " arası";
            }

            // aylık değil 15 günlük vs de olabilir
            string MailIcerik = @"<html>
                                  <body>
                                    <table " + (isEvrakGerekli ? "" : "width='600px;'") + @"> 
                                      <tr><td width='15%'> </td><td width='70%'> </td><td width='15%'> </td></tr><tr>
                                        <td ><img src='" + firmaLogo + @"'/> 
                                      </td>
                                        <td colspan='2' align='left'> 
                                         <b><span style='font-size:1em;'>" + _eSessions.txtFirmaUnvani + @"</span></b>
                                    </td>
                                  </tr>
                                  <tr> <td> <br/></td>
                                   </tr>
                                <tr>

                                        <td colspan='2'>
                                             &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                             <span>Sayın</span>
                                             &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        <b><span style='font-size:1em;'>" + cariad + "</span></b>" +
                                    @"</td>
                                        <td valign='top' align='right' style='font-size:12px'><b>" + System.DateTime.Now.ToShortDateString() + @"</b></td>
                                        </tr><tr>
                                        <td> <br/> </td>" +
                                @"</tr>
                                <tr>
                                        <td colspan='3' align='center'>
                                             <b style='font-size:12px'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Muhasebe Departmanı Dikkatine</b>
                                        </td>
                                    </tr>
                                    <tr> <td> <br/></td>
                                    </tr><tr>
                                        <td align='center' colspan='3'>
                                            <b><h4>KONU: &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + tarihBaslik + @"&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;BA/BS MUTABAKATI</h4></b>
                                        </td>
                                    </tr><tr>
                                        <td align='left' colspan='3' style='font-size:14px'>
                                            V.U.K. 396 Sıra No'lu genel tebliği gereği, mal ve hizmet alımlarına ilişkin bildirim formu BA ve mal ve hizmet satımlarına ilişkin bildirim formu BS'nin aylık verilmesi zorunluluğu getirilmiştir.
                                        Alış/Satış faturalarına ilişkin fatura tutarları aşağıdaki gibidir.
                                        <br/>Olabilecek mutabakatsızlığa ihtimal vermemek için aşağıdaki mutabakat yazısını inceleyerek tarafımıza mutabık olup / olmadığınızı bildirmenizi rica ederiz.
                                        </td>
                                    </tr> <tr> <td> <br/></td>
                                    </tr><tr> <td align='right' colspan='3'> <span style='margin-right:100px'>Saygılarımızla</span> </td> </tr> <tr> <td align='right' colspan='3'> <img src='" + firmaImza + @"' style='margin-right:100px'/> </td>
 </tr>
 <tr>  <td> <br/> </td>
 </tr>
<tr>
                                        <td align='center' colspan='3'>
                                                    <table style='width:100%;'>
                                                    <tr>
                                                      <th style='border: 1px solid black;text-align:center;'>DÖNEM</th>
                                                      <th style='border: 1px solid black;text-align:center;'>VERGİ NO</th>
                                                    </tr>
                                                    <tr >
                                                      <td style='border: 1px solid black;text-align:center;'>" + tarihBaslik + @"</td>
                                                      <td style='border: 1px solid black;text-align:center;'>" + vergino + @"</td>                                                      
                                                    </tr>

                                                  </table>
                                        </td>
 </tr>
 <tr>
<td> <br/></td>
 </tr>
<tr>
 <td align='center' colspan='3'>
  <table style='width:100%;'>
                                                    <tr>
                                                      <th style='border: 1px solid black;text-align:center;'>BA BELGE ADEDİ</th>
                                                      <th style='border: 1px solid black;text-align:center;'>BA TUTAR</th>
                                                      <th style='border: 1px solid black;text-align:center;'>BS BELGE ADEDİ</th>
                                                      <th style='border: 1px solid black;text-align:center;'>BS TUTAR</th>
                                                    </tr>
                                                    <tr >
                                                      <td style='border: 1px solid black;text-align:center;'>" + baadet + @"</td>
                                                      <td style='border: 1px solid black;text-align:center;'>" + babakiye + @"</td>
                                                      <td style='border: 1px solid black;text-align:center;'>" + bsadet + @"</td>
                                                      <td style='border: 1px solid black;text-align:center;'>" + bsbakiye + @"</td>
                                                    </tr>
                                                  </table>
 </td>
 </tr>
<tr>
 <td> <br/> </td>
 </tr>
<tr>
<td colspan='3'>
 <h4 style='margin-left:10px'>LÜTFEN VERGİ NUMARANIZI KONTROL EDİNİZ !.. </h4>
 </td>

 </tr>
<tr>
<td> <br/></td>
 </tr>
<tr>
<td colspan='3'>
 <span style='margin-left:10px'>Not: Bakiyede mutabık olmadığınız takdirde bir hesap ekstrenizin tarafımıza gönderilmesini rica ederiz.</span>
 </td>

 </tr>
 <tr>
<td> <br/></td>
 </tr>
";
            // As in GetMailContent, the PDF version ends with fields for the partner to fill in,
            // and the inline version ends with the answer link.
            if (isEvrakGerekli)
            {
                MailIcerik += " <tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Kaşe:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Ad Soyad:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>İmza:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td align='right' colspan='2'>" +
                              "  <p align='right' style='margin-right:150px'>Tarih:</p>" +
                              "  <br/>" +
                              "</td>" +
                              "</tr>";
            }
            else
            {
                // The answer link is built the same way as in GetMailContent: the Guid, then
                // ServerName and Sirket hex-encoded by Sifrele with Encoding.Unicode.
                MailIcerik += @"<tr>" +
                            @"<td align='center'  style='border-style: solid'>
                            <strong><a href='" + _eSessions.txtCevaplamaUygulamasi + "/frmMutabakatCevap.aspx?Id=" + logGuid + "&Id2=" + Sifrele(_eSessions.ServerName, Encoding.Unicode) + @"&Id3="+Sifrele(_eSessions.Sirket,Encoding.Unicode)+ @"'>Cevaplamak için tıklayınız...</a></strong>" +
                              "<br/><br/>" +
                              "</td>" +
                              "<td>" +
                              "</td>" +
                              "</tr>" +
                              "<tr>" +
                              "<td>" +
                              " <br/><br/><h6>" +
                              " <strong><a href='http://www.yazilimevi.example/'>Bu mail 'Fenberix İnovasyon Yazılım - Mutabakat' uygulaması tarafından üretilip gönderilmiştir.</a></strong>" +
                              " </h6>" +
                              "</td>" +
                              "<td>" +
                              "</td>" +
                              "</tr>";
            }
            // This closes the outer table and the document for both branches.
            MailIcerik += "</table></body> </html>";

            return MailIcerik;
        }

        #endregion

        /// <summary>
        /// Adds one error row and rebinds gridControl1 so the panel shows it. It requires dt from
        /// frmGiden_Load. The same partner can appear more than once, for example once per bad
        /// address found by gonderilecekMailleriGetir.
        /// </summary>
        private void HataListesineEkle(string carikod, string cariad, string hata)
        {
            DataRow dr = dt.NewRow();

            dr["CariKodu"] = carikod;
            dr["CariAdi"] = cariad;
            dr["Hata"] = hata;

            dt.Rows.Add(dr);
            gridControl1.DataSource = dt;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Turns a string into uppercase hex, two digits per byte in the given encoding, so the
        /// result is twice the byte count in length. With Encoding.Unicode, each character in the
        /// basic range gives four digits with the low byte first: A becomes 4100. An empty input
        /// gives an empty string.
        /// </summary>
        public static string Sifrele(string input, Encoding encoding)
        {
            byte[] dataArray = encoding.GetBytes(input);

            StringBuilder sb = new StringBuilder(dataArray.Length * 2);
            foreach (byte b in dataArray)
            {
                sb.AppendFormat("{0:X2}", b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses Sifrele: every two characters are read as one base-16 byte, and the bytes are
        /// decoded with the given encoding, which must match the one used to encode. 4100 with
        /// Encoding.Unicode gives A. Non-hex characters make Convert.ToByte throw, and an odd
        /// length makes the last Substring call throw.
        /// </summary>
        public static string SifreCoz(string hexInput, Encoding encoding)
        {
            int numberChars = hexInput.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hexInput.Substring(i, 2), 16);
            }

            return encoding.GetString(bytes);
        }

        /// <summary>
        /// Exports gwGiden as it currently stands to an .xls file the user picks. The file name and
        /// the sheet name each read the clock separately, so their timestamps can differ by
        /// milliseconds. BestFitColumns and AutoWidth change the grid's own widths before export,
        /// and those widths are what a later layout save stores.
        /// </summary>
        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog kaydet = new SaveFileDialog())
            {
                kaydet.Title = "Kaydet";
                kaydet.DefaultExt = "xls";
                kaydet.FileName = "Gönderilen Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                kaydet.Filter = "Excel Dosyaları (*.xls)|*.xls";
                kaydet.InitialDirectory = "c:";

                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    XlsExportOptions opt = new XlsExportOptions { SheetName = "Gönderilen Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")" };

                    gwGiden.BestFitColumns();
                    gwGiden.OptionsPrint.AutoWidth = true;
                    gwGiden.ExportToXls(kaydet.FileName, opt);

                    if (MessageBox.Show("Aktarılan dosyayı şimdi görmek ister misiniz?", "Excel dosyası", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kaydet.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the id of each checked row and passes them to frmCevaplandiOlarakIsaretle. A
        /// missing id is read as 0 and, like any other non-positive id, left out, so the dialog can
        /// open with an empty list. Only an OK result shows the message and reloads the list with
        /// the current filters.
        /// </summary>
        private void btnCevaplandiOlarakIsaretle_Click(object sender, EventArgs e)
        {
            int[] selRows = gwGiden.GetSelectedRows();
            List<int> receivedReports = new List<int>();

            if (selRows.Length == 0)
            {
                MessageBox.Show("Önce kayıt seçmeniz gerekiyor.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < selRows.Length; i++)
            {
                int id = Convert.ToInt32(gwGiden.GetRowCellValue(selRows[i], "id") ?? "0");
                if (id > 0)
                {
                    receivedReports.Add(id);
                }
            }

            var frm = new frmCevaplandiOlarakIsaretle(receivedReports);
            var dialogResult = frm.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                MessageBox.Show("Seçili kayıt(lar) cevaplandı olarak işaretlendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnGetir_Click(null, null);
            }
        }

        /// <summary>
        /// Only hides the panel. The rows stay in dt and reappear the next time TekrarMail opens
        /// it.
        /// </summary>
        private void btnMailKapat_Click(object sender, EventArgs e)
        {
            panelControl1.Visible = false;
        }

        /// <summary>
        /// Returns a rooted path unchanged. A relative path is joined to the folder of the running
        /// assembly, or to the current directory when GetDirectoryName returns null; for example,
        /// logo.jpg becomes the app folder plus logo.jpg. The file's existence is not checked.
        /// </summary>
        private static string GetFullPath(string path)
        {
            if (System.IO.Path.IsPathRooted(path))
            {
                return path;
            }
            else
            {
                string appDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? System.IO.Directory.GetCurrentDirectory();
                return System.IO.Path.Combine(appDir, path);
            }
        }

        /// <summary>
        /// The find box is cleared first so its search text is not stored in the layout. The layout
        /// is then written to the file of the type now in the grid, but only if at least one query
        /// has run.
        /// </summary>
        private void frmGiden_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isAnyRequest)
            {
                gwGiden.FindFilterText = "";
                if (isLastQueryBaBs)
                    gcGiden.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(baBsLayoutFileName), OptionsLayoutBase.FullLayout);
                else
                    gcGiden.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName), OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// Deletes the stored layout of the type now in the grid; File.Delete does nothing when the
        /// file is missing. It then clears isAnyRequest so the next query does not write the
        /// current arrangement back, removes all columns and queries again. The defaults apply only
        /// if rgTur still names that type; if the user has switched it, the other type's stored
        /// layout is restored when one exists.
        /// </summary>
        private void btnGridSifirla_Click(object sender, EventArgs e)
        {
            if (isLastQueryBaBs)
            {
                File.Delete(FileHelper.GetRoamingAddress(baBsLayoutFileName));
            }
            else
            {
                File.Delete(FileHelper.GetRoamingAddress(cariHesapLayoutFileName));
            }
            isAnyRequest = false;
            gwGiden.Columns.Clear();
            btnGetir_Click(null, null);
        }
    }
}
