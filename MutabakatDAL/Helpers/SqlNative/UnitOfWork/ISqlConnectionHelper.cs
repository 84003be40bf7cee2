/*
 * Contract for producing a SqlConnectionStringBuilder; SqlConnectionHelper implements it.
 */
using System.Data.SqlClient;

namespace MutabakatDAL.Helpers.SqlNative.UnitOfWork
{
    public interface ISqlConnectionHelper
    {
        SqlConnectionStringBuilder CreateConnectionString();
    }
}
