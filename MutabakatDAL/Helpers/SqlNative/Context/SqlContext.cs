/*
 * Creates a SqlRepository for a connection string; the caller owns it and must dispose it.
 */
using MutabakatDAL.Helpers.SqlNative.Repositories;

namespace MutabakatDAL.Helpers.SqlNative.Context
{
    public class SqlContext
    {
        public static SqlRepository Create(string connectionString)
        {
            return new SqlRepository(connectionString);
        }
    }
}
