/*
 * Fetches current-account movement rows through the _Lannezo_Mutabakat_CariHareket procedure, on a
 * SqlRepository that is disposed when each call ends.
 */
using System;
using System.Collections.Generic;

using MutabakatDAL.Helpers.SqlNative.Context;
using System.Data;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers;

namespace MutabakatDAL.Helpers.Repository
{
   public class CariHesapRepository
   {
        string _connectionString = "";

        public CariHesapRepository(string connectionString)
        {
            _connectionString = connectionString;
        }

        public List<f_Lannezo_Mutabakat_CariHareket> CariHareketGetir(DateTime baztarihi, int sifirlar, int kacay, int subekodu, bool merkezSubeOlarakCalis, bool bagliCarileriTekGoster)
        {
            try
            {
                using (var repository = new SqlNative.Repositories.SqlRepository(_connectionString))
                {
                    // Adds a day to the date AyinSonGunu returns and takes one second back, so a
                    // midnight value D becomes D 23:59:59.
                    repository.AddParameter("@BazTarihi", baztarihi.AyinSonGunu().AddDays(1).AddSeconds(-1), SqlDbType.DateTime);
                    repository.AddParameter("@sifirlar", sifirlar);
                    repository.AddParameter("@kacay", kacay);
                    repository.AddParameter("@SUBEKODU", subekodu);
                    repository.AddParameter("@MERKEZSUBEOLARAKCALIS", merkezSubeOlarakCalis.ToInt32());
                    repository.AddParameter("@AltCarileriGrupla", bagliCarileriTekGoster.ToInt32());

                    // set dateformat dmy makes date strings in this batch read as day-month-year;
                    // the EXEC arguments are positional, so their order must match the
                    // procedure's.
                    return repository.ExecuteQueryToList<f_Lannezo_Mutabakat_CariHareket>("set dateformat dmy EXEC dbo._Lannezo_Mutabakat_CariHareket @BazTarihi, @sifirlar, @kacay , @SUBEKODU, @MERKEZSUBEOLARAKCALIS, @AltCarileriGrupla");
                }
            }
            catch (Exception)
            {

                // Any failure surfaces only as this fixed message; the original exception is not
                // attached.
                throw new Exception("Veriler getirilirken bir hata oluştu.");
            }
        }
    }
}
