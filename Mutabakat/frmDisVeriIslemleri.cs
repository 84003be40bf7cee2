/*
 * Loads a DataSet from an XML file the user picks and shows its first table in the grid. On
 * request it copies that table into TBLBFORMU and replaces the contact table
 * _Lannezo_Mutabakat_CariMailBilgileriEk with the file's second table, inside the company
 * database. The loaded DataSet lives in xmlKayitlar: the load handler fills it and the save
 * handler reads it, so a file must be loaded before saving. The save button is enabled only while
 * the confirmation checkbox is ticked. A successful save clears the grid and unticks the box, so
 * each further import needs a fresh confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;
using System.Data.SqlClient;

namespace Mutabakat
{
    public partial class frmDisVeriIslemleri : Form
    {
        /// <summary>
        /// Set only by btn_XmlYukle_Click. It stays null until a file is chosen; saving before that
        /// throws at the first loop, and the catch reports it.
        /// </summary>
        private DataSet xmlKayitlar;
        private string secilenXmlPath = string.Empty;
        public frmDisVeriIslemleri()
        {
            InitializeComponent();
            // Runs the handler once by hand so the save button starts in step with the unticked
            // checkbox, that is, disabled. The handler ignores its arguments, so placeholder ones
            // are enough.
            ce_BFormuCalistirdim_CheckedChanged(new object(), new EventArgs());
        }


        private void btn_ExcelDosyasiYukle_Click(object sender, EventArgs e)
        {

        }

        private void btn_XmlYukle_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog file = new OpenFileDialog())
                {
                    file.Filter = "Xml Dosyaları|*.xml;";
                    file.RestoreDirectory = true;
                    // With CheckFileExists off, a typed name that does not exist gets past the
                    // dialog. ReadXml then throws, and the catch turns that into the failure
                    // message.
                    file.CheckFileExists = false;
                    file.Title = "Xml Dosyası Seçiniz..";

                    // Cancelling the dialog also ends in the failure message, with nothing loaded
                    // or changed.
                    if (file.ShowDialog() == DialogResult.OK)
                    {
                        secilenXmlPath = file.FileName;
                        // The new DataSet replaces the old one before reading. If ReadXml then
                        // fails, the save handler sees this new, possibly empty or partial set,
                        // while the grid still shows the previous file's table.
                        xmlKayitlar = new DataSet();
                        // ReadSchema applies any inline schema in the file, so table and column
                        // names come from the file itself. The save handler looks columns up by
                        // those names and needs both table 0 and table 1.
                        xmlKayitlar.ReadXml(secilenXmlPath, XmlReadMode.ReadSchema);
                        // Only the first table is displayed. A file with no tables makes this
                        // index throw, which is caught below.
                        gc_ExcelYukle.DataSource = xmlKayitlar.Tables[0];
                    }
                    else
                    {
                        UIClass.MesajGoster("Xml dosyası alma başarısız.", "Bilgi");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster("Xml dosyası alma başarısız.Hata:" + ex.Message, "Bilgi");
            }
        }

        /// <summary>
        /// Inserts every form row, then replaces the contact list, in one transaction. Any exception
        /// stops the rest and is shown and logged, and closing the connection uncommitted rolls back
        /// everything written so far.
        /// </summary>
        private void btn_NetsiseKaydet_Click(object sender, EventArgs e)
        {
            // Every path that shows the panel with true ends by calling it with false, either
            // after the commit or in the catch.
            UIClass.LoadingPanel(true, "Veriler Aktarılıyor...", "");
            try
            {
                string query = @"INSERT INTO dbo.TBLBFORMU
           (
		   ISLETME_KODU
           ,ALISSATIS
           ,SIRANO
           ,UNVAN
           ,ULKEKODU
           ,VERGINUMARASI
           ,BELGESAYISI
           ,TUTAR
           ,KAYITYAPANKUL
           ,KAYITTARIHI
           ,DUZELTMEYAPANKUL
           ,DUZELTMETARIHI
           ,TCKIMLIKNO
           ,CARI_KOD
           ,C_YEDEK1
           ,C_YEDEK2
           ,I_YEDEK1
           ,I_YEDEK2
           ,I_YEDEK3
           ,I_YEDEK4
           ,F_YEDEK1
           ,F_YEDEK2
           ,F_YEDEK3
           ,F_YEDEK4
           ,D_YEDEK1
           ,D_YEDEK2
           ,D_YEDEK3
           ,D_YEDEK4
		   )
     VALUES
           (
		    @ISLETME_KODU
           ,@ALISSATIS
           ,@SIRANO
           ,@UNVAN
           ,@ULKEKODU
           ,@VERGINUMARASI
           ,@BELGESAYISI
           ,@TUTAR
           ,@KAYITYAPANKUL
           ,@KAYITTARIHI
           ,@DUZELTMEYAPANKUL
           ,@DUZELTMETARIHI
           ,@TCKIMLIKNO
           ,@CARI_KOD
           ,@C_YEDEK1
           ,@C_YEDEK2
           ,@I_YEDEK1
           ,@I_YEDEK2
           ,@I_YEDEK3
           ,@I_YEDEK4
           ,@F_YEDEK1
           ,@F_YEDEK2
           ,@F_YEDEK3
           ,@F_YEDEK4
           ,@D_YEDEK1
           ,@D_YEDEK2
           ,@D_YEDEK3
           ,@D_YEDEK4
		   )";
                // Points the session's connection string at the company database instead of the
                // NETSIS catalog. For example, "...;Initial Catalog=NETSIS;..." with Sirket
                // "SIRKET1" becomes "...;Initial Catalog=SIRKET1;...". Replace is exact and
                // case-sensitive, so any other spelling leaves the string unchanged.
                string _connString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", $"Initial Catalog={_eSessions.Sirket}");
                using (var _sql = new MutabakatDAL.Helpers.SqlNative.Repositories.SqlRepository(_connString))
                {
                    _sql.BeginTransaction();
                    UIClass.LoadingPanel("Veriler Aktarılıyor... BFORMU", "");
                    foreach (DataRow item in xmlKayitlar.Tables[0].Rows)
                    {
                        // The same repository runs every statement, so the previous row's
                        // parameters are dropped before this row's are added.
                        _sql.ClearParameters();
                        // Columns are read by name. A column missing from the file's first table
                        // makes the indexer throw, and DBNull cells go to SQL Server as NULL.
                        _sql.AddParameter(new SqlParameter("@ISLETME_KODU", item["ISLETME_KODU"]));
                        _sql.AddParameter(new SqlParameter("@ALISSATIS", item["ALISSATIS"]));
                        _sql.AddParameter(new SqlParameter("@SIRANO", item["SIRANO"]));
                        _sql.AddParameter(new SqlParameter("@UNVAN", item["UNVAN"]));
                        _sql.AddParameter(new SqlParameter("@ULKEKODU", item["ULKEKODU"]));
                        _sql.AddParameter(new SqlParameter("@VERGINUMARASI", item["VERGINUMARASI"]));
                        _sql.AddParameter(new SqlParameter("@BELGESAYISI", item["BELGESAYISI"]));
                        _sql.AddParameter(new SqlParameter("@TUTAR", item["TUTAR"]));
                        _sql.AddParameter(new SqlParameter("@KAYITYAPANKUL", item["KAYITYAPANKUL"]));
                        _sql.AddParameter(new SqlParameter("@KAYITTARIHI", item["KAYITTARIHI"]));
                        _sql.AddParameter(new SqlParameter("@DUZELTMEYAPANKUL", item["DUZELTMEYAPANKUL"]));
                        _sql.AddParameter(new SqlParameter("@DUZELTMETARIHI", item["DUZELTMETARIHI"]));
                        _sql.AddParameter(new SqlParameter("@TCKIMLIKNO", item["TCKIMLIKNO"]));
                        _sql.AddParameter(new SqlParameter("@CARI_KOD", item["CARI_KOD"]));
                        _sql.AddParameter(new SqlParameter("@C_YEDEK1", item["C_YEDEK1"]));
                        _sql.AddParameter(new SqlParameter("@C_YEDEK2", item["C_YEDEK2"]));
                        _sql.AddParameter(new SqlParameter("@I_YEDEK1", item["I_YEDEK1"]));
                        _sql.AddParameter(new SqlParameter("@I_YEDEK2", item["I_YEDEK2"]));
                        _sql.AddParameter(new SqlParameter("@I_YEDEK3", item["I_YEDEK3"]));
                        // I_YEDEK4 ignores the file and gets the same constant for every row.
                        _sql.AddParameter(new SqlParameter("@I_YEDEK4", 228));
                        _sql.AddParameter(new SqlParameter("@F_YEDEK1", item["F_YEDEK1"]));
                        _sql.AddParameter(new SqlParameter("@F_YEDEK2", item["F_YEDEK2"]));
                        _sql.AddParameter(new SqlParameter("@F_YEDEK3", item["F_YEDEK3"]));
                        _sql.AddParameter(new SqlParameter("@F_YEDEK4", item["F_YEDEK4"]));
                        _sql.AddParameter(new SqlParameter("@D_YEDEK1", item["D_YEDEK1"]));
                        _sql.AddParameter(new SqlParameter("@D_YEDEK2", item["D_YEDEK2"]));
                        _sql.AddParameter(new SqlParameter("@D_YEDEK3", item["D_YEDEK3"]));
                        _sql.AddParameter(new SqlParameter("@D_YEDEK4", item["D_YEDEK4"]));
                        _sql.ExecuteNonQuery(query);
                    }
                    UIClass.LoadingPanel("Veriler Aktarılıyor...", "");

                    // Drops the last form row's parameters so the DELETE runs without them.
                    _sql.ClearParameters();
                    UIClass.LoadingPanel("Veriler Siliniyor... MAIL", "");
                    // Removes every row, not just those whose codes appear in the file, so after
                    // the commit the table holds only the rows inserted from the file's second
                    // table.
                    _sql.ExecuteNonQuery("DELETE FROM _Lannezo_Mutabakat_CariMailBilgileriEk");
                    UIClass.LoadingPanel("Veriler Silindi...", "");
                    query = @"INSERT INTO dbo._Lannezo_Mutabakat_CariMailBilgileriEk
                (
		            CARI_KOD
                    ,CARI_ISIM
                    ,CARI_EMAIL
                    ,YETKILIKISI
                    ,EMAIL
                    ,DUYURU_KOD
                    ,VERGI_NUMARASI
		            )
                VALUES
                    (
		            @CARI_KOD
                    ,@CARI_ISIM
                    ,@CARI_EMAIL
                    ,@YETKILIKISI
                    ,@EMAIL
                    ,@DUYURU_KOD
                    ,@VERGI_NUMARASI
		            )";
                    UIClass.LoadingPanel("Veriler Aktarılıyor... MAIL", "");
                    // The file must hold a second table with these columns. If it does not, the
                    // emptied contact table is restored by the rollback.
                    foreach (DataRow item in xmlKayitlar.Tables[1].Rows)
                    {
                        _sql.ClearParameters();
                        _sql.AddParameter(new SqlParameter("@CARI_KOD", item["CARI_KOD"]));
                        _sql.AddParameter(new SqlParameter("@CARI_ISIM", item["CARI_ISIM"]));
                        _sql.AddParameter(new SqlParameter("@CARI_EMAIL", item["CARI_EMAIL"]));
                        _sql.AddParameter(new SqlParameter("@YETKILIKISI", item["YETKILIKISI"]));
                        _sql.AddParameter(new SqlParameter("@EMAIL", item["EMAIL"]));
                        _sql.AddParameter(new SqlParameter("@DUYURU_KOD", item["DUYURU_KOD"]));
                        _sql.AddParameter(new SqlParameter("@VERGI_NUMARASI", item["VERGI_NUMARASI"]));
                        _sql.ExecuteNonQuery(query);
                    }
                    _sql.CommitTransaction();
                    UIClass.LoadingPanel("Veriler Aktarılıyor...", "");
                }



                UIClass.LoadingPanel(false, "Kayıtlar içeri aktarıldı.", "");
                UIClass.MesajGoster("Kayıtlar içeri aktarıldı.", "Bilgi");
                // Clearing the grid leaves xmlKayitlar loaded. Re-ticking the box and clicking
                // again would insert the same form rows a second time and rebuild the contact
                // table again.
                gc_ExcelYukle.DataSource = null;
                gc_ExcelYukle.RefreshDataSource();
                // Unticking raises CheckedChanged, which disables the save button until the user
                // confirms again.
                ce_BFormuCalistirdim.Checked = false;
            }
            catch (Exception ex)
            {
                // The dialog and the log share this text. Only the dialog gets ex.Message
                // appended, while the log receives the exception object itself.
                string hataMesaji = "Netsise kayıtlar aktarılırken bir hata oluştu.";
                UIClass.LoadingPanel(false, hataMesaji, "");
                UIClass.MesajGoster(hataMesaji + " " + ex.Message, "Bilgi");
                MutabakatDAL.Helpers.Log.Instance.Yaz(hataMesaji, ex);
            }
            finally
            {

            }

        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closes the form, and the loaded DataSet goes with it.
            this.Close();
        }

        private void ce_BFormuCalistirdim_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is the only gate on saving. The button follows its state, not whether a
            // file has been loaded.
            btn_NetsiseKaydet.Enabled = ce_BFormuCalistirdim.Checked;
        }
    }



}
