/*
 * Builds SQL Server connection settings from host, user, password and catalog fields, behind the
 * ISqlConnectionHelper contract.
 */
using System.Data.SqlClient;
using MutabakatDAL.Helpers.SqlNative.UnitOfWork;

namespace MutabakatDAL.Helpers.SqlNative.Connection
{
    public class SqlConnectionHelper : ISqlConnectionHelper
    {
        private readonly string _host;
        private readonly string _userId;
        private readonly string _password;
        private readonly string _catalog;

        public SqlConnectionHelper(string veriTabani)
        {

        }

        /// <summary>
        /// Returns a new builder on each call with those four fields and a fixed application name,
        /// which the server shows in its session data.
        /// </summary>
        public SqlConnectionStringBuilder CreateConnectionString()
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder
            {
                UserID = _userId,
                Password = _password,
                InitialCatalog = _catalog,
                DataSource = _host,
                ApplicationName = "FenberixTemelProjeApp"
            };
            return connectionStringBuilder;
        }
    }
}
