/*
 * Lists records from the mutabakat log table that have gone past the 'Mail Gonderildi' status, for
 * one type (CariHesap or BaBs), a date range, the session's branch and optional account code
 * filters. On load the six code lookups are filled from the company database and the dates are
 * set. btnGetir_Click turns the chosen lookups into a WHERE fragment plus a shared parameter
 * dictionary, and ListeyiGetir runs the query and binds the grid. Grid layouts are stored as one
 * XML file per type: the outgoing layout is saved before each rebind and on close, and it is
 * restored or rebuilt with default formatting after the rebind. btnGridSifirla deletes the stored
 * file and runs the query again, so the defaults are applied.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MutabakatDAL.Helpers;
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Mutabakat
{
    public partial class frmGelen : Form
    {
        /// <summary>
        /// One layout file per query type, so switching the radio group between CariHesap and BaBs
        /// never loads one type's column setup onto the other type's data.
        /// </summary>
        const string cariHesapLayoutFileName = "lytGelenCarHesap.xml";
        const string baBsLayoutFileName = "lytGelenBaBs.xml";

        /// <summary>
        /// Records which type the grid currently shows, so the next save writes the current layout
        /// to the matching file, even after rgTur has been changed.
        /// </summary>
        private bool isLastQueryBaBs = false;
        /// <summary>
        /// False until a query has bound the grid (and again after btnGridSifirla). While it is
        /// false, nothing is saved, so an empty or just-reset grid never overwrites a stored
        /// layout.
        /// </summary>
        private bool isAnyRequest = false;
        private Dictionary<string, object> filtreParametreleri = new Dictionary<string, object>();

        public frmGelen()
        {
            InitializeComponent();
        }

        private void frmGelen_Load(object sender, EventArgs e)
        {
            // Each loader opens its own connection and fills one lookup. Any SQL failure here is
            // thrown out of Load, because none of these calls catch it.
            GrupKoduYukle();
            Kod1Yukle();
            Kod2Yukle();
            Kod3Yukle();
            Kod4Yukle();
            Kod5Yukle();

            // The date editors get their defaults only after the lookups load. ListeyiGetir sends
            // just the date part of each value.
            this.deBasTar.DateTime = DateTime.Now.AyinIlkGunu();
            this.deBitTar.DateTime = DateTime.Now.AyinSonGunu();
        }
        #region  Lookup Items
        /// <summary>
        /// Fills lookGrupKod from TBLCAGRUP. GrupKod is stored as the edit value and GrupIsim is
        /// shown, so btnGetir_Click filters on the code while the user sees the name.
        /// </summary>
        public void GrupKoduYukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            // The session connection string is pointed at the company database by replacing the
            // exact text "Initial Catalog=NETSIS" with the session's Sirket. If that text is
            // missing, the case-sensitive Replace changes nothing and the query runs against
            // whatever catalog the string names.
            gCon.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCAGRUP]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            lookGrupKod.Properties.DataSource = dt;
            lookGrupKod.Properties.ValueMember = "GrupKod";
            lookGrupKod.Properties.DisplayMember = "GrupIsim";
        }
        /// <summary>
        /// Kod1Yukle to Kod5Yukle repeat GrupKoduYukle against TBLCARIKOD1 to TBLCARIKOD5, each
        /// feeding the lookup whose value btnGetir_Click matches against TBLCASABIT.RAPOR_KODU with
        /// the same number.
        /// </summary>
        public void Kod1Yukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD1]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            lookKod1.Properties.DataSource = dt;
            lookKod1.Properties.ValueMember = "GrupKod";
            lookKod1.Properties.DisplayMember = "GrupIsim";
        }
        public void Kod2Yukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();

            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD2]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            lookKod2.Properties.DataSource = dt;
            lookKod2.Properties.ValueMember = "GrupKod";
            lookKod2.Properties.DisplayMember = "GrupIsim";
        }
        public void Kod3Yukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();

            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD3]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            lookKod3.Properties.DataSource = dt;
            lookKod3.Properties.ValueMember = "GrupKod";
            lookKod3.Properties.DisplayMember = "GrupIsim";
        }
        public void Kod4Yukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD4]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            lookKod4.Properties.DataSource = dt;
            lookKod4.Properties.ValueMember = "GrupKod";
            lookKod4.Properties.DisplayMember = "GrupIsim";
        }
        public void Kod5Yukle()
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();

            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD5]", gCon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            lookKod5.Properties.DataSource = dt;

            lookKod5.Properties.ValueMember = "GrupKod";
            lookKod5.Properties.DisplayMember = "GrupIsim";
        }
        #endregion
        /// <summary>
        /// Builds the optional filter on TBLCASABIT from the six lookups. Each filter adds a fixed
        /// SQL text with a named parameter, and the chosen code goes into filtreParametreleri
        /// rather than into the SQL text.
        /// </summary>
        private void btnGetir_Click(object sender, EventArgs e)
        {
            var kosul = "";
            filtreParametreleri.Clear();
            // The test uses the display Text, which is empty when nothing is chosen because
            // NullText is "". The value sent is EditValue, the GrupKod code.
            if (this.lookGrupKod.Text != "")
            {
                kosul += " and TBLCASABIT.GRUP_KODU=@GrupKodu";
                filtreParametreleri["@GrupKodu"] = Convert.ToString(this.lookGrupKod.EditValue);
            }
            if (this.lookKod1.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU1=@RaporKodu1";
                filtreParametreleri["@RaporKodu1"] = Convert.ToString(this.lookKod1.EditValue);
            }
            if (this.lookKod2.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU2=@RaporKodu2";
                filtreParametreleri["@RaporKodu2"] = Convert.ToString(this.lookKod2.EditValue);
            }
            if (this.lookKod3.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU3=@RaporKodu3";
                filtreParametreleri["@RaporKodu3"] = Convert.ToString(this.lookKod3.EditValue);
            }
            if (this.lookKod4.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU4=@RaporKodu4";
                filtreParametreleri["@RaporKodu4"] = Convert.ToString(this.lookKod4.EditValue);
            }
            if (this.lookKod5.Text != "")
            {
                kosul += " and TBLCASABIT.RAPOR_KODU5=@RaporKodu5";
                filtreParametreleri["@RaporKodu5"] = Convert.ToString(this.lookKod5.EditValue);
            }
            // The "1=1" lets every part start with " and ". With no lookup chosen, kosul stays
            // empty and the subquery takes every TBLCASABIT account. With, say, Kod1 and Kod3
            // chosen, it becomes " where 1=1  and TBLCASABIT.RAPOR_KODU1=@RaporKodu1 and
            // TBLCASABIT.RAPOR_KODU3=@RaporKodu3".
            if (kosul != "")
                kosul = " where 1=1 " + kosul;
            ListeyiGetir(kosul);
        }
        /// <summary>
        /// Runs the list query, saves the outgoing grid layout, binds the new table and then
        /// restores the saved layout for the new type or applies default column setup. kosul must
        /// be empty or a WHERE clause whose parameters are all in filtreParametreleri.
        /// </summary>
        public void ListeyiGetir(string kosul)
        {
            DataTable dt = new DataTable();
            using SqlConnection gCon = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            gCon.Open();
            // Donem shows the creation date as dd.mm.yyyy (style 104) for CariHesap rows, and the
            // BaBs start and end dates followed by " arası" for BaBs rows. The Tarih test turns
            // the value into dd.mm.yyyy text and back to drop the time, so a row stamped late on
            // the end day still falls within BETWEEN, which includes both ends.
            string Komut = "SELECT " +
                           "[id] " +
                           ",[Guid] " +
                           ",[IncKeyNo] " +
                           ",[OlusturmaTarihi] " +
                           ",[Aciklama] " +
                           ",[Tarih] " +
                           ",[Tur] " +
                           ",[CariKodu] " +
                           ",[CariAdi] " +
                           ",[VergiDairesi] " +
                           ",[VergiNo] " +
                           ",[ChBorc] " +
                           ",[ChAlacak] " +
                           ",[ChTutar] " +
                           ",[BaBelgeAdet] " +
                           ",[BaTutar] " +
                           ",[BsBelgeAdet] " +
                           ",[BsTutar] " +
                           ",[Durumu] " +
                           ",[TekrarGondermeTarihi] " +
                           ",[Cevaplayan] " +
                           ",[CevapAciklama] " +
                           ",[CevaplananTarih] " +
                           ",[KapatmaTarihi] " +
                           ",[EvrakGerekliMi] " +
                           ",(CASE [EvrakGerekliMi] WHEN 1 THEN 'Evet' ELSE 'Hayır' END) AS EvrakGerekliMiText " +
                           ",[CevaplayanIP] " +
                           ",(CASE WHEN Tur <> 'BaBs' THEN CONVERT(VARCHAR, OlusturmaTarihi, 104) ELSE (CONVERT(VARCHAR, BaBsBaslangicTarihi, 104) + ' - ' + CONVERT(VARCHAR, BaBsBitisTarihi, 104) + ' arası') END) Donem " +
                           "FROM [dbo].[_Lannezo_Mutabakat_Log] " +
                           "WHERE [Tur] = @Tur " +
                           "AND [Durumu] <> 'Mail Gonderildi' " +
                           "AND convert(datetime,convert(varchar,[Tarih],104),104) BETWEEN @deBasTar AND @deBitTar " +
                           "AND CariKodu in ( " +
                           "select dbo.TRK(CARI_KOD) from TBLCASABIT " + kosul +
                           ") AND SubeKodu = @SubeKodu";

            using SqlCommand cmd = new SqlCommand(Komut, gCon);
            // The fixed parameters are added first and the optional lookup filters after them, so
            // each name in Komut is bound exactly once.
            cmd.Parameters.Add("@deBasTar", SqlDbType.DateTime);
            cmd.Parameters["@deBasTar"].Value = deBasTar.DateTime.Date;
            cmd.Parameters.Add("@deBitTar", SqlDbType.DateTime);
            cmd.Parameters["@deBitTar"].Value = deBitTar.DateTime.Date;
            cmd.Parameters.Add("@SubeKodu", SqlDbType.Int);
            cmd.Parameters["@SubeKodu"].Value = _eSessions.SubeKodu;
            cmd.Parameters.Add("@Tur", SqlDbType.NVarChar);
            cmd.Parameters["@Tur"].Value = Convert.ToString(this.rgTur.EditValue);
            foreach (var filtre in filtreParametreleri)
            {
                cmd.Parameters.AddWithValue(filtre.Key, filtre.Value);
            }
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            // The first query in a session, or the first after a reset, skips the save because the
            // grid has no columns of its own yet. Later queries save the layout under the type of
            // the previous query, before the data source changes.
            if (!isAnyRequest)
            {
                isAnyRequest = true;
            }
            else
            {
                if (isLastQueryBaBs)
                    gcGelen.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(baBsLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);
                else
                    gcGelen.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            // Rebinding and PopulateColumns recreate the columns from the new DataTable, which
            // drops the earlier column setup. This is why the save above has to come first.
            gcGelen.DataSource = dt;
            gwGelen.PopulateColumns();
            // The type is read from rgTur after the save, so from here on isLastQueryBaBs
            // describes the data now in the grid.
            isLastQueryBaBs = this.rgTur.EditValue.ToString() == "BaBs";
            if (isLastQueryBaBs && File.Exists(FileHelper.GetRoamingAddress(baBsLayoutFileName)))
            {
                // ForceInitialize makes sure the view is set up for the new source before
                // RestoreLayoutFromXml applies the stored columns to it.
                gcGelen.ForceInitialize();
                gcGelen.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(baBsLayoutFileName));
            }
            else if (!isLastQueryBaBs && File.Exists(FileHelper.GetRoamingAddress(cariHesapLayoutFileName)))
            {
                gcGelen.ForceInitialize();
                gcGelen.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName));
            }
            else
            {
                // No saved layout exists for this type, so the defaults are set by column name.
                // Every name used below must appear in the SELECT list, because indexing a missing
                // column yields null.
                gwGelen.Columns["Tarih"].Caption = "Gönderme Tarihi";
                gwGelen.Columns["Tarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwGelen.Columns["Tarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                // The Tarih footer shows a row count, for example "1,234 kayıt listelendi" under
                // the n0 format, with separators that follow the current culture.
                gwGelen.Columns["Tarih"].SummaryItem.SetSummary(SummaryItemType.Count, "{0:n0} kayıt listelendi");
                gwGelen.Columns["CevaplananTarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwGelen.Columns["CevaplananTarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                // Key, tax and internal columns are hidden. They stay in the DataTable, so grid
                // code can still read them.
                gwGelen.Columns["id"].Visible = false;
                gwGelen.Columns["Guid"].Visible = false;
                gwGelen.Columns["IncKeyNo"].Visible = false;
                gwGelen.Columns["VergiDairesi"].Visible = false;
                gwGelen.Columns["VergiNo"].Visible = false;
                gwGelen.Columns["OlusturmaTarihi"].Visible = false;
                gwGelen.Columns["Aciklama"].Visible = false;
                gwGelen.Columns["Tur"].Visible = false;
                gwGelen.Columns["ChBorc"].Visible = false;
                gwGelen.Columns["ChAlacak"].Visible = false;
                // BaBs rows use the Ba/Bs count and amount columns, while CariHesap rows use
                // ChTutar. Each branch shows one set and hides the other.
                if (isLastQueryBaBs)
                {
                    gwGelen.Columns["BaBelgeAdet"].Visible = true;
                    gwGelen.Columns["BaTutar"].Visible = true;
                    gwGelen.Columns["BsBelgeAdet"].Visible = true;
                    gwGelen.Columns["BsTutar"].Visible = true;

                    gwGelen.Columns["ChTutar"].Visible = false;

                }
                else
                {
                    gwGelen.Columns["ChTutar"].Visible = true;

                    gwGelen.Columns["BaBelgeAdet"].Visible = false;
                    gwGelen.Columns["BaTutar"].Visible = false;
                    gwGelen.Columns["BsBelgeAdet"].Visible = false;
                    gwGelen.Columns["BsTutar"].Visible = false;
                }

                gwGelen.Columns["TekrarGondermeTarihi"].Visible = false;
                gwGelen.Columns["KapatmaTarihi"].Visible = false;

                // All three amount columns get the n2 format whether visible or not, so showing
                // one later through the column chooser still gives two decimals.
                gwGelen.Columns["ChTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGelen.Columns["ChTutar"].DisplayFormat.FormatString = "n2";
                gwGelen.Columns["BaTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGelen.Columns["BaTutar"].DisplayFormat.FormatString = "n2";
                gwGelen.Columns["BsTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwGelen.Columns["BsTutar"].DisplayFormat.FormatString = "n2";

                // The raw bit column is hidden in favour of the Evet/Hayır text produced by the
                // CASE in the query.
                gwGelen.Columns["EvrakGerekliMi"].Visible = false;
                gwGelen.Columns["EvrakGerekliMiText"].Caption = "Evrak Gerekli Mi";

                gwGelen.OptionsView.ShowFooter = true;
            }
            // Refreshes the grid so the new data and column settings are drawn.
            gcGelen.RefreshDataSource();
        }

        private void btnMail_Click(object sender, EventArgs e)
        {
            if (this.rgTur.EditValue.ToString() == "BaBs")
            {

            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Encrypts the UTF-8 bytes of StringValue with DES, using a key taken from a fixed text
        /// and a fixed 8-byte IV, and returns the result as Base64. The DES default mode is CBC
        /// with PKCS7 padding.
        /// </summary>
        public string Encrypt(string StringValue)
        {
            byte[] key = new byte[0];
            byte[] iv = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            MemoryStream ms = null;
            try
            {
                string Secret = "CHANGEME";
                key = Encoding.UTF8.GetBytes(Secret);
                byte[] fileBytes = Encoding.UTF8.GetBytes(StringValue);

                DESCryptoServiceProvider cryptProvider = new DESCryptoServiceProvider();
                ICryptoTransform transform = cryptProvider.CreateEncryptor(key, iv);
                ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);

                cs.Write(fileBytes, 0, fileBytes.Length);
                // FlushFinalBlock writes the last padded block into ms. Without it, ToArray would
                // miss the end of the ciphertext.
                cs.FlushFinalBlock();
            }
            catch (Exception ex)
            {
            }
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Reverses Encrypt. StringValue must be Base64 produced with the same key and IV, and the
        /// decrypted bytes are read back as UTF-8 text.
        /// </summary>
        public string Decrypt(string StringValue)
        {
            byte[] key = new byte[0];
            byte[] iv = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            MemoryStream ms = null;
            try
            {
                string Secret = "CHANGEME";
                key = Encoding.UTF8.GetBytes(Secret);

                byte[] inputByteArray = new byte[StringValue.Length];
                // Convert.FromBase64String replaces the array allocated just above, so its length
                // comes from the decoded data and not from the string length.
                inputByteArray = Convert.FromBase64String(StringValue);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                ICryptoTransform transform = cryptoProvider.CreateDecryptor(key, iv);
                ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
            }
            catch (Exception ex)
            {
            }
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        /// <summary>
        /// Setting EditValue to "" leaves each lookup's Text empty, so the next btnGetir_Click adds
        /// no filter for it. The grid is not changed until Getir is pressed.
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

        /// <summary>
        /// Colours each data row by its Durumu display text: "Onaylandi" gives green-yellow and any
        /// other value orange-red. The second colour is the gradient end.
        /// </summary>
        private void gwGelen_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles belong to special rows such as the auto-filter row, which keep
            // their default look.
            if (e.RowHandle >= 0)
            {
                // view.Columns["Durumu"] is looked up by name, so this depends on the Durumu
                // column staying in the SELECT list, even when it is hidden.
                string resolution = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Durumu"]);
                if (resolution == "Onaylandi")
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                    e.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
                }
            }
        }

        /// <summary>
        /// Exports the visible grid to an .xls file the user picks and offers to open it. The file
        /// name and sheet name carry a timestamp down to milliseconds, so repeated exports get
        /// distinct default names.
        /// </summary>
        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Kaydet";
                sfd.DefaultExt = "xls";
                sfd.FileName = "Cevaplanan Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                sfd.Filter = "Excel Dosyaları (*.xls)|*.xls";
                sfd.InitialDirectory = "c:";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions()
                    {
                        SheetName = "Cevaplanan Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")"
                    };
                    // BestFitColumns changes the live grid's column widths, not only the export.
                    // Those widths are written to the layout file at the next save.
                    this.gwGelen.BestFitColumns();
                    this.gwGelen.OptionsPrint.AutoWidth = true;
                    this.gwGelen.ExportToXls(sfd.FileName, options);
                    if (MessageBox.Show("Aktarılan dosyayı şimdi görmek ister misiniz?", "Excel dosyası", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Process.Start with the file path hands it to whatever program is
                        // registered for .xls on the machine.
                        Process.Start(sfd.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current layout to the file for the type now shown, but only if a query has
        /// bound the grid since the last reset.
        /// </summary>
        private void frmGelen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isAnyRequest)
            {
                // The find-panel text is cleared first so that a search typed by the user is not
                // stored in the FullLayout and applied again the next time this layout is loaded.
                gwGelen.FindFilterText = "";
                if (isLastQueryBaBs)
                    gcGelen.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(baBsLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);
                else
                    gcGelen.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariHesapLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// Deletes the stored layout for the type now shown and runs the query again. Because no
        /// layout file is found, ListeyiGetir falls through to the default column setup.
        /// File.Delete does nothing if the file does not exist.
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
            // Resetting the flag makes the rerun skip its save step. Otherwise the current layout
            // would be written straight back to the file that was just deleted.
            isAnyRequest = false;

            gwGelen.Columns.Clear();
            // Rebuilds kosul and filtreParametreleri from the current lookups and then calls
            // ListeyiGetir. The new type comes from rgTur, which may differ from the type whose
            // file was deleted.
            btnGetir_Click(null, null);
        }
    }
}
