/*
 * Static helpers that prepare a company's SQL Server database for the reconciliation features and
 * read accounting data from it. SirketTablesAndParametersInitialize drives setup: it creates or
 * extends tables, a view and script-defined objects, makes sure a settings row exists for the
 * branch, and copies that row into the static _eSessions settings. The query methods later read
 * those _eSessions values as filters. Each query method builds its connection string by swapping
 * the catalog name for the company database and passes user input as SQL parameters. Most methods
 * catch their own errors and return an empty table, empty list, null, 0 or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using MutabakatDAL.Helpers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Mutabakat.Helpers
{
    /// <summary>
    /// All members are static and keep no state of their own except IsUserTableRenewed. Every
    /// database method opens its own connection. SirketTablesAndParametersInitialize is the
    /// exception: it shares one connection across its steps but still calls helpers that open
    /// separate ones. Settings are passed between methods only through _eSessions. The setup method
    /// must therefore run before the query methods, or they see whatever values _eSessions held
    /// before.
    /// </summary>
    public class FastMethods
    {
        /// <summary>
        /// Set to true only when SirketTablesAndParametersInitialize inserts the default user row
        /// after _Lannezo_Mutabakat_User counted zero rows. Nothing in this class sets it back to
        /// false.
        /// </summary>
        public static bool IsUserTableRenewed { get; set; }

        /// <summary>
        /// Standart scriptleri ilk kez kuruyor üstüne yazıyor veya günceliyor...
        /// </summary>
        /// <returns></returns>
        public static bool ScriptsCreateUpdateAll()
        {
            // ScriptCreateUpdate returns a bool, but the three results are discarded here. Because
            // ScriptCreateUpdate also catches its own exceptions, a failed script does not turn
            // the result of this method into false.
            try
            {
                // Each ScriptList member does two jobs in ScriptCreateUpdate. Its description is
                // the path of the script file, and its member name is the database object name
                // passed to NesneVarmi. Renaming a member therefore changes which object is
                // checked.
                ScriptCreateUpdate(ScriptList._Lannezo_Fnc_Mutabakat_CariHareket);
                ScriptCreateUpdate(ScriptList._Lannezo_Fnc_Mutabakat_CariHareket_AltCariler);
                ScriptCreateUpdate(ScriptList._Lannezo_Fnc_Mutabakat_CariHareket_AltCarilerListesi);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Standart scriptlerden bir tanesini kuruyor üstüne yazıyor veya günceliyor...
        /// </summary>
        /// <param name="scriptAdi"></param>
        /// <returns></returns>
        private static bool ScriptCreateUpdate(ScriptList scriptAdi)
        {
            try
            {
                // Starts empty so that an unreadable or blank file can be caught by the whitespace
                // test below before any database work is done.
                var strSql = "";
                // The enum description is used directly as a file path. A relative path is
                // resolved against the process's current directory, not the executable's folder.
                using (var sr = new StreamReader(scriptAdi.GetEnumDescription()))
                {
                    strSql = sr.ReadToEnd();
                }
                // A missing file makes StreamReader throw, which ends in the catch below. A file
                // that exists but holds only whitespace returns false here without opening a
                // connection.
                if (string.IsNullOrWhiteSpace(strSql))
                    return false;

                // Runs against the active company connection. NesneVarmi opens a second, separate
                // connection to the same connection string for its existence check.
                using (var con = new SqlConnection(_eSessions.ActiveSirketConnectionString))
                {
                    con.Open();
                    // NesneVarmi counts sysobjects rows with this exact name. A count of 0 sends
                    // the file text to the server unchanged, so the script is expected to start
                    // with a CREATE statement.
                    if (NesneVarmi(scriptAdi.ToString()) == 0)
                    {
                        var cmd = new SqlCommand(strSql, con);
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                    else
                    {
                        // When the object exists, the script is rerun as an ALTER. string.Replace
                        // is ordinal and case-sensitive, so only the lowercase word "create" is
                        // rewritten. Any other lowercase "create" in the text is rewritten too.
                        var cmd = new SqlCommand(strSql.Replace("create", "alter"), con);
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // A missing file, failed connection or SQL error all end here as false. The
                // exception itself is not logged or shown.
                return false;
            }
        }

        /// <summary>
        /// Objenin varlığını sorgulayan method
        /// </summary>
        /// <param name="_objectName"></param>
        /// <returns></returns>
        private static int NesneVarmi(string _objectName)
        {
            // Counts rows in sysobjects by name only, with no filter on object type or schema. A
            // table, view, function or procedure with that name therefore all give a count of 1 or
            // more.
            var cnt = 0;
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(_eSessions.ActiveSirketConnectionString);
                con.Open();
                var strSql = "SELECT count(name) FROM sysobjects WHERE name = @name";
                cmd = new SqlCommand(strSql);
                cmd.Connection = con;
                // The parameter is declared as varchar(50). A longer object name is cut to 50
                // characters before the comparison.
                cmd.Parameters.Add("@name", SqlDbType.VarChar, 50);
                cmd.Parameters["@name"].Value = _objectName;

                // count() returns an SQL int, so ExecuteScalar yields a boxed Int32 and the direct
                // cast is valid.
                cnt = (int)cmd.ExecuteScalar();
                cmd.Dispose();
                con.Dispose();
                return cnt;
            }
            catch (Exception)
            {
                // Any failure, such as an unreachable server, returns 0, the same value as "object
                // not found". Callers then take their create path.
                con?.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// Thin wrapper that ensures the single ParametreList column currently handled this way.
        /// SirketTablesAndParametersInitialize calls it after the settings table has been created.
        /// </summary>
        public static bool ParametreCreateAll_ce_BagliCarileriTekGoster()
        {
            return ParametreCreate(ParametreList.ce_BagliCarileriTekGoster);
        }

        /// <summary>
        /// Adds one bit column to the settings table, named after the enum member, unless
        /// sys.columns already lists it. Returns true when the batch ran, whether or not a column
        /// was added, and false on any error.
        /// </summary>
        public static bool ParametreCreate(ParametreList parametre)
        {
            try
            {
                // The company database is reached by replacing the literal default-catalog text in
                // the base connection string with _eSessions.Sirket. The replacement is
                // case-sensitive. If the base string spells the catalog any other way, the
                // connection stays on the original catalog.
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                using (var con = new SqlConnection(_ConnectionStringDatabase))
                {
                    con.Open();


                    // The default comes from the enum member's metadata. If GetEnumDefaultValue
                    // returns null, calling ToString on it throws, and the method ends in the
                    // catch with false.
                    object defaultValue = parametre.GetEnumDefaultValue();
                    // A blank default becomes "0", so the generated DDL always has a literal after
                    // DEFAULT.
                    if (string.IsNullOrWhiteSpace(defaultValue.ToString()))
                        defaultValue = "0";

                    // Column names cannot be SQL parameters, so the enum name and the default are
                    // interpolated into the text. WITH VALUES fills the new nullable column with
                    // the default in rows that already exist, rather than leaving them NULL.
                    var cmd =
                        new SqlCommand(
                            $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = '{parametre.ToString()}') " +
                            $" BEGIN " +
                            $" ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD {parametre.ToString()} bit DEFAULT {defaultValue} WITH VALUES " +
                            $" END ",
                            con);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                // The caller sees only false. Whether the connection, the metadata or the ALTER
                // failed is not reported.
                return false;
            }
        }

        /// <summary>
        /// Returns 1 if the column exists on the dbo table and 0 if it does not. For example,
        /// tableName "X" and columnName "Y" check OBJECT_ID(N'[dbo].[X]') against the column name
        /// "Y".
        /// </summary>
        private static int TableColumnFound(string tableName, string columnName)
        {
            var cnt = 0;
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                con = new SqlConnection(_ConnectionStringDatabase);
                con.Open();
                // The bracketed object name is built inside SQL from the parameter value, so the
                // table name never becomes part of the command text.
                var strSql =
                    "SELECT count(name) FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[' + @tableName + N']') AND name = @columnName";
                cmd = new SqlCommand(strSql);
                cmd.Connection = con;
                cmd.Parameters.Add("@columnName", SqlDbType.VarChar, 50);
                cmd.Parameters["@columnName"].Value = columnName;
                cmd.Parameters.Add("@tableName", SqlDbType.VarChar, 50);
                cmd.Parameters["@tableName"].Value = tableName;

                cnt = (int)cmd.ExecuteScalar();
                cmd.Dispose();
                con.Dispose();
                return cnt;
            }
            catch (Exception)
            {
                con?.Dispose();
                // Errors give 0, the same answer as "column not found".
                return 0;
            }
        }

        /// <summary>
        /// Fetches currency movements for one account up to the end of the month that contains
        /// bazTarihi. A blank account code returns an empty DataTable without touching the
        /// database.
        /// </summary>
        public static DataTable BirdenFazlaDoviziHareketleriGetir(DateTime bazTarihi, string cariKodu)
        {
            // An empty DataTable has no columns. Callers that bind or read columns must handle
            // that shape.
            if (string.IsNullOrWhiteSpace(cariKodu))
                return new DataTable();

            var _ConnectionStringDatabase =
                _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
            // These placeholder objects make sure the finally block never sees null, even if the
            // real connection or command fails to construct. They are replaced once the try block
            // runs.
            var conn = new SqlConnection();
            var dataTable = new DataTable();
            var command = new SqlCommand();
            var adapter = new SqlDataAdapter();
            try
            {
                conn = new SqlConnection(_ConnectionStringDatabase);
                conn.Open();

                // The procedure's arguments are bound by position in the EXEC text. The order in
                // which the parameters are added to the collection does not matter, because
                // SqlClient matches them by name. "set dateformat dmy" affects only string-to-date
                // conversions run in this batch. The date here arrives as a typed DateTime
                // parameter.
                command =
                    new SqlCommand(
                        "set dateformat dmy EXEC dbo._Lannezo_Mutabakat_CariHareket_Dovizli @CARIKODU, @BazTarihi, @SUBEKODU, @MERKEZSUBEOLARAKCALIS",
                        conn); //SqlParametresi ekleniyor
                command.Parameters.Add("@BazTarihi", SqlDbType.DateTime);
                var parameter = command.Parameters["@BazTarihi"];
                // The bound is one second before the day after whatever AyinSonGunu returns. If
                // AyinSonGunu returns midnight of day D, the bound is D at 23:59:59, so movements
                // on that whole last day are included.
                parameter.Value = bazTarihi.AyinSonGunu().AddDays(1).AddSeconds(-1);
                command.Parameters.AddWithValue("@SUBEKODU", _eSessions.SubeKodu);
                // The session flag is sent as 0 or 1 in a smallint, as the procedure expects a
                // number rather than a bit.
                command.Parameters.AddWithValue("@MERKEZSUBEOLARAKCALIS", Convert.ToInt16(_eSessions.ceMerkezSubeOlarakCalis));
                command.Parameters.AddWithValue("@CARIKODU", cariKodu);
                adapter = new SqlDataAdapter(command);
                // The connection is already open, so Fill uses it and leaves it open. Closing it
                // is left to the finally block.
                adapter.Fill(dataTable);
                return dataTable;
            }
            catch (Exception)
            {
                // An error and a genuinely empty result look the same to the caller: an empty
                // DataTable. The exception is not logged.
                return new DataTable();
            }
            finally
            {
                // Runs on both the return paths and the error path. Disposes in reverse order of
                // creation, and Close on the connection also returns it to the pool.
                adapter.Dispose();
                command.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        ///     Cari altdaki carileri tablo seklinde getirir
        /// </summary>
        /// <param name="bazTarihi"></param>
        /// <param name="cariKodu"></param>
        /// <returns></returns>
        public static DataTable CarininAltCarileriniTableOlarakGetir(DateTime bazTarihi, string cariKodu)
        {
            // Lists an account's sub-accounts through the table-valued function named by the
            // ScriptList member, filtered by the session's balance and period settings. A blank
            // account code returns an empty DataTable immediately.
            if (string.IsNullOrWhiteSpace(cariKodu))
                return new DataTable();

            var _ConnectionStringDatabase =
                _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
            var conn = new SqlConnection();
            var dataTable = new DataTable();
            var command = new SqlCommand();
            var adapter = new SqlDataAdapter();
            try
            {
                // Encodes the session filter as 0, 1 or 2. The second check runs after the first,
                // so if both flags are true the value is 2. For example, SifirBakiyeler true and
                // SonAyIslemGorenler true give 2, not 1.
                var sifirlar = 0;
                if (_eSessions.txtCaharSifirBakiyeler)
                    sifirlar = 1;
                if (_eSessions.txtCaharSonAyIslemGorenler)
                    sifirlar = 2;
                // The look-back month count is capped at the base date's month number. For
                // example, txtKacAy 3 with a base date in February gives 2, so the window stays in
                // the base year.
                var kacAy = _eSessions.txtKacAy;
                if (bazTarihi.Date.Month < kacAy)
                {
                    kacAy = bazTarihi.Date.Month;
                }

                conn = new SqlConnection(_ConnectionStringDatabase);
                conn.Open();

                // The function name comes from the enum member name, so
                // ScriptList._Lannezo_Fnc_Mutabakat_CariHareket_AltCarilerListesi must be spelled exactly like the SQL function. Only
                // the arguments are passed as parameters.
                command =
                    new SqlCommand(
                        $"SELECT * FROM dbo.{ScriptList._Lannezo_Fnc_Mutabakat_CariHareket_AltCarilerListesi} (@BazTarihi, @Sifirlar, @KacAy, @SUBEKODU, @MERKEZSUBEOLARAKCALIS, @CariKodu)",
                        conn); //SqlParametresi ekleniyor
                // Uses the same end-of-month, last-second bound as
                // BirdenFazlaDoviziHareketleriGetir. Here AddWithValue infers the type from the
                // DateTime value.
                command.Parameters.AddWithValue("@BazTarihi", bazTarihi.AyinSonGunu().AddDays(1).AddSeconds(-1));
                command.Parameters.AddWithValue("@Sifirlar", Convert.ToInt16(sifirlar));
                command.Parameters.AddWithValue("@KacAy", Convert.ToInt16(kacAy));
                command.Parameters.AddWithValue("@SUBEKODU", _eSessions.SubeKodu);
                command.Parameters.AddWithValue("@MERKEZSUBEOLARAKCALIS", Convert.ToInt16(_eSessions.ceMerkezSubeOlarakCalis));
                command.Parameters.AddWithValue("@CariKodu", cariKodu);
                adapter = new SqlDataAdapter(command);
                adapter.Fill(dataTable);
                return dataTable;
            }
            catch (Exception)
            {
                // Failures give an empty DataTable with no columns, and nothing is logged.
                return new DataTable();
            }
            finally
            {
                adapter.Dispose();
                command.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        ///     Cariye bağlı kodları liste olarak getirir
        /// </summary>
        /// <param name="carikod"></param>
        /// <returns></returns>
        public static List<string> BagliCariKodlar(string carikod)
        {
            // Returns the codes of accounts whose S_YEDEK2 field holds the given account code. Any
            // error gives an empty list.
            try
            {
                SqlDataReader oku = null;
                var cariKodlari = new List<string>();
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                using (var baglan = new SqlConnection(_ConnectionStringDatabase))
                {
                    baglan.Open();
                    // There is no ORDER BY, so the list order is whatever the server returns.
                    // GenerateEkstreCari merges the sub-account tables in this order.
                    var kmt =
                        new SqlCommand("SELECT CARI_KOD FROM TBLCASABITEK WHERE S_YEDEK2=@carikod", baglan);
                    // A null account code is sent as an empty string. The query then returns rows
                    // whose S_YEDEK2 is empty, not rows where it is NULL.
                    kmt.Parameters.AddWithValue("@carikod", carikod ?? string.Empty);
                    oku = kmt.ExecuteReader();
                    while (oku.Read())
                    {
                        cariKodlari.Add(Convert.ToString(oku["CARI_KOD"]));
                    }
                }
                // The reader is not disposed explicitly here. Disposing the connection at the end
                // of the using block closes it.
                return cariKodlari;
            }
            catch (Exception)
            {
                // An error returns a new empty list, so any codes read before the failure are
                // dropped.
                return new List<string>();
            }
        }

        /// <summary>
        /// Calls the same currency procedure as BirdenFazlaDoviziHareketleriGetir, but sends
        /// bazTarihi unchanged rather than moving it to the end of its month. Note the argument
        /// order here: account code first, then date.
        /// </summary>
        public static DataTable GetCariDovizHareketleriGetir(string cariKodu, DateTime bazTarihi)
        {
            if (string.IsNullOrWhiteSpace(cariKodu))
                return new DataTable();

            var _ConnectionStringDatabase =
                _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
            var conn = new SqlConnection();
            var dataTable = new DataTable();
            var command = new SqlCommand();
            var adapter = new SqlDataAdapter();
            try
            {
                conn = new SqlConnection(_ConnectionStringDatabase);
                conn.Open();

                command =
                    new SqlCommand(
                        "set dateformat dmy EXEC dbo._Lannezo_Mutabakat_CariHareket_Dovizli @CARIKODU, @BazTarihi, @SUBEKODU, @MERKEZSUBEOLARAKCALIS",
                        conn); //SqlParametresi ekleniyor
                command.Parameters.Add("@BazTarihi", SqlDbType.DateTime);
                // The date is used exactly as given. A midnight value therefore excludes movements
                // later that same day, unless the procedure compares dates without their time
                // part.
                command.Parameters["@BazTarihi"].Value = bazTarihi;
                command.Parameters.AddWithValue("@SUBEKODU", _eSessions.SubeKodu);
                command.Parameters.AddWithValue("@MERKEZSUBEOLARAKCALIS", Convert.ToInt16(_eSessions.ceMerkezSubeOlarakCalis));
                command.Parameters.AddWithValue("@CARIKODU", cariKodu);
                adapter = new SqlDataAdapter(command);
                adapter.Fill(dataTable);
                return dataTable;
            }
            catch (Exception)
            {
                return new DataTable();
            }
            finally
            {
                adapter.Dispose();
                command.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Runs the BA/BS statement function for a tax number and period, then passes the rows to
        /// FileHelper.DataTableToExcel. Returns that call's result, or null after showing the error
        /// message.
        /// </summary>
        public static string GenerateEkstreBabs(string vergino, DateTime ilkTarih, DateTime sonTarih, string savePath = "")
        {
            SqlDataReader rw = null;
            SqlCommand cmd = null;
            // Created outside the try block so the catch can check its State and close it.
            var con = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS",
                "Initial Catalog=" + _eSessions.Sirket)); // NETSIS Db başlatılıyor

            try
            {
                con.Open(); // NETSIS Db açılıyor
                cmd =
                    new SqlCommand(
                        "SELECT * FROM [dbo].[_Lannezo_Mutabakat_BaBs_Ekstre] (@VERGINO, @ilkTarih, @sonTarih, @SUBEKODU)", con);
                // The function's four arguments are bound by position in the SELECT text. Only the
                // branch code comes from the session.
                cmd.Parameters.AddWithValue("VERGINO", vergino);
                // The range is the BA/BS period the caller passes, both ends included.
                cmd.Parameters.AddWithValue("ilkTarih", ilkTarih);
                cmd.Parameters.AddWithValue("sonTarih", sonTarih);
                cmd.Parameters.AddWithValue("SUBEKODU", _eSessions.SubeKodu);
                // The reader stays open after the try block and is consumed by DataTable.Load
                // below.
                rw = cmd.ExecuteReader(); // Sql DataReader çekiliyor.
            }
            catch (Exception ex)
            {
                // Cleans up whatever was created before the failure, shows the message in a dialog
                // box, and returns null. Callers must handle a null path.
                if (rw != null) rw.Dispose();
                if (cmd != null) cmd.Dispose();
                if (con.State == ConnectionState.Open) con.Close();
                MessageBox.Show(ex.Message);
                return null;
            }
            // Guards the path below, which needs an open reader.
            if (rw == null)
                return null;


            // The whole result is copied into memory before the reader and connection are
            // released, so the export below runs with no database connection held.
            var dt = new DataTable();
            dt.Load(rw);
            rw.Dispose();
            cmd.Dispose();
            if (con.State == ConnectionState.Open) con.Close();
            // Exceptions from Load or the export are not caught here and reach the caller.
            return FileHelper.DataTableToExcel(dt, savePath);
        }

        /// <summary>
        /// Builds the date window from the session settings, collects the account's movements and,
        /// if the session flag is set, those of its linked accounts. It then exports the table.
        /// Returns the export path, or an empty string after showing a message.
        /// </summary>
        public static string GenerateEkstreCari(string carikod, DateTime txtBazTarihi, string fullPath = "")
        {
            var bazDate = txtBazTarihi.Date;
            // The window starts txtCariEkstreAySayisi months before the start of the base month.
            // For example, a May base date with the setting 2 starts in March, if AyinIlkGunu
            // gives the first day of the month.
            var firstDay = bazDate.AyinIlkGunu().AddMonths(-_eSessions.txtCariEkstreAySayisi);
            // The end is the last second of the base month, built the same way as in the currency
            // queries.
            var lastDay =
                bazDate.AyinSonGunu().AddDays(1).AddSeconds(-1);
            // The start of the base year is used as a floor, so the statement never crosses into
            // the previous year.
            var firstDayOfYear = new DateTime(bazDate.Year, 1, 1);
            // "Whole year" overrides the month count. Otherwise the start is clamped to the year's
            // start. For example, a February base date with the setting 4 would reach October of
            // the previous year, so the start becomes 1 January of the base year.
            if (_eSessions.txtCariEkstreTumYilMi)
            {
                firstDay = firstDayOfYear;
            }
            else if (firstDay < firstDayOfYear)
            {
                firstDay = firstDayOfYear;
            }
            // GetCariExtreData shows its own error dialog and returns an empty table on failure,
            // so this line never throws for query errors.
            var table = GetCariExtreData(carikod, firstDay, lastDay);

            // This flag is loaded into the session by SirketTablesAndParametersInitialize. Until
            // then it keeps its previous value.
            if (_eSessions.ce_BagliCarileriTekGoster)
            {
                var subCariKodlar = FastMethods.BagliCariKodlar(carikod);

                foreach (var cari in subCariKodlar)
                {
                    var subCariTable = GetCariExtreData(cari, firstDay, lastDay);

                    // None of these tables has a primary key, so Merge appends the sub-account
                    // rows after the rows already present. All the tables come from the same
                    // function, so their columns match.
                    table.Merge(subCariTable);
                }

            }

            // A blank return from the export is treated as failure. The user is told in a message
            // box and the caller gets an empty string.
            var strPath = FileHelper.DataTableToExcel(table, fullPath);
            if (string.IsNullOrWhiteSpace(strPath))
            {
                UIClass.MesajGoster("Extre dosyası oluşturulamadı.", "Bilgi");
                return string.Empty;
            }
            return strPath;
        }



        /// <summary>
        /// Loads the movements of one account between two timestamps, with both bounds passed as
        /// DateTime parameters and the branch settings taken from the session.
        /// </summary>
        public static DataTable GetCariExtreData(string carikod, DateTime firstDay, DateTime lastDay)
        {
            var dataTable = new DataTable();
            try
            {
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);

                using (var connection = new SqlConnection(_ConnectionStringDatabase))
                {
                    connection.Open();
                    var cmd =
                        new SqlCommand(
                            "SELECT * FROM [dbo].[_Lannezo_B2B_fCariHareketRaporu_Tarih_Tursuz_Projesiz] (@carikod, @tarih1, @tarih2, @SUBEKODU, @MERKEZSUBEOLARAKCALIS)",
                            connection);
                    // Every parameter is typed explicitly. The account code is limited to
                    // varchar(50), and the branch code and flag are sent as int.
                    cmd.Parameters.Add("@carikod", SqlDbType.VarChar, 50).Value = carikod;
                    cmd.Parameters.Add("@tarih1", SqlDbType.DateTime).Value = firstDay;
                    cmd.Parameters.Add("@tarih2", SqlDbType.DateTime).Value = lastDay;
                    cmd.Parameters.Add("@SUBEKODU", SqlDbType.Int).Value = _eSessions.SubeKodu;
                    cmd.Parameters.Add("@MERKEZSUBEOLARAKCALIS", SqlDbType.Int).Value =
                        Convert.ToInt16(_eSessions.ceMerkezSubeOlarakCalis);
                    // Load reads the reader to the end. Disposing the connection at the end of the
                    // using block releases both.
                    var reader = cmd.ExecuteReader();
                    dataTable.Load(reader);
                }
            }
            catch (Exception e)
            {
                // Every failure shows a dialog. When called in a loop from GenerateEkstreCari,
                // each failing sub-account shows its own dialog and adds no rows.
                MessageBox.Show(e.Message);
                return new DataTable();
            }
            return dataTable;
        }

        /// <summary>
        /// Collects (account code, e-mail) pairs from the mail view. The source column and filter
        /// depend on the session flag txtMailIletisimden.
        /// </summary>
        public static List<Tuple<string, string>> GetMailAddressList()
        {
            // Declared outside the try block, so an error partway through reading returns the
            // pairs already collected rather than an empty list.
            var liste = new List<Tuple<string, string>>();
            try
            {
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                using var con = new SqlConnection(_ConnectionStringDatabase); //NETSIS Db başlatılıyor
                con.Open(); //NETSIS Db açılıyor
                // The default mode takes the account's own e-mail column and uses DISTINCT. This
                // removes the duplicate rows the view's join produces when an account has several
                // contact rows.
                var strSql =
                    "select DISTINCT [CARI_KOD] CariKod, [CARI_EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri]";
                // The contact mode reads the contact-level EMAIL column and keeps only rows whose
                // announcement code matches the session value. It has no DISTINCT, so repeated
                // pairs stay in the list.
                if (_eSessions.txtMailIletisimden)
                {
                    strSql =
                        "select [CARI_KOD] CariKod, [EMAIL] AS AtilacakMail FROM [_Lannezo_Mutabakat_CariMailBilgileri] WHERE [DUYURU_KOD] = @DUYURU_KOD";
                }
                var cmd = new SqlCommand(strSql, con); //SqlCOmmand nesnesi oluşturuluyor
                if (_eSessions.txtMailIletisimden)
                {
                    cmd.Parameters.Add("@DUYURU_KOD", SqlDbType.VarChar, 50);
                    cmd.Parameters["@DUYURU_KOD"].Value = _eSessions.txtIletisimDuyuruKodu;
                }
                var rw = cmd.ExecuteReader();
                while (rw.Read())
                {
                    // DBNull is mapped to null so the emptiness test below handles NULL and empty
                    // text the same way.
                    var cariKodu = rw["CariKod"] == DBNull.Value ? null : (string) rw["CariKod"];
                    var atilacakMail = rw["AtilacakMail"] == DBNull.Value ? null : (string) rw["AtilacakMail"];
                    // A row is kept only if both the account code and the address are non-empty.
                    if (!string.IsNullOrEmpty(atilacakMail) && !string.IsNullOrEmpty(cariKodu))
                    {
                        liste.Add(Tuple.Create(cariKodu, atilacakMail));
                    }
                }
                cmd.Dispose();
                rw.Dispose();
                return liste;
            }
            catch
            {
                // Any exception returns the pairs gathered so far, with no message or log.
                return liste;
            }
        }

        /// <summary>
        /// Prepares the company database in a fixed order: tables and the view, Log and settings
        /// columns, the settings row for the branch, script-defined objects, and the default user.
        /// It then loads the branch's settings into _eSessions. Any exception that is not caught by
        /// an inner handler stops the remaining steps and shows one error dialog.
        /// </summary>
        public static void SirketTablesAndParametersInitialize(string sirket, string subeKodu)
        {
            try
            {
                // con and NesneVarmi use ActiveSirketConnectionString, while KayitVarmi and
                // KayitVarmiBySube build their connection from sirket. sirket must name the
                // same database, or the row checks look at one database while the writes land in
                // another.
                using var con = new SqlConnection(_eSessions.ActiveSirketConnectionString);
                con.Open();
                // The extra mail table is created first because the view below selects from it.
                // Creating the view first would fail on a fresh database.
                if (NesneVarmi("_Lannezo_Mutabakat_CariMailBilgileriEk") == 0)
                {
                    var createEkTableSql =
                        new SqlCommand(
                            "CREATE TABLE [dbo].[_Lannezo_Mutabakat_CariMailBilgileriEk](\r\n                                    [CARI_KOD][nvarchar](4000) NULL,\r\n                                    [CARI_ISIM][nvarchar](4000) NULL,\r\n                                    [CARI_EMAIL][nvarchar](4000) NULL,\r\n                                    [YETKILIKISI][nvarchar](4000) NULL,\r\n                                    [EMAIL][nvarchar](255) NULL,\r\n                                    [DUYURU_KOD][nvarchar](8) NULL,\r\n                                    [VERGI_NUMARASI][nvarchar](15) NULL\r\n                                ) ",
                            con);

                    createEkTableSql.ExecuteNonQuery();
                    createEkTableSql.Dispose();
                }
                // The view is rebuilt on every run, with CREATE the first time and ALTER
                // afterwards, so its definition always matches this text.
                if (NesneVarmi("_Lannezo_Mutabakat_CariMailBilgileri") == 0)
                {
                    var createViewSql =
                        new SqlCommand(
                            "CREATE VIEW [dbo].[_Lannezo_Mutabakat_CariMailBilgileri] AS SELECT         dbo.TRK(dbo.TBLCASABIT.CARI_KOD) AS CARI_KOD,  dbo.TRK(dbo.TBLCASABIT.CARI_ISIM) AS CARI_ISIM,  dbo.TRK(dbo.TBLCASABIT.EMAIL) AS CARI_EMAIL,  dbo.TRK(dbo.TBLCARIEMAIL.YETKILIKISI) AS YETKILIKISI,  dbo.TBLCARIEMAIL.EMAIL,  dbo.TBLCARIEMAIL.DUYURU_KOD, dbo.TBLCASABIT.VERGI_NUMARASI FROM dbo.TBLCASABIT LEFT OUTER JOIN dbo.TBLCARIEMAIL ON dbo.TBLCASABIT.CARI_KOD = dbo.TBLCARIEMAIL.CARI_KOD   UNION ALL\r\n                          SELECT\r\n                          CARI_KOD\r\n                         ,CARI_ISIM\r\n                         ,CARI_EMAIL\r\n                         ,YETKILIKISI\r\n                         ,EMAIL\r\n                         ,DUYURU_KOD\r\n                         ,VERGI_NUMARASI\r\n                        FROM dbo._Lannezo_Mutabakat_CariMailBilgileriEk",
                            con);

                    createViewSql.ExecuteNonQuery();
                    createViewSql.Dispose();
                }
                else
                {
                    var alterViewSql =
                        new SqlCommand(
                            "ALTER VIEW [dbo].[_Lannezo_Mutabakat_CariMailBilgileri] AS SELECT         dbo.TRK(dbo.TBLCASABIT.CARI_KOD) AS CARI_KOD,  dbo.TRK(dbo.TBLCASABIT.CARI_ISIM) AS CARI_ISIM,  dbo.TRK(dbo.TBLCASABIT.EMAIL) AS CARI_EMAIL,  dbo.TRK(dbo.TBLCARIEMAIL.YETKILIKISI) AS YETKILIKISI,  dbo.TBLCARIEMAIL.EMAIL,  dbo.TBLCARIEMAIL.DUYURU_KOD, dbo.TBLCASABIT.VERGI_NUMARASI FROM dbo.TBLCASABIT LEFT OUTER JOIN dbo.TBLCARIEMAIL ON dbo.TBLCASABIT.CARI_KOD = dbo.TBLCARIEMAIL.CARI_KOD   UNION ALL\r\n                          SELECT\r\n                          CARI_KOD\r\n                         ,CARI_ISIM\r\n                         ,CARI_EMAIL\r\n                         ,YETKILIKISI\r\n                         ,EMAIL\r\n                         ,DUYURU_KOD\r\n                         ,VERGI_NUMARASI\r\n                        FROM dbo._Lannezo_Mutabakat_CariMailBilgileriEk",
                            con);

                    alterViewSql.ExecuteNonQuery();
                    alterViewSql.Dispose();
                }


                //Logo: IMAGE tipi kullanılmıyor
                var createLogTableSql =
                    new SqlCommand(
                        " IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND type in (N'U')) CREATE TABLE [dbo].[_Lannezo_Mutabakat_Log](     [id] [int] IDENTITY(1,1) NOT NULL,     [Guid] [uniqueidentifier] NULL,     [IncKeyNo] [int] NULL,     [OlusturmaTarihi] [datetime] NULL,     [Aciklama] [nvarchar](250) NULL,     [Tarih] [datetime] NULL,     [Tur] [nvarchar](50) NULL,     [CariKodu] [nvarchar](50) NULL,     [CariAdi] [nvarchar](250) NULL,     [VergiDairesi] [nvarchar](50) NULL,     [VergiNo] [nvarchar](50) NULL,     [ChBorc] [decimal](18, 2) NULL,     [ChAlacak] [decimal](18, 2) NULL,     [ChTutar] [decimal](18, 2) NULL,     [BaBelgeAdet] [int] NULL,     [BaTutar] [decimal](18, 2) NULL,     [BsBelgeAdet] [int] NULL,     [BsTutar] [decimal](18, 2) NULL,     [Durumu] [nvarchar](50) NULL,     [TekrarGondermeTarihi] [datetime] NULL,     [Cevaplayan] [nvarchar](150) NULL,     [CevapAciklama] [nvarchar](250) NULL,     [CevaplananTarih] [datetime] NULL,     [KapatmaTarihi] [datetime] NULL,     [EvrakGerekliMi] [bit] NOT NULL,     [SubeKodu] [int] NOT NULL,     [CevaplayanIP] NVARCHAR(50) NULL,     [BaBsBaslangicTarihi] [datetime] NULL,     [BaBsBitisTarihi] [datetime] NULL,     [dizaynHtmlKodu] NVARCHAR(MAX) NULL,  CONSTRAINT [PK__Lannezo_Mutabakat_Log] PRIMARY KEY CLUSTERED  (     [id] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ) ON [PRIMARY]",
                        con);
                // Creates the Log table only when sys.objects has no user table with that name. An
                // existing table keeps its columns, and the checks below add any that are missing.
                createLogTableSql.ExecuteNonQuery();
                createLogTableSql.Dispose();

                var checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'EvrakGerekliMi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD EvrakGerekliMi BIT NOT NULL DEFAULT(0) END",
                        con);
                // A NOT NULL column can be added to a table that already has rows only because the
                // DEFAULT gives each existing row a value, here 0.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                //SUBE_KODU is integer
                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'SubeKodu') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD SubeKodu INT NOT NULL DEFAULT(0) END",
                        con);
                // Same pattern as above: existing Log rows get branch code 0.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'CevaplayanIP') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD CevaplayanIP NVARCHAR(50) NULL DEFAULT('') END",
                        con);
                // A nullable column with a DEFAULT leaves existing rows NULL, because WITH VALUES
                // is not used. Only new inserts that omit the column get the empty string.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'BaBsBaslangicTarihi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD BaBsBaslangicTarihi datetime NULL END",
                        con);
                // Each column check is its own batch, so the order of these additions does not
                // matter. Each one is skipped once the column exists.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'BaBsBitisTarihi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD BaBsBitisTarihi datetime NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();


                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Log]') AND name = 'dizaynHtmlKodu') BEGIN ALTER TABLE _Lannezo_Mutabakat_Log ADD dizaynHtmlKodu NVARCHAR(MAX) NULL DEFAULT('') END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();


                // The design templates are embedded below inside single-quoted DEFAULT literals.
                // Replacing every ' with " means no quote in the template can end the literal
                // early. The same altered text is also stored through the INSERT parameters.
                var strBaBsDataFormat =
                    FileHelper.ReadBaBsTasarim().Replace("'", "\"").ReplaceToSqlChar();
                var strCariAlacakDataFormat =
                    FileHelper.ReadCariHesapAlacakTasarim().Replace("'", "\"").ReplaceToSqlChar();
                var strCariBorcDataFormat =
                    FileHelper.ReadCariHesapBorcTasarim().Replace("'", "\"").ReplaceToSqlChar();
                var strCariDenetimAlacakDataFormat =
                    FileHelper.ReadCariHesapAlacakDenetimTasarim().Replace("'", "\"").ReplaceToSqlChar();
                var strCariDenetimBorcDataFormat =
                    FileHelper.ReadCariHesapBorcDenetimTasarim().Replace("'", "\"").ReplaceToSqlChar();



                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT name FROM sysobjects WHERE name = '_Lannezo_Mutabakat_Parametreler') " +
                        $"CREATE TABLE [dbo].[_Lannezo_Mutabakat_Parametreler]( " +
                        $"	[Id] [int] IDENTITY(1,1) NOT NULL, " +
                        $"    [SubeKodu] [int] NULL," +
                        $"	[txtFirmaUnvani] [nvarchar](255) NULL, " +
                        $"	[txtFirmaLogosu] [nvarchar](255) NULL, " +
                        $"	[txtFirmaImzasi] [nvarchar](255) NULL, " +
                        $"	[txtCevaplamaUygulamasi] [nvarchar](255) NULL, " +
                        $"	[txtFirmaMailHesapAdi] [nvarchar](150) NULL, " +
                        $"	[txtFirmaMailHesapSifresi] [nvarchar](50) NULL, " +
                        $"	[txtFirmaSMTP] [nvarchar](150) NULL, " +
                        $"	[txtFirmaSMTPPort] [nvarchar](50) NULL, " +
                        $"	[txtSSL] [bit] NULL, " +
                        $"	[txtCaharSifirBakiyeler] [bit] NULL, " +
                        $"	[txtCaharSonAyIslemGorenler] [bit] NULL, " +
                        $"	[txtBaBsCarilerBirlessin] [bit] NULL, " +
                        $"	[txtMailIletisimden] [bit] NULL, " +
                        $"	[txtIletisimDuyuruKodu] [nvarchar](8) NULL, " +
                        $"	[txtKacAy] [int] NULL, " +
                        $"	[txtCanli] [bit] NULL, " +
                        $"	[txtSYedek1] [nvarchar](255) NULL, " +
                        $"	[txtSYedek2] [nvarchar](255) NULL, " +
                        $"	[txtSYedek3] [nvarchar](255) NULL, " +
                        $"	[txtSYedek4] [nvarchar](255) NULL, " +
                        $"	[txtSYedek5] [nvarchar](255) NULL, " +
                        $"	[txtFYedek1] [float] NULL, " +
                        $"	[txtFYedek2] [float] NULL, " +
                        $"	[txtFYedek3] [float] NULL, " +
                        $"	[txtFYedek4] [float] NULL, " +
                        $"	[txtFYedek5] [float] NULL, " +
                        $"	[txtBYedek1] [bit] NULL, " +
                        $"	[txtBYedek2] [bit] NULL, " +
                        $"	[txtBYedek3] [bit] NULL, " +
                        $"	[txtBYedek4] [bit] NULL, " +
                        $"	[txtBYedek5] [bit] NULL, " +
                        $"	[txtDYedek1] [datetime] NULL, " +
                        $"	[txtDYedek2] [datetime] NULL, " +
                        $"	[txtDYedek3] [datetime] NULL, " +
                        $"	[txtDYedek4] [datetime] NULL, " +
                        $"	[txtDYedek5] [datetime] NULL, " +
                        $"	[txtCevapMailHesapAdi] [nvarchar](150) NULL, " +
                        $"	[txtCariEkstreTumYilMi] [bit] NULL, " +
                        $"	[txtCariEkstreKacAy] [int] NULL, " +
                        $"	[txtIkinciMailHesapAdi] [nvarchar](150) NULL, " +
                        $"	[txtFirmaMailKullaniciAdi] [nvarchar](150) NULL, " +
                        $"	[txtBaBsyiUygulamaHesaplasin] bit, " +
                        $"	[txtBaBsUstLimit] numeric(18,6), " +
                        $"	[txtBagimsizKurulBelgesiGonder] bit, " +
                        $"	[txtBagimsizKurulAdi] nvarchar(150), " +
                        $"	[txtBagimsizKurulAdresi] nvarchar(250), " +
                        $"	[txtBagimsizKurulFax] nvarchar(50), " +
                        $"	[txtCariEkstreDetayli] bit, " +
                        $"	[txtTasarimMail1] nvarchar(150) NULL, " +
                        $"	[txtTasarimMail2] nvarchar(150) NULL, " +
                        $"	[txtTasarimFax1] nvarchar(50) NULL, " +
                        $"	[txtTasarimFax2] nvarchar(50) NULL, " +
                        $"	[txtBaBsTasarim] [nvarchar](max) NULL, " +
                        $"	[txtCariHesapAlacakTasarim] [nvarchar](max) NULL, " +
                        $"	[txtCariHesapBorcTasarim] [nvarchar](max) NULL, " +
                        $"	[txtCariHesapAlacakDenetimTasarim] [nvarchar](max) NULL, " +
                        $"	[txtCariHesapBorcDenetimTasarim] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam1Desc] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam1Query] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam2Desc] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam2Query] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam3Desc] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam3Query] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam4Desc] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam4Query] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam5Desc] [nvarchar](max) NULL, " +
                        $"	[txtDesignParam5Query] [nvarchar](max) NULL, " +
                        $"	[txtCevaplamaLinkiBoyutu] numeric(18,6), " +
                        $"	[txtCevaplamaLinkiUstteMi] bit, " +
                        $"	[ceMerkezSubeOlarakCalis] bit " +
                        $"	,[ce_DovizliTabloKullan] bit " +
                        $"	,[txt_DovizliTabloFiltresi] [nvarchar](max) NULL " +
                        $"	,[ce_BildirimMailiOnay] bit " +
                        $"	,[ce_BildirimMailEkineOnay] bit " +
                        $"	,[ce_BagliCarileriTekGoster] bit " +
                        $" CONSTRAINT [PK__Lannezo_Mutabakat_Parametreler{DateTime.Now.Ticks}] PRIMARY KEY CLUSTERED ( " +
                        $"	[Id] ASC " +
                        $")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                        $") ON [PRIMARY] ",
                        con);


                // Creates the settings table only if sysobjects has nothing by that name. The
                // primary key name has DateTime.Now.Ticks appended, so it is different each time
                // the table is created.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBaBsCarilerBirlessin') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD [txtBaBsCarilerBirlessin] [bit] NULL DEFAULT 1 WITH VALUES END",
                        con);
                // For an existing settings table, this column is added with default 1, and WITH
                // VALUES sets existing rows to 1 as well.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'SubeKodu') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD SubeKodu INT NOT NULL DEFAULT (0) END",
                        con);
                // Existing settings rows become branch 0, which the later per-branch lookups treat
                // as a branch of its own.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCevapMailHesapAdi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCevapMailHesapAdi nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariEkstreTumYilMi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariEkstreTumYilMi bit NULL DEFAULT 0 WITH VALUES END",
                        con);
                // Existing rows get false here and 2 months in the next check, the same values the
                // default INSERT below writes.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariEkstreKacAy') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariEkstreKacAy int NULL DEFAULT 2 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtIkinciMailHesapAdi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtIkinciMailHesapAdi nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtFirmaMailKullaniciAdi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtFirmaMailKullaniciAdi nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBaBsyiUygulamaHesaplasin') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBaBsyiUygulamaHesaplasin bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBaBsUstLimit') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBaBsUstLimit numeric(18,6) DEFAULT 5000 WITH VALUES END",
                        con);
                // Existing rows get a limit of 5000, matching the INSERT default and the session
                // fallback in the else branch.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBagimsizKurulBelgesiGonder') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBagimsizKurulBelgesiGonder bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBagimsizKurulAdi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBagimsizKurulAdi nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBagimsizKurulAdresi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBagimsizKurulAdresi nvarchar(250) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBagimsizKurulFax') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBagimsizKurulFax nvarchar(50) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariEkstreDetayli') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariEkstreDetayli bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtTasarimMail1') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtTasarimMail1 nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtTasarimMail2') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtTasarimMail2 nvarchar(150) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtTasarimFax1') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtTasarimFax1 nvarchar(50) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtTasarimFax2') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtTasarimFax2 nvarchar(50) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtBaBsTasarim') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtBaBsTasarim nvarchar(max) DEFAULT '{strBaBsDataFormat}' WITH VALUES END",
                        con);
                // The template text becomes a literal DEFAULT value in the DDL. This only works
                // because of the quote replacement done when the strings were read.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariHesapAlacakTasarim') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariHesapAlacakTasarim nvarchar(max) DEFAULT '{strCariAlacakDataFormat}' WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariHesapBorcTasarim') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariHesapBorcTasarim nvarchar(max) DEFAULT '{strCariBorcDataFormat}' WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariHesapAlacakDenetimTasarim') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariHesapAlacakDenetimTasarim nvarchar(max) DEFAULT '{strCariDenetimAlacakDataFormat}' WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCariHesapBorcDenetimTasarim') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCariHesapBorcDenetimTasarim nvarchar(max) DEFAULT '{strCariDenetimBorcDataFormat}' WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                //Dynamic report buttons
                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam1Desc') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam1Desc nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam1Query') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam1Query nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam2Desc') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam2Desc nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam2Query') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam2Query nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam3Desc') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam3Desc nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam3Query') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam3Query nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam4Desc') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam4Desc nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam4Query') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam4Query nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();
                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam5Desc') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam5Desc nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtDesignParam5Query') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtDesignParam5Query nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCevaplamaLinkiBoyutu') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCevaplamaLinkiBoyutu numeric(18,6) DEFAULT 12.8 WITH VALUES END",
                        con);
                // The link size default 12.8 matches the decimal value used in both INSERTs.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'txtCevaplamaLinkiUstteMi') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD txtCevaplamaLinkiUstteMi bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();


                checkLog =
                    new SqlCommand(
                        "IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = 'ceMerkezSubeOlarakCalis') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD ceMerkezSubeOlarakCalis bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();


                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = '{TableColumns.ce_DovizliTabloKullan.ToString()}') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD {TableColumns.ce_DovizliTabloKullan.ToString()} bit DEFAULT 1 WITH VALUES END",
                        con);
                // Column names taken from TableColumns must match the names used in the reads
                // further down. Renaming an enum member adds a new column rather than renaming the
                // old one.
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                //_DovizliTabloFiltresi

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = '{TableColumns.txt_DovizliTabloFiltresi.ToString()}') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD {TableColumns.txt_DovizliTabloFiltresi.ToString()}  nvarchar(max) NULL END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();


                // The same enum name fills both the sys.columns check and the ADD clause. Passing
                // two different names would make the check look at one column while adding
                // another.
                checkLog = new SqlCommand(string.Format("IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = '{0}') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD {1} bit DEFAULT 0 WITH VALUES END", TableColumns.ce_BildirimMailEkineOnay.ToString(), TableColumns.ce_BildirimMailEkineOnay.ToString()), con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                checkLog =
                    new SqlCommand(
                        $"IF NOT EXISTS (SELECT TOP 1 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_Parametreler]') AND name = '{TableColumns.ce_BildirimMailiOnay.ToString()}') BEGIN ALTER TABLE _Lannezo_Mutabakat_Parametreler ADD {TableColumns.ce_BildirimMailiOnay.ToString()} bit DEFAULT 0 WITH VALUES END",
                        con);
                checkLog.ExecuteNonQuery();
                checkLog.Dispose();

                // This call runs after the settings table exists. It builds its own connection
                // string from _eSessions.Sirket, not from ActiveSirketConnectionString, so both
                // must point at the same database.
                ParametreCreateAll_ce_BagliCarileriTekGoster();

                // KayitVarmiBySube counts rows for this branch in sirket's database and also
                // returns 0 on error. In either case a default row is inserted here.
                if (KayitVarmiBySube("_Lannezo_Mutabakat_Parametreler", subeKodu.ToInt32(), sirket) == 0)
                {
                    checkLog =
                        new SqlCommand(
                            "INSERT INTO [dbo].[_Lannezo_Mutabakat_Parametreler]" +
                            "           ([SubeKodu]" +
                            "           ,[txtFirmaUnvani]" +
                            "           ,[txtFirmaLogosu]" +
                            "           ,[txtFirmaImzasi]" +
                            "           ,[txtCevaplamaUygulamasi]" +
                            "           ,[txtFirmaMailHesapAdi]" +
                            "           ,[txtFirmaMailHesapSifresi]" +
                            "           ,[txtFirmaSMTP]" +
                            "           ,[txtFirmaSMTPPort]" +
                            "           ,[txtSSL]" +
                            "           ,[txtCaharSifirBakiyeler]" +
                            "           ,[txtCaharSonAyIslemGorenler]" +
                            "           ,[txtBaBsCarilerBirlessin]" +
                            "           ,[txtMailIletisimden]" +
                            "           ,[txtIletisimDuyuruKodu]" +
                            "           ,[txtKacAy]" +
                            "           ,[txtCanli]" +
                            "           ,[txtCevapMailHesapAdi]" +
                            "           ,[txtCariEkstreTumYilMi]" +
                            "           ,[txtCariEkstreKacAy]" +
                            "           ,[txtIkinciMailHesapAdi]" +
                            "           ,[txtFirmaMailKullaniciAdi]" +
                            "           ,[txtBaBsyiUygulamaHesaplasin]" +
                            "           ,[txtBaBsUstLimit]" +
                            "           ,[txtBagimsizKurulBelgesiGonder]" +
                            "           ,[txtBagimsizKurulAdi]" +
                            "           ,[txtBagimsizKurulAdresi]" +
                            "           ,[txtBagimsizKurulFax]" +
                            "           ,[txtCariEkstreDetayli]" +
                            "           ,[txtTasarimMail1]" +
                            "           ,[txtTasarimMail2]" +
                            "           ,[txtTasarimFax1]" +
                            "           ,[txtTasarimFax2]" +
                            "           ,[txtBaBsTasarim]" +
                            "           ,[txtCariHesapAlacakTasarim]" +
                            "           ,[txtCariHesapBorcTasarim]" +
                            "           ,[txtCariHesapAlacakDenetimTasarim]" +
                            "           ,[txtCariHesapBorcDenetimTasarim]" +
                            "           ,[txtDesignParam1Desc] " +
                            "           ,[txtDesignParam1Query]" +
                            "           ,[txtDesignParam2Desc] " +
                            "           ,[txtDesignParam2Query]" +
                            "           ,[txtDesignParam3Desc] " +
                            "           ,[txtDesignParam3Query]" +
                            "           ,[txtDesignParam4Desc] " +
                            "           ,[txtDesignParam4Query]" +
                            "           ,[txtDesignParam5Desc] " +
                            "           ,[txtDesignParam5Query] " +
                            "           ,[txtCevaplamaLinkiBoyutu] " +
                            "           ,[txtCevaplamaLinkiUstteMi]" +
                            "           ,[ceMerkezSubeOlarakCalis]" +
                            "           ,[ce_DovizliTabloKullan]" +
                            "           ,[txt_DovizliTabloFiltresi]" +
                            "           ,[ce_BildirimMailiOnay]" +
                            "           ,[ce_BildirimMailEkineOnay]" +
                            "          ,[ce_BagliCarileriTekGoster] " +
                            "  )" +
                            "      VALUES" +
                            "           (@SubeKodu" +
                            "           ,@txtFirmaUnvani" +
                            "           ,@txtFirmaLogosu" +
                            "           ,@txtFirmaImzasi" +
                            "           ,@txtCevaplamaUygulamasi" +
                            "           ,@txtFirmaMailHesapAdi" +
                            "           ,@txtFirmaMailHesapSifresi" +
                            "           ,@txtFirmaSMTP" +
                            "           ,@txtFirmaSMTPPort" +
                            "           ,@txtSSL" +
                            "           ,@txtCaharSifirBakiyeler" +
                            "           ,@txtCaharSonAyIslemGorenler" +
                            "           ,@txtBaBsCarilerBirlessin" +
                            "           ,@txtMailIletisimden" +
                            "           ,@txtIletisimDuyuruKodu" +
                            "           ,@txtKacAy" +
                            "           ,@txtCanli" +
                            "           ,@txtCevapMailHesapAdi" +
                            "           ,@txtCariEkstreTumYilMi" +
                            "           ,@txtCariEkstreKacAy" +
                            "           ,@txtIkinciMailHesapAdi" +
                            "           ,@txtFirmaMailKullaniciAdi" +
                            "           ,@txtBaBsyiUygulamaHesaplasin" +
                            "           ,@txtBaBsUstLimit" +
                            "           ,@txtBagimsizKurulBelgesiGonder" +
                            "           ,@txtBagimsizKurulAdi" +
                            "           ,@txtBagimsizKurulAdresi" +
                            "           ,@txtBagimsizKurulFax" +
                            "           ,@txtCariEkstreDetayli" +
                            "           ,@txtTasarimMail1" +
                            "           ,@txtTasarimMail2" +
                            "           ,@txtTasarimFax1" +
                            "           ,@txtTasarimFax2" +
                            "           ,@txtBaBsTasarim" +
                            "           ,@txtCariHesapAlacakTasarim" +
                            "           ,@txtCariHesapBorcTasarim" +
                            "           ,@txtCariHesapAlacakDenetimTasarim" +
                            "           ,@txtCariHesapBorcDenetimTasarim" +
                            "           ,@txtDesignParam1Desc " +
                            "           ,@txtDesignParam1Query" +
                            "           ,@txtDesignParam2Desc " +
                            "           ,@txtDesignParam2Query" +
                            "           ,@txtDesignParam3Desc " +
                            "           ,@txtDesignParam3Query" +
                            "           ,@txtDesignParam4Desc " +
                            "           ,@txtDesignParam4Query" +
                            "           ,@txtDesignParam5Desc " +
                            "           ,@txtDesignParam5Query " +
                            "           ,@txtCevaplamaLinkiBoyutu " +
                            "           ,@txtCevaplamaLinkiUstteMi" +
                            "           ,@ceMerkezSubeOlarakCalis" +
                            "           ,@ce_DovizliTabloKullan" +
                            "           ,@txt_DovizliTabloFiltresi" +
                            "           ,@ce_BildirimMailiOnay" +
                            "           ,@ce_BildirimMailEkineOnay" +
                            "          ,@ce_BagliCarileriTekGoster)",
                            con);

                    checkLog.Parameters.Add("@SubeKodu", SqlDbType.Int);
                    // The branch code arrives as a string and is converted with ToInt32. The same
                    // conversion is used for the lookup above and the read below.
                    checkLog.Parameters["@SubeKodu"].Value = subeKodu.ToInt32();

                    checkLog.Parameters.Add("@txtFirmaUnvani", SqlDbType.VarChar, 255);
                    checkLog.Parameters["@txtFirmaUnvani"].Value = "Firma Ünvanı";

                    checkLog.Parameters.Add("@txtFirmaLogosu", SqlDbType.VarChar, 255);
                    checkLog.Parameters["@txtFirmaLogosu"].Value = "logo.png";
                    checkLog.Parameters.Add("@txtFirmaImzasi", SqlDbType.VarChar, 255);
                    checkLog.Parameters["@txtFirmaImzasi"].Value = "imza.png";
                    checkLog.Parameters.Add("@txtCevaplamaUygulamasi", SqlDbType.VarChar, 255);
                    checkLog.Parameters["@txtCevaplamaUygulamasi"].Value = "http://localhost/MutabakatCevap";

                    checkLog.Parameters.Add("@txtFirmaMailHesapAdi", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtFirmaMailHesapAdi"].Value = "finans.firmaunvani@gmail.com";
                    checkLog.Parameters.Add("@txtFirmaMailHesapSifresi", SqlDbType.VarChar, 50);
                    checkLog.Parameters["@txtFirmaMailHesapSifresi"].Value = "";

                    checkLog.Parameters.Add("@txtFirmaSMTP", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtFirmaSMTP"].Value = "smtp.gmail.com";
                    checkLog.Parameters.Add("@txtFirmaSMTPPort", SqlDbType.VarChar, 50);
                    checkLog.Parameters["@txtFirmaSMTPPort"].Value = "587";
                    checkLog.Parameters.Add("@txtSSL", SqlDbType.Bit);
                    checkLog.Parameters["@txtSSL"].Value = true;

                    checkLog.Parameters.Add("@txtCaharSifirBakiyeler", SqlDbType.Bit);
                    checkLog.Parameters["@txtCaharSifirBakiyeler"].Value = true;
                    checkLog.Parameters.Add("@txtCaharSonAyIslemGorenler", SqlDbType.Bit);
                    checkLog.Parameters["@txtCaharSonAyIslemGorenler"].Value = true;
                    checkLog.Parameters.Add("@txtBaBsCarilerBirlessin", SqlDbType.Bit);
                    checkLog.Parameters["@txtBaBsCarilerBirlessin"].Value = true;
                    checkLog.Parameters.Add("@txtMailIletisimden", SqlDbType.Bit);
                    checkLog.Parameters["@txtMailIletisimden"].Value = false;
                    checkLog.Parameters.Add("@txtIletisimDuyuruKodu", SqlDbType.VarChar, 8);
                    checkLog.Parameters["@txtIletisimDuyuruKodu"].Value = "M";
                    checkLog.Parameters.Add("@txtKacAy", SqlDbType.Int);
                    checkLog.Parameters["@txtKacAy"].Value = 3;
                    checkLog.Parameters.Add("@txtCanli", SqlDbType.Bit);
                    checkLog.Parameters["@txtCanli"].Value = false;

                    checkLog.Parameters.Add("@txtCevapMailHesapAdi", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtCevapMailHesapAdi"].Value = "";
                    checkLog.Parameters.Add("@txtCariEkstreTumYilMi", SqlDbType.Bit);
                    checkLog.Parameters["@txtCariEkstreTumYilMi"].Value = false;
                    checkLog.Parameters.Add("@txtCariEkstreKacAy", SqlDbType.VarChar, 50);
                    // The int column txtCariEkstreKacAy receives the text "2", which the server
                    // converts on insert.
                    checkLog.Parameters["@txtCariEkstreKacAy"].Value = "2";
                    checkLog.Parameters.Add("@txtIkinciMailHesapAdi", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtIkinciMailHesapAdi"].Value = "";
                    checkLog.Parameters.Add("@txtFirmaMailKullaniciAdi", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtFirmaMailKullaniciAdi"].Value = "";
                    checkLog.Parameters.Add("@txtBaBsyiUygulamaHesaplasin", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtBaBsyiUygulamaHesaplasin"].Value = false;
                    checkLog.Parameters.Add("@txtBaBsUstLimit", SqlDbType.Decimal);
                    checkLog.Parameters["@txtBaBsUstLimit"].Value = 5000;
                    checkLog.Parameters.Add("@txtBagimsizKurulBelgesiGonder", SqlDbType.Bit);
                    checkLog.Parameters["@txtBagimsizKurulBelgesiGonder"].Value = false;
                    checkLog.Parameters.Add("@txtBagimsizKurulAdi", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtBagimsizKurulAdi"].Value = "";
                    checkLog.Parameters.Add("@txtBagimsizKurulAdresi", SqlDbType.VarChar, 250);
                    checkLog.Parameters["@txtBagimsizKurulAdresi"].Value = "";
                    checkLog.Parameters.Add("@txtBagimsizKurulFax", SqlDbType.VarChar, 50);
                    checkLog.Parameters["@txtBagimsizKurulFax"].Value = "";
                    checkLog.Parameters.Add("@txtCariEkstreDetayli", SqlDbType.Bit);
                    checkLog.Parameters["@txtCariEkstreDetayli"].Value = false;
                    checkLog.Parameters.Add("@txtTasarimMail1", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtTasarimMail1"].Value = "";
                    checkLog.Parameters.Add("@txtTasarimMail2", SqlDbType.VarChar, 150);
                    checkLog.Parameters["@txtTasarimMail2"].Value = "";
                    checkLog.Parameters.Add("@txtTasarimFax1", SqlDbType.VarChar, 50);
                    checkLog.Parameters["@txtTasarimFax1"].Value = "";
                    checkLog.Parameters.Add("@txtTasarimFax2", SqlDbType.VarChar, 50);
                    checkLog.Parameters["@txtTasarimFax2"].Value = "";
                    // Templates go as NVarChar: a varchar parameter takes the server's code page, and a
                    // Turkish one has no room for the look-alike letters of ReplaceToSqlChar (Ý, Þ, ð, ý).
                    checkLog.Parameters.Add("@txtBaBsTasarim", SqlDbType.NVarChar);
                    checkLog.Parameters["@txtBaBsTasarim"].Value = strBaBsDataFormat;
                    checkLog.Parameters.Add("@txtCariHesapAlacakTasarim", SqlDbType.NVarChar);
                    checkLog.Parameters["@txtCariHesapAlacakTasarim"].Value = strCariAlacakDataFormat;
                    checkLog.Parameters.Add("@txtCariHesapBorcTasarim", SqlDbType.NVarChar);
                    checkLog.Parameters["@txtCariHesapBorcTasarim"].Value = strCariBorcDataFormat;
                    checkLog.Parameters.Add("@txtCariHesapAlacakDenetimTasarim", SqlDbType.NVarChar);
                    checkLog.Parameters["@txtCariHesapAlacakDenetimTasarim"].Value = strCariDenetimAlacakDataFormat;
                    checkLog.Parameters.Add("@txtCariHesapBorcDenetimTasarim", SqlDbType.NVarChar);
                    checkLog.Parameters["@txtCariHesapBorcDenetimTasarim"].Value = strCariDenetimBorcDataFormat;
                    checkLog.Parameters.Add("@txtDesignParam1Desc", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam1Desc"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam1Query", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam1Query"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam2Desc", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam2Desc"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam2Query", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam2Query"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam3Desc", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam3Desc"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam3Query", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam3Query"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam4Desc", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam4Desc"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam4Query", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam4Query"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam5Desc", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam5Desc"].Value = "";
                    checkLog.Parameters.Add("@txtDesignParam5Query", SqlDbType.VarChar);
                    checkLog.Parameters["@txtDesignParam5Query"].Value = "";
                    checkLog.Parameters.Add("@txtCevaplamaLinkiBoyutu", SqlDbType.Decimal);
                    checkLog.Parameters["@txtCevaplamaLinkiBoyutu"].Value = 12.8m;
                    checkLog.Parameters.Add("@txtCevaplamaLinkiUstteMi", SqlDbType.Bit);
                    checkLog.Parameters["@txtCevaplamaLinkiUstteMi"].Value = false;
                    checkLog.Parameters.Add("@ceMerkezSubeOlarakCalis", SqlDbType.Bit);
                    checkLog.Parameters["@ceMerkezSubeOlarakCalis"].Value = false;
                    checkLog.Parameters.Add("@ce_DovizliTabloKullan", SqlDbType.Bit);
                    checkLog.Parameters["@ce_DovizliTabloKullan"].Value = true;
                    checkLog.Parameters.Add("@txt_DovizliTabloFiltresi", SqlDbType.VarChar);
                    checkLog.Parameters["@txt_DovizliTabloFiltresi"].Value = string.Empty;
                    checkLog.Parameters.Add("@ce_BildirimMailiOnay", SqlDbType.Bit);
                    checkLog.Parameters["@ce_BildirimMailiOnay"].Value = false;
                    checkLog.Parameters.Add("@ce_BildirimMailEkineOnay", SqlDbType.Bit);
                    checkLog.Parameters["@ce_BildirimMailEkineOnay"].Value = false;
                    checkLog.Parameters.Add("@ce_BagliCarileriTekGoster", SqlDbType.Bit);
                    // The value comes from the enum member's default, the same source
                    // ParametreCreate uses for the column's DEFAULT.
                    checkLog.Parameters["@ce_BagliCarileriTekGoster"].Value = ParametreList.ce_BagliCarileriTekGoster.GetEnumDefaultValue().ToBool();
                    checkLog.ExecuteNonQuery();
                    checkLog.Dispose();
                }

                // Runs the three ScriptList scripts. Their success is not checked before the
                // file-based scripts below.
                ScriptsCreateUpdateAll();

                //Script (CARI_HAR_DETAY_TABLE)
                var scrCaHar = "";
                // A read failure is only logged and leaves the text empty. Executing an empty
                // command throws InvalidOperationException, so a missing file ends the method in
                // the outer catch and skips every later step.
                try
                {
                    using (var sr = new StreamReader("scrCaHar.txt"))
                    {
                        scrCaHar = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Yaz(ex);
                }
                // Same create-or-alter choice as ScriptCreateUpdate: the raw text when the object
                // is missing, otherwise every lowercase "create" rewritten to "alter".
                if (NesneVarmi("_Lannezo_Mutabakat_CariHareket") == 0)
                {
                    var cmd = new SqlCommand(scrCaHar, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrCaHar.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (CARI_HAR_DETAY)
                var scrCaHarOld = "";
                // Reads the same scrCaHar.txt file into a second variable. A read failure here
                // shows a dialog instead of only being logged.
                try
                {
                    using (var sr = new StreamReader("scrCaHar.txt"))
                    {
                        scrCaHarOld = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cari Hareket Script dosyası okunamadı...\n" + ex.Message);
                }
                // If the step above succeeded, the object now exists, so this pass normally takes
                // the alter branch.
                if (NesneVarmi("_Lannezo_Mutabakat_CariHareket") == 0)
                {
                    var cmd = new SqlCommand(scrCaHarOld, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrCaHarOld.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                var scrDovCaHar = "";
                try
                {
                    // The true argument turns on byte-order-mark detection, so the file's encoding
                    // is taken from its BOM if it has one.
                    using (var sr = new StreamReader("scrCaHarDovizli.txt", true))
                    {
                        scrDovCaHar = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Yaz(ex);
                }
                if (NesneVarmi("_Lannezo_Mutabakat_CariHareket_Dovizli") == 0)
                {
                    var cmd = new SqlCommand(scrDovCaHar, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrDovCaHar.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }


                //Script (CARI_HAR_RAPOR)
                var scrCaRp = "";
                try
                {
                    using (var sr = new StreamReader("scrCaHarRapor.txt"))
                    {
                        scrCaRp = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cari Hareket Rapor Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // This script runs as it is read, with no create/alter switch. Rerunning it
                // depends on the file's own text handling an object that already exists.
                var cmdCaRp = new SqlCommand(scrCaRp, con);
                cmdCaRp.ExecuteNonQuery();
                cmdCaRp.Dispose();


                //Script (BA_BS)
                var scrBaBs = "";
                var birlestirme = false;
                try
                {
                    // TOP 1 with no ORDER BY picks an arbitrary row if several rows share the
                    // branch code.
                    using (var cmd_tmp = new SqlCommand("SELECT TOP 1 txtBaBsCarilerBirlessin FROM[dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu", con))
                    {
                        // subeKodu is passed as a string, and the server converts it to compare
                        // with the int SubeKodu column.
                        cmd_tmp.Parameters.Add(new SqlParameter("@SubeKodu", subeKodu));
                        // The cast requires a non-NULL bit. A NULL value or a missing row makes
                        // the cast throw, birlestirme stays false and scrBaBs stays empty. The
                        // dialog below then shows, and executing the empty text ends the method.
                        birlestirme = (bool)cmd_tmp.ExecuteScalar();
                    }
                    if (birlestirme)
                    {
                        using (var sr = new StreamReader("scrBaBsBir.txt"))
                        {
                            scrBaBs = sr.ReadToEnd();
                        }
                    }
                    else
                    {
                        using (var sr = new StreamReader("scrBaBs.txt"))
                        {
                            scrBaBs = sr.ReadToEnd();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BA/BS Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // The merged and the separate BA/BS scripts are checked against the same object
                // name, so whichever file is chosen replaces the other's definition.
                if (NesneVarmi("_Lannezo_Mutabakat_CariBaBs") == 0)
                {
                    var cmd = new SqlCommand(scrBaBs, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrBaBs.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (BA_BS_RAPOR)
                var scrBaBsRaporlama = "";
                try
                {

                    using (var sr = new StreamReader("scrBaBsRapor.txt"))
                    {
                        scrBaBsRaporlama = sr.ReadToEnd();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("BA/BS Rapor Scrip dosyası okunamadı...\n" + ex.Message);
                }

                // Runs as read, like the account movement report script, with no create/alter
                // switch.
                var cmdBaBsRapor = new SqlCommand(scrBaBsRaporlama, con);
                cmdBaBsRapor.ExecuteNonQuery();
                cmdBaBsRapor.Dispose();

                //Script (BA_BS_OLD)
                var scrBaBsOld = "";
                try
                {
                    // The same object is built again here from the same stored choice: the session
                    // flag is loaded only below and still holds the previous (or default) value.
                    if (birlestirme)
                    {
                        using (StreamReader sr = new StreamReader("scrBaBsBir.txt"))
                        {
                            scrBaBsOld = sr.ReadToEnd();
                        }
                    }
                    else
                    {
                        using (var sr = new StreamReader("scrBaBs.txt"))
                        {
                            scrBaBsOld = sr.ReadToEnd();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Yaz(ex);
                }
                if (NesneVarmi("_Lannezo_Mutabakat_CariBaBs") == 0)
                {
                    var cmd = new SqlCommand(scrBaBsOld, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrBaBsOld.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (FUNC_BA_BS_LIST)

                var scrBaBsList = "";
                try
                {
                    using (var sr = new StreamReader("scrBaBsListe.txt"))
                    {
                        scrBaBsList = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BaBs Liste Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // Same create-or-alter pattern, here for the BA/BS list object.
                if (NesneVarmi("_Lannezo_Mutabakat_BaBs_Liste") == 0)
                {
                    var cmd = new SqlCommand(scrBaBsList, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrBaBsList.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (FUNC_BA_BS_MUHASEBE)
                var scrBaBsMuh = "";
                try
                {
                    using (var sr = new StreamReader("scrBaBsMuhasebe.txt"))
                    {
                        scrBaBsMuh = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BaBs Muhasebe Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // The separate and the merged accounting scripts are applied to two different
                // objects, so both exist whatever the merge setting is.
                if (NesneVarmi("_Lannezo_Mutabakat_CariBaBsMuhasebe") == 0)
                {
                    var cmd = new SqlCommand(scrBaBsMuh, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrBaBsMuh.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (FUNC_BA_BS_BIRLESTIRME_MUHASEBE)
                var scrBaBsBirMuh = "";
                try
                {
                    using (var sr = new StreamReader("scrBaBsBirMuhasebe.txt"))
                    {
                        scrBaBsBirMuh = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("BaBs Birleştirmeli Muhasebe Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // Same create-or-alter pattern, here for the merged accounting object.
                if (NesneVarmi("_Lannezo_Mutabakat_CariBaBsBirMuhasebe") == 0)
                {
                    var cmd = new SqlCommand(scrBaBsBirMuh, con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    var cmd = new SqlCommand(scrBaBsBirMuh.Replace("create", "alter"), con);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                //Script (SP_USER_LOGIN)
                var scrUserLogin = "";
                try
                {
                    using (var sr = new StreamReader("scrUserLogin.txt"))
                    {
                        scrUserLogin = sr.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cari Hareket Rapor Scrip dosyası okunamadı...\n" + ex.Message);
                }
                // The login script also runs as read. Its dialog text on failure is the same as
                // the report script's.
                var cmdUserLogin = new SqlCommand(scrUserLogin, con);
                cmdUserLogin.ExecuteNonQuery();
                cmdUserLogin.Dispose();

                // KayitVarmi counts rows in sirket's database and returns 0 on error as well as
                // for an empty table. The default user is inserted only in that case.
                if (KayitVarmi("_Lannezo_Mutabakat_User", sirket) == 0)
                {
                    checkLog =
                        new SqlCommand(
                            "INSERT INTO [dbo].[_Lannezo_Mutabakat_User]" +
                            "           ([UserName]" +
                            "           ,[PasswordEnc]" +
                            "           ,[UserType])" +
                            "      VALUES" +
                            "           (@UserName" +
                            "           ,@PasswordEnc" +
                            "           ,@UserType) ",
                            con);
                    checkLog.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = "admin";
                    // The row stores the output of Extensions.Sifrele, not the text passed to
                    // it.
                    checkLog.Parameters.Add("@PasswordEnc", SqlDbType.NVarChar, 200).Value =
                        Extensions.Sifrele("admin");
                    // The user type is stored as the enum's integer value.
                    checkLog.Parameters.Add("@UserType", SqlDbType.Int).Value = (int)UserTypes.Admin;
                    checkLog.ExecuteNonQuery();
                    checkLog.Dispose();
                    // Tells other code that the default user was just created. Nothing in this
                    // class clears it.
                    IsUserTableRenewed = true;
                }

                // Reads the settings row for this branch on the shared connection. Only the first
                // row is used.
                var strParameter =
                    "SELECT TOP 1 * FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu";
                var cmdParameter =
                    new SqlCommand(strParameter, con); //SqlCOmmand nesnesi oluşturuluyor
                // The branch code is sent as an int here, while the earlier merge-flag query sent
                // the raw string.
                var prmSubeKodu = new SqlParameter("@SubeKodu", subeKodu.ToInt32());
                cmdParameter.Parameters.Add(prmSubeKodu);

                // This reader must be closed before any other command runs on con. That is why
                // each branch below disposes it first.
                var rwParameter = cmdParameter.ExecuteReader();
                if (rwParameter.Read())
                {
                    _eSessions.txtFirmaUnvani = rwParameter["txtFirmaUnvani"].ToString();
                    _eSessions.txtFirmaLogosu = rwParameter["txtFirmaLogosu"].ToString();
                    _eSessions.txtFirmaImzasi = rwParameter["txtFirmaImzasi"].ToString();
                    _eSessions.txtCevaplamaUygulamasi = rwParameter["txtCevaplamaUygulamasi"].ToString();
                    _eSessions.txtFirmaMailHesapAdi = rwParameter["txtFirmaMailHesapAdi"].ToString();
                    _eSessions.txtFirmaMailHesapSifresi = rwParameter["txtFirmaMailHesapSifresi"].ToString();
                    _eSessions.txtFirmaSMTP = rwParameter["txtFirmaSMTP"].ToString();
                    _eSessions.txtFirmaSMTPPort = rwParameter["txtFirmaSMTPPort"].ToString();
                    // Each bit column comes back as a bool whose text is "True" or "False", which
                    // bool.Parse accepts. A NULL gives an empty string, bool.Parse throws, and the
                    // remaining session fields keep their old values.
                    _eSessions.txtSSL =
                        bool.Parse(rwParameter["txtSSL"].ToString());
                    _eSessions.txtCaharSifirBakiyeler =
                        bool.Parse(rwParameter["txtCaharSifirBakiyeler"].ToString());
                    _eSessions.txtCaharSonAyIslemGorenler =
                        bool.Parse(rwParameter["txtCaharSonAyIslemGorenler"].ToString());
                    _eSessions.txtBaBsCarilerBirlessin =
                        bool.Parse(rwParameter["txtBaBsCarilerBirlessin"].ToString());
                    _eSessions.txtMailIletisimden =
                        bool.Parse(rwParameter["txtMailIletisimden"].ToString());
                    _eSessions.txtIletisimDuyuruKodu = rwParameter["txtIletisimDuyuruKodu"].ToString();
                    // int.Parse fails in the same way on NULL, so txtKacAy must hold a value.
                    _eSessions.txtKacAy = int.Parse(rwParameter["txtKacAy"].ToString());
                    _eSessions.txtCanli =
                        bool.Parse(rwParameter["txtCanli"].ToString());
                    _eSessions.txtCevapMailHesapAdi = rwParameter["txtCevapMailHesapAdi"].ToString();
                    _eSessions.txtCariEkstreTumYilMi =
                        bool.Parse(rwParameter["txtCariEkstreTumYilMi"].ToString());
                    // The session property txtCariEkstreAySayisi is loaded from the column
                    // txtCariEkstreKacAy. This is the month count GenerateEkstreCari uses.
                    _eSessions.txtCariEkstreAySayisi = int.Parse(rwParameter["txtCariEkstreKacAy"].ToString());
                    _eSessions.txtIkinciMailHesapAdi = rwParameter["txtIkinciMailHesapAdi"].ToString();
                    _eSessions.txtFirmaMailKullaniciAdi = rwParameter["txtFirmaMailKullaniciAdi"].ToString();
                    // Set to false whatever the stored column holds.
                    _eSessions.txtBaBsyiUygulamaHesaplasin = false;

                    // The numeric(18,6) column comes back as a decimal, read as it is in any culture.
                    _eSessions.txtBaBsUstLimit = Convert.ToDecimal(rwParameter["txtBaBsUstLimit"]);
                    _eSessions.txtBagimsizKurulBelgesiGonder =
                        bool.Parse(rwParameter["txtBagimsizKurulBelgesiGonder"].ToString());
                    _eSessions.txtBagimsizKurulAdi = rwParameter["txtBagimsizKurulAdi"].ToString();
                    _eSessions.txtBagimsizKurulAdresi = rwParameter["txtBagimsizKurulAdresi"].ToString();
                    _eSessions.txtBagimsizKurulFax = rwParameter["txtBagimsizKurulFax"].ToString();
                    _eSessions.txtCariEkstreDetayli =
                        bool.Parse(rwParameter["txtCariEkstreDetayli"].ToString());
                    _eSessions.txtTasarimMail1 = rwParameter["txtTasarimMail1"].ToString();
                    _eSessions.txtTasarimMail2 = rwParameter["txtTasarimMail2"].ToString();
                    _eSessions.txtTasarimFax1 = rwParameter["txtTasarimFax1"].ToString();
                    _eSessions.txtTasarimFax2 = rwParameter["txtTasarimFax2"].ToString();
                    // Read as a decimal like txtBaBsUstLimit above.
                    _eSessions.txtCevaplamaLinkiBoyutu = Convert.ToDecimal(rwParameter["txtCevaplamaLinkiBoyutu"]);
                    _eSessions.txtCevaplamaLinkiUstteMi =
                        bool.Parse(rwParameter["txtCevaplamaLinkiUstteMi"].ToString());
                    _eSessions.ceMerkezSubeOlarakCalis =
                        bool.Parse(rwParameter["ceMerkezSubeOlarakCalis"].ToString());
                    // The row indexer returns DBNull, not null, for NULL. The null-conditional
                    // operator therefore does not change what bool.Parse receives.
                    _eSessions.ce_DovizliTabloKullan =
                        bool.Parse(rwParameter[TableColumns.ce_DovizliTabloKullan.ToString()]?.ToString());
                    _eSessions.txt_DovizliTabloFiltresi = rwParameter[TableColumns.txt_DovizliTabloFiltresi.ToString()]?.ToString();
                    // These flags go through ToBool instead of bool.Parse, so they follow that
                    // helper's handling of DBNull.
                    _eSessions.ce_BildirimMailiOnay =
                        rwParameter[TableColumns.ce_BildirimMailiOnay.ToString()].ToBool();
                    _eSessions.ce_BildirimMailEkineOnay =
                        rwParameter[TableColumns.ce_BildirimMailEkineOnay.ToString()].ToBool();
                    _eSessions.ce_BagliCarileriTekGoster =
                                rwParameter[TableColumns.ce_BagliCarileriTekGoster.ToString()].ToBool();

                    rwParameter.Dispose();
                }
                else
                {
                    // Closed before the INSERT because the same connection cannot run another
                    // command while a reader is open on it, unless the connection string enables
                    // multiple active result sets.
                    rwParameter.Dispose();
                    var insertSqlBySube =
                        new SqlCommand(
                            "INSERT INTO [dbo].[_Lannezo_Mutabakat_Parametreler]" +
                            "           ([SubeKodu]" +
                            "           ,[txtFirmaUnvani]" +
                            "           ,[txtFirmaLogosu]" +
                            "           ,[txtFirmaImzasi]" +
                            "           ,[txtCevaplamaUygulamasi]" +
                            "           ,[txtFirmaMailHesapAdi]" +
                            "           ,[txtFirmaMailHesapSifresi]" +
                            "           ,[txtFirmaSMTP]" +
                            "           ,[txtFirmaSMTPPort]" +
                            "           ,[txtSSL]" +
                            "           ,[txtCaharSifirBakiyeler]" +
                            "           ,[txtCaharSonAyIslemGorenler]" +
                            "           ,[txtBaBsCarilerBirlessin]" +
                            "           ,[txtMailIletisimden]" +
                            "           ,[txtIletisimDuyuruKodu]" +
                            "           ,[txtKacAy]" +
                            "           ,[txtCanli]" +
                            "           ,[txtCevapMailHesapAdi]" +
                            "           ,[txtCariEkstreTumYilMi]" +
                            "           ,[txtCariEkstreKacAy]" +
                            "           ,[txtIkinciMailHesapAdi]" +
                            "           ,[txtFirmaMailKullaniciAdi]" +
                            "           ,[txtBaBsyiUygulamaHesaplasin]" +
                            "           ,[txtBaBsUstLimit]" +
                            "           ,[txtBagimsizKurulBelgesiGonder]" +
                            "           ,[txtBagimsizKurulAdi]" +
                            "           ,[txtBagimsizKurulAdresi]" +
                            "           ,[txtBagimsizKurulFax]" +
                            "           ,[txtCariEkstreDetayli]" +
                            "           ,[txtTasarimMail1]" +
                            "           ,[txtTasarimMail2]" +
                            "           ,[txtTasarimFax1]" +
                            "           ,[txtTasarimFax2]" +
                            "           ,[txtBaBsTasarim]" +
                            "           ,[txtCariHesapAlacakTasarim]" +
                            "           ,[txtCariHesapBorcTasarim]" +
                            "           ,[txtCariHesapAlacakDenetimTasarim]" +
                            "           ,[txtCariHesapBorcDenetimTasarim]" +
                            "           ,[txtDesignParam1Desc] " +
                            "           ,[txtDesignParam1Query]" +
                            "           ,[txtDesignParam2Desc] " +
                            "           ,[txtDesignParam2Query]" +
                            "           ,[txtDesignParam3Desc] " +
                            "           ,[txtDesignParam3Query]" +
                            "           ,[txtDesignParam4Desc] " +
                            "           ,[txtDesignParam4Query]" +
                            "           ,[txtDesignParam5Desc] " +
                            "           ,[txtDesignParam5Query] " +
                            "           ,[txtCevaplamaLinkiBoyutu] " +
                            "           ,[txtCevaplamaLinkiUstteMi]" +
                            "           ,[ceMerkezSubeOlarakCalis]" +
                            "           ,[ce_DovizliTabloKullan]" + 
                            "           ,[txt_DovizliTabloFiltresi]" +
                            "           ,[ce_BildirimMailiOnay]" +
                            "           ,[ce_BildirimMailEkineOnay]" +
                            "           ,[ce_BagliCarileriTekGoster] " +
                            "  )" +
                            "      VALUES" +
                            "           (@SubeKodu" +
                            "           ,@txtFirmaUnvani" +
                            "           ,@txtFirmaLogosu" +
                            "           ,@txtFirmaImzasi" +
                            "           ,@txtCevaplamaUygulamasi" +
                            "           ,@txtFirmaMailHesapAdi" +
                            "           ,@txtFirmaMailHesapSifresi" +
                            "           ,@txtFirmaSMTP" +
                            "           ,@txtFirmaSMTPPort" +
                            "           ,@txtSSL" +
                            "           ,@txtCaharSifirBakiyeler" +
                            "           ,@txtCaharSonAyIslemGorenler" +
                            "           ,@txtBaBsCarilerBirlessin" +
                            "           ,@txtMailIletisimden" +
                            "           ,@txtIletisimDuyuruKodu" +
                            "           ,@txtKacAy" +
                            "           ,@txtCanli" +
                            "           ,@txtCevapMailHesapAdi" +
                            "           ,@txtCariEkstreTumYilMi" +
                            "           ,@txtCariEkstreKacAy" +
                            "           ,@txtIkinciMailHesapAdi" +
                            "           ,@txtFirmaMailKullaniciAdi" +
                            "           ,@txtBaBsyiUygulamaHesaplasin" +
                            "           ,@txtBaBsUstLimit" +
                            "           ,@txtBagimsizKurulBelgesiGonder" +
                            "           ,@txtBagimsizKurulAdi" +
                            "           ,@txtBagimsizKurulAdresi" +
                            "           ,@txtBagimsizKurulFax" +
                            "           ,@txtCariEkstreDetayli" +
                            "           ,@txtTasarimMail1" +
                            "           ,@txtTasarimMail2" +
                            "           ,@txtTasarimFax1" +
                            "           ,@txtTasarimFax2" +
                            "           ,@txtBaBsTasarim" +
                            "           ,@txtCariHesapAlacakTasarim" +
                            "           ,@txtCariHesapBorcTasarim" +
                            "           ,@txtCariHesapAlacakDenetimTasarim" +
                            "           ,@txtCariHesapBorcDenetimTasarim" +
                            "           ,@txtDesignParam1Desc " +
                            "           ,@txtDesignParam1Query" +
                            "           ,@txtDesignParam2Desc " +
                            "           ,@txtDesignParam2Query" +
                            "           ,@txtDesignParam3Desc " +
                            "           ,@txtDesignParam3Query" +
                            "           ,@txtDesignParam4Desc " +
                            "           ,@txtDesignParam4Query" +
                            "           ,@txtDesignParam5Desc " +
                            "           ,@txtDesignParam5Query " +
                            "           ,@txtCevaplamaLinkiBoyutu " +
                            "           ,@txtCevaplamaLinkiUstteMi" +
                            "           ,@ceMerkezSubeOlarakCalis" +
                            "           ,@ce_DovizliTabloKullan" +
                            "           ,@txt_DovizliTabloFiltresi" +
                            "           ,@ce_BildirimMailiOnay" +
                            "           ,@ce_BildirimMailEkineOnay" +
                            "           ,@ce_BagliCarileriTekGoster )",
                            con);
                    // This branch runs only when no row for this branch code was found on con, for
                    // example when the earlier KayitVarmiBySube check looked at a different
                    // database.
                    insertSqlBySube.Parameters.Add("@SubeKodu", SqlDbType.Int);
                    insertSqlBySube.Parameters["@SubeKodu"].Value = subeKodu.ToInt32();
                    insertSqlBySube.Parameters.Add("@txtFirmaUnvani", SqlDbType.VarChar, 255);
                    insertSqlBySube.Parameters["@txtFirmaUnvani"].Value = "Firma Ünvanı";
                    insertSqlBySube.Parameters.Add("@txtFirmaLogosu", SqlDbType.VarChar, 255);
                    insertSqlBySube.Parameters["@txtFirmaLogosu"].Value = "logo.png";
                    insertSqlBySube.Parameters.Add("@txtFirmaImzasi", SqlDbType.VarChar, 255);
                    insertSqlBySube.Parameters["@txtFirmaImzasi"].Value = "imza.png";
                    insertSqlBySube.Parameters.Add("@txtCevaplamaUygulamasi", SqlDbType.VarChar, 255);
                    insertSqlBySube.Parameters["@txtCevaplamaUygulamasi"].Value = "http://localhost/MutabakatCevap";

                    insertSqlBySube.Parameters.Add("@txtFirmaMailHesapAdi", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtFirmaMailHesapAdi"].Value = "finans.firmaunvani@gmail.com";
                    insertSqlBySube.Parameters.Add("@txtFirmaMailHesapSifresi", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtFirmaMailHesapSifresi"].Value = "";

                    insertSqlBySube.Parameters.Add("@txtFirmaSMTP", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtFirmaSMTP"].Value = "smtp.gmail.com";
                    insertSqlBySube.Parameters.Add("@txtFirmaSMTPPort", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtFirmaSMTPPort"].Value = "587";
                    insertSqlBySube.Parameters.Add("@txtSSL", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtSSL"].Value = true;

                    insertSqlBySube.Parameters.Add("@txtCaharSifirBakiyeler", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCaharSifirBakiyeler"].Value = true;
                    insertSqlBySube.Parameters.Add("@txtCaharSonAyIslemGorenler", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCaharSonAyIslemGorenler"].Value = true;
                    insertSqlBySube.Parameters.Add("@txtBaBsCarilerBirlessin", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtBaBsCarilerBirlessin"].Value = true;
                    insertSqlBySube.Parameters.Add("@txtMailIletisimden", SqlDbType.Bit);
                    // In this INSERT the contact-based mail flag is written as true, while the
                    // earlier default INSERT writes false.
                    insertSqlBySube.Parameters["@txtMailIletisimden"].Value = true;
                    insertSqlBySube.Parameters.Add("@txtIletisimDuyuruKodu", SqlDbType.VarChar, 8);
                    insertSqlBySube.Parameters["@txtIletisimDuyuruKodu"].Value = "M";
                    insertSqlBySube.Parameters.Add("@txtKacAy", SqlDbType.Int);
                    insertSqlBySube.Parameters["@txtKacAy"].Value = 3;
                    insertSqlBySube.Parameters.Add("@txtCanli", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCanli"].Value = false;

                    insertSqlBySube.Parameters.Add("@txtCevapMailHesapAdi", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtCevapMailHesapAdi"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtCariEkstreTumYilMi", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCariEkstreTumYilMi"].Value = false;
                    insertSqlBySube.Parameters.Add("@txtCariEkstreKacAy", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtCariEkstreKacAy"].Value = "2";
                    insertSqlBySube.Parameters.Add("@txtIkinciMailHesapAdi", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtIkinciMailHesapAdi"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtFirmaMailKullaniciAdi", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtFirmaMailKullaniciAdi"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtBaBsyiUygulamaHesaplasin", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtBaBsyiUygulamaHesaplasin"].Value = false;
                    insertSqlBySube.Parameters.Add("@txtBaBsUstLimit", SqlDbType.Decimal);
                    insertSqlBySube.Parameters["@txtBaBsUstLimit"].Value = 5000;
                    insertSqlBySube.Parameters.Add("@txtBagimsizKurulBelgesiGonder", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtBagimsizKurulBelgesiGonder"].Value = false;
                    insertSqlBySube.Parameters.Add("@txtBagimsizKurulAdi", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtBagimsizKurulAdi"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtBagimsizKurulAdresi", SqlDbType.VarChar, 250);
                    insertSqlBySube.Parameters["@txtBagimsizKurulAdresi"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtBagimsizKurulFax", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtBagimsizKurulFax"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtCariEkstreDetayli", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCariEkstreDetayli"].Value = false;
                    insertSqlBySube.Parameters.Add("@txtTasarimMail1", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtTasarimMail1"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtTasarimMail2", SqlDbType.VarChar, 150);
                    insertSqlBySube.Parameters["@txtTasarimMail2"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtTasarimFax1", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtTasarimFax1"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtTasarimFax2", SqlDbType.VarChar, 50);
                    insertSqlBySube.Parameters["@txtTasarimFax2"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtBaBsTasarim", SqlDbType.NVarChar);
                    insertSqlBySube.Parameters["@txtBaBsTasarim"].Value = strBaBsDataFormat;
                    insertSqlBySube.Parameters.Add("@txtCariHesapAlacakTasarim", SqlDbType.NVarChar);
                    insertSqlBySube.Parameters["@txtCariHesapAlacakTasarim"].Value = strCariAlacakDataFormat;
                    insertSqlBySube.Parameters.Add("@txtCariHesapBorcTasarim", SqlDbType.NVarChar);
                    insertSqlBySube.Parameters["@txtCariHesapBorcTasarim"].Value = strCariBorcDataFormat;
                    insertSqlBySube.Parameters.Add("@txtCariHesapAlacakDenetimTasarim", SqlDbType.NVarChar);
                    insertSqlBySube.Parameters["@txtCariHesapAlacakDenetimTasarim"].Value = strCariDenetimAlacakDataFormat;
                    insertSqlBySube.Parameters.Add("@txtCariHesapBorcDenetimTasarim", SqlDbType.NVarChar);
                    insertSqlBySube.Parameters["@txtCariHesapBorcDenetimTasarim"].Value = strCariDenetimBorcDataFormat;

                    insertSqlBySube.Parameters.Add("@txtDesignParam1Desc", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam1Desc"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam1Query", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam1Query"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam2Desc", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam2Desc"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam2Query", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam2Query"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam3Desc", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam3Desc"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam3Query", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam3Query"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam4Desc", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam4Desc"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam4Query", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam4Query"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam5Desc", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam5Desc"].Value = "";
                    insertSqlBySube.Parameters.Add("@txtDesignParam5Query", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txtDesignParam5Query"].Value = "";

                    insertSqlBySube.Parameters.Add("@txtCevaplamaLinkiBoyutu", SqlDbType.Decimal);
                    insertSqlBySube.Parameters["@txtCevaplamaLinkiBoyutu"].Value = 12.8m;
                    insertSqlBySube.Parameters.Add("@txtCevaplamaLinkiUstteMi", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@txtCevaplamaLinkiUstteMi"].Value = false;
                    insertSqlBySube.Parameters.Add("@ceMerkezSubeOlarakCalis", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@ceMerkezSubeOlarakCalis"].Value = false;

                    insertSqlBySube.Parameters.Add("@ce_DovizliTabloKullan", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@ce_DovizliTabloKullan"].Value = true;
                    insertSqlBySube.Parameters.Add("@txt_DovizliTabloFiltresi", SqlDbType.VarChar);
                    insertSqlBySube.Parameters["@txt_DovizliTabloFiltresi"].Value = string.Empty;
                    insertSqlBySube.Parameters.Add("@ce_BildirimMailiOnay", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@ce_BildirimMailiOnay"].Value = false;
                    insertSqlBySube.Parameters.Add("@ce_BildirimMailEkineOnay", SqlDbType.Bit);
                    insertSqlBySube.Parameters["@ce_BildirimMailEkineOnay"].Value = false;
                    insertSqlBySube.Parameters.Add("@ce_BagliCarileriTekGoster", SqlDbType.Bit);
                    // Written as a literal true here. The session value set below comes from the
                    // enum default instead.
                    insertSqlBySube.Parameters["@ce_BagliCarileriTekGoster"].Value = true;
                    insertSqlBySube.ExecuteNonQuery();
                    insertSqlBySube.Dispose();
                    // The session receives the same values just inserted, so callers see the same
                    // settings as if the row had been read back.
                    _eSessions.txtFirmaUnvani = "Firma Ünvanı";
                    _eSessions.txtFirmaLogosu = "logo.png";
                    _eSessions.txtFirmaImzasi = "imza.png";
                    _eSessions.txtCevaplamaUygulamasi = "http://localhost/MutabakatCevap";

                    _eSessions.txtFirmaMailHesapAdi = "finans.firmaunvani@gmail.com";
                    _eSessions.txtFirmaMailHesapSifresi = "";
                    _eSessions.txtFirmaSMTP = "smtp.gmail.com";
                    _eSessions.txtFirmaSMTPPort = "587";
                    _eSessions.txtSSL = true;
                    _eSessions.txtCaharSifirBakiyeler = true;
                    _eSessions.txtCaharSonAyIslemGorenler = true;
                    _eSessions.txtBaBsCarilerBirlessin = true;
                    _eSessions.txtMailIletisimden = true;
                    _eSessions.txtIletisimDuyuruKodu = "M";
                    _eSessions.txtKacAy = 3;
                    _eSessions.txtCanli = false;
                    _eSessions.txtCevapMailHesapAdi = "";
                    _eSessions.txtCariEkstreTumYilMi = false;
                    _eSessions.txtCariEkstreAySayisi = 2;
                    _eSessions.txtIkinciMailHesapAdi = "";
                    _eSessions.txtFirmaMailKullaniciAdi = "";
                    _eSessions.txtBaBsyiUygulamaHesaplasin = false;
                    _eSessions.txtBaBsUstLimit = 5000;
                    _eSessions.txtBagimsizKurulBelgesiGonder = false;
                    _eSessions.txtBagimsizKurulAdi = "";
                    _eSessions.txtBagimsizKurulAdresi = "";
                    _eSessions.txtBagimsizKurulFax = "";
                    _eSessions.txtCariEkstreDetayli = false;
                    _eSessions.txtTasarimMail1 = "";
                    _eSessions.txtTasarimMail2 = "";
                    _eSessions.txtTasarimFax1 = "";
                    _eSessions.txtTasarimFax2 = "";

                    _eSessions.txtCevaplamaLinkiBoyutu = 12.8m;
                    _eSessions.txtCevaplamaLinkiUstteMi = false;
                    _eSessions.ceMerkezSubeOlarakCalis = false;
                    _eSessions.ce_DovizliTabloKullan = true;
                    _eSessions.txt_DovizliTabloFiltresi = string.Empty;
                    _eSessions.ce_BildirimMailiOnay = false;
                    _eSessions.ce_BildirimMailEkineOnay = false;
                    // Uses the enum default, the same source as the first INSERT's value for this
                    // column.
                    _eSessions.ce_BagliCarileriTekGoster = ParametreList.ce_BagliCarileriTekGoster.GetEnumDefaultValue().ToBool();
                }

                // Both branches above have already disposed the reader, so this check normally
                // finds it closed.
                if (!rwParameter.IsClosed) rwParameter.Dispose();
                cmdParameter.Dispose();
            }
            catch (Exception ex)
            {
                // One dialog, with the 3000 argument passed to MesajGoster, plus a log entry
                // covers every uncaught failure. The steps before the failure stay applied, and
                // the steps after it are skipped.
                UIClass.MesajGoster(
                    $"Şirket ayarlarını okurken bir hata oluştu.\nHata:{ex.Message}\nDetay için log kayıtlarına bakınız.",
                    "Hata", SystemIcons.Error, 3000);
                Log.Instance.Yaz("Şirket ayarlarını okurken bir hata oluştu.", ex);
            }
        }

        /// <summary>
        /// Counts all rows of a dbo table in sirket's database. Returns 0 both for an empty table
        /// and on any error, including a missing table.
        /// </summary>
        public static int KayitVarmi(string tabloAdi, string sirket)
        {
            var cnt = 0;
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS",
                    "Initial Catalog=" + sirket)); //NETSIS Db başlatılıyor
                con.Open(); //NETSIS Db açılıyor

                // A table name cannot be a parameter. Each ] is doubled so the name stays inside
                // the brackets. For example, "a]b" becomes [dbo].[a]]b].
                string strSql = @"SELECT count(*) FROM [dbo].[" + tabloAdi.Replace("]", "]]") + "]";
                cmd = new SqlCommand(strSql); //SqlCOmmand nesnesi oluşturuluyor
                cmd.Connection = con;
                cnt = (int)cmd.ExecuteScalar();
                cmd.Dispose();
                con.Dispose();
                return cnt;
            }
            catch (Exception)
            {
                con?.Dispose();
                // Releases the connection if it was created. The count reported to the caller is
                // 0.
                return 0;
            }
        }

        /// <summary>
        /// Counts rows of a dbo table whose SubeKodu equals the given branch. The table must have a
        /// SubeKodu column, or the query fails and the method returns 0.
        /// </summary>
        public static int KayitVarmiBySube(string tabloAdi, int subeKodu, string sirket)
        {
            try
            {
                var _ConnectionStringDatabase =
                    _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + sirket);
                using var con = new SqlConnection(_ConnectionStringDatabase); //NETSIS Db başlatılıyor
                con.Open(); //NETSIS Db açılıyor

                var strSql =
                    $"SELECT count(*) FROM [dbo].[{tabloAdi.Replace("]", "]]")}] WHERE SubeKodu = @SubeKodu";
                var cmd = new SqlCommand(strSql, con); //SqlCOmmand nesnesi oluşturuluyor
                cmd.Parameters.Add("@SubeKodu", SqlDbType.Int);
                cmd.Parameters["@SubeKodu"].Value = subeKodu;
                var cnt = (int)cmd.ExecuteScalar();
                cmd.Dispose();
                return cnt;
            }
            catch (Exception)
            {
                // Errors give 0, the same as "no row for this branch".
                // SirketTablesAndParametersInitialize then inserts a default row.
                return 0;
            }
        }
    }
}
