/*
 * Exercises SqlRepository against the company database: reading rows into typed models and a
 * DataTable, writing through bound parameters, and reading single values. It also checks how
 * failures surface and that Methods.merkezSubeMi tells branch 0 apart from branch 1. Parameters
 * added to a repository stay bound across its later calls until ClearParameters is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using Xunit;

namespace Mutabakat.Tests
{
    public class SqlRepositoryTests
    {
        /// <summary>
        /// Property names and types match the column aliases selected in the query below, so
        /// SUBE_KODU compares directly against a short array.
        /// </summary>
        public class Sube
        {
            public short SUBE_KODU { get; set; }
            public string UNVAN { get; set; }
            public string MERKEZMI { get; set; }
        }

        [Fact]
        public void SorguModelListesineVeTabloyaDoner()
        {
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                repository.AddParameter("@SubeKodu", 0);
                var subeler = repository.ExecuteQueryToList<Sube>("SELECT SUBE_KODU, dbo.TRK(UNVAN) AS UNVAN, MERKEZMI FROM [dbo].[TBLSUBELER] WHERE SUBE_KODU >= @SubeKodu ORDER BY SUBE_KODU");
                // ORDER BY makes the expected sequence exactly 0 then 1.
                Assert.Equal(new short[] { 0, 1 }, subeler.Select(s => s.SUBE_KODU).ToArray());
                Assert.StartsWith("Örnek Ticaret A.Ş.", subeler[0].UNVAN);

                // No parameter is added here; the @SubeKodu bound above is still attached and
                // reused.
                var tablo = repository.ExecuteQuery("SELECT COUNT(*) AS Adet FROM [dbo].[TBLSUBELER] WHERE SUBE_KODU >= @SubeKodu");
                Assert.Equal(typeof(int), tablo.Columns["Adet"].DataType);
                // COUNT(*) yields an int column, so the boxed value equals the int 2; a long
                // column would fail this Equal.
                Assert.Equal(2, tablo.Rows[0]["Adet"]);
            }
        }

        [Fact]
        public void ParametreliKomutYazarVeSkalerOkur()
        {
            // An 8-hex-character suffix gives each run its own table name.
            var tablo = "TEST_REPO_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                repository.ExecuteNonQuery($"CREATE TABLE [dbo].[{tablo}] ([id] [int] IDENTITY(1,1) NOT NULL, [Ad] [nvarchar](50) NULL, [Tutar] [decimal](18, 2) NULL)");
                repository.AddParameter("@Ad", "Ağaç Şişe");
                repository.AddParameter("@Tutar", 12.5m, SqlDbType.Decimal);
                // OUTPUT INSERTED.id returns the new identity; a fresh IDENTITY(1,1) table makes
                // the first row 1.
                var id = repository.ExecuteScalar($"INSERT INTO [dbo].[{tablo}] ([Ad],[Tutar]) OUTPUT INSERTED.id VALUES (@Ad, @Tutar)");
                Assert.Equal(1, (int)id);
                // Clearing keeps @Ad and @Tutar off the following reads.
                repository.ClearParameters();

                Assert.Equal("Ağaç Şişe", repository.ExecuteScalar($"SELECT TOP 1 Ad FROM [dbo].[{tablo}]"));
                // SUM over decimal(18,2) returns 12.50 as decimal, which equals 12.5m.
                Assert.Equal(12.5m, repository.ExecuteScalar($"SELECT SUM(Tutar) FROM [dbo].[{tablo}]"));
            }
        }

        [Fact]
        public void HataliSorguLoglanirVeGenelMesajVerir()
        {
            var logDosyasi = Path.Combine(FileOperation.GetExePath(), "HataLog.txt");
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                // Query methods replace the SQL error with one generic message, while
                // ExecuteNonQuery lets the SqlException through.
                var ex = Assert.Throws<Exception>(() => repository.ExecuteQuery("SELECT * FROM [dbo].[OLMAYAN_TABLO_X]"));
                Assert.Equal("Veriler getirilirken bir hata oluştu. Detaylar için log kayıtlarına bakınız.", ex.Message);
                Assert.Equal(ex.Message, Assert.Throws<Exception>(() => repository.ExecuteQueryToList<Sube>("SELECT * FROM [dbo].[OLMAYAN_TABLO_X]")).Message);
                Assert.Throws<SqlException>(() => repository.ExecuteNonQuery("UPDATE [dbo].[OLMAYAN_TABLO_X] SET A = 1"));
            }
            // The failed table name must appear in HataLog.txt beside the executable.
            Assert.Contains("OLMAYAN_TABLO_X", File.ReadAllText(logDosyasi));
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(1, false)]
        public void MerkezSubeAyirtEdilir(int subeKodu, bool merkez)
        {
            Assert.Equal(merkez, Methods.merkezSubeMi(TestOrtami.SirketBaglantisi, TestOrtami.Sirket, subeKodu));
        }
    }
}
