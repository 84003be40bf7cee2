using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using MutabakatDAL.Helpers.SqlNative.Connection;

namespace MutabakatDAL.Helpers.SqlNative.Repositories
{
    /// <summary>
    /// Disposable, so use it in a using block. That block releases the connection even on failure.
    /// </summary>
    public interface ISqlRepository : IDisposable
    {
        void SetCommandTimeOut(int timeout);
        void OpenConnection();
        void CloseConnection();
        void ClearParameters();
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
        void SetSqlCommand(string query);

        /// <summary>
        /// Parameters added here are used by the next Execute call.
        /// </summary>
        void AddParameter(SqlParameter parameter);

        void DeleteParameter(SqlParameter parameter);

        /// <summary>
        /// Executes a SQL statement against the connection object and returns a DataTable object.
        /// </summary>
        /// <param name="query"></param>
        /// <returns>Returns DataTable</returns>
        DataTable ExecuteQuery(string query);

        List<T> ExecuteQueryToList<T>(string query);

        /// <summary>
        /// Executes a SQL statement against the connection object.
        /// </summary>
        /// <param name="query"></param>
        void ExecuteNonQuery(string query);

        /// <summary>
        /// Executes the query, and returns the first column of the first row in the result set returned by the query. Additional columns or rows are ignored.
        /// </summary>
        /// <param name="query"></param>
        /// <returns>Returns Value with Object type.</returns>
        object ExecuteScalar(string query);
    }
}
