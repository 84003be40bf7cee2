/*
 * Wraps one SqlConnection and one reusable SqlCommand so callers can run text queries, scalar
 * reads and non-queries, optionally inside a single transaction. The constructor opens the
 * connection, and each execute method goes through SetSqlCommand, which points the shared command
 * at that connection and at any current transaction. Parameters live on the shared command, so
 * they carry over from one query to the next until ClearParameters is called. Query failures are
 * logged through Log.Instance before being rethrown or replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MutabakatDAL.Helpers.SqlNative.Repositories
{
    public class SqlRepository : ISqlRepository, IDisposable
    {
        private SqlConnection _sqlConnection;
        /// <summary>
        /// The single command reused by every call; its parameter collection and timeout persist
        /// between queries.
        /// </summary>
        public readonly SqlCommand _sqlCommand;
        private SqlTransaction _sqlTransaction;
        private readonly string _veriTabani;
        public string connectionString;
        /// <summary>
        /// -1 means SetCommandTimeOut has not been called, so ExecuteQuery leaves the command's own
        /// timeout unchanged.
        /// </summary>
        private int _commandTimeOut = -1;
        private bool disposed = false;

        public SqlRepository(string _connectionString)
        {
            connectionString = _connectionString;
            _sqlCommand = new SqlCommand();
            
            // A failed open is logged but not thrown, so the error only surfaces when a command is
            // executed.
            OpenConnection();
        }

        public void AddParameter(SqlParameter parameter)
        {
            _sqlCommand.Parameters.Add(parameter);
        }

        public void AddParameter(string name, object value)
        {
            _sqlCommand.Parameters.Add(new SqlParameter(name, value));
        }
        public void AddParameter(string name, object value, SqlDbType type)
        {
            SqlParameter p = new SqlParameter(name, value);
            // Setting SqlDbType after construction replaces the type the SqlParameter inferred
            // from value.
            p.SqlDbType = type;
            _sqlCommand.Parameters.Add(p);

        }
        public void BeginTransaction()
        {
            // Needs an open connection; afterwards SetSqlCommand attaches this transaction to
            // every command run through this instance.
            _sqlTransaction = _sqlConnection.BeginTransaction();
        }

        public void ClearParameters()
        {
            _sqlCommand.Parameters.Clear();
        }

        public void CloseConnection()
        {
            try
            {
                if (_sqlConnection.State != ConnectionState.Closed)
                    _sqlConnection.Close();
            }
            catch (Exception ex)
            {
                Log.Instance.Yaz(ex.Message+ex.MetodAdi());
                throw;
            }
        }

        public void CommitTransaction()
        {
            // Does nothing when BeginTransaction was not called.
            _sqlTransaction?.Commit();
        }

        public void DeleteParameter(SqlParameter parameter)
        {
            _sqlCommand.Parameters.Remove(parameter);
        }

        public void ExecuteNonQuery(string query)
        {
            SetSqlCommand(query);

            // Unlike ExecuteQuery this does not reopen the connection, so after CloseConnection,
            // OpenConnection must be called first.
            _sqlCommand.ExecuteNonQuery();
        }

        public DataTable ExecuteQuery(string query)
        {

            try
            {
                // Reopens the connection if CloseConnection or a failed open in the constructor
                // left it closed; when it is already open this does nothing.
                OpenConnection();

                SetSqlCommand(query);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(_sqlCommand);

                if (_commandTimeOut > -1)
                    sqlDataAdapter.SelectCommand.CommandTimeout = _commandTimeOut;

                DataTable dataTable = new DataTable();

                sqlDataAdapter.Fill(dataTable);

                return dataTable;
            }
            catch (Exception ex)
            {
                Log.Instance.Yaz("ExecuteQuery", ex);
                // The original exception only reaches the log; callers receive a new Exception
                // carrying this fixed message instead.
                throw new Exception("Veriler getirilirken bir hata oluştu. Detaylar için log kayıtlarına bakınız.");
            }

        }

        public List<T> ExecuteQueryToList<T>(string query)            
        {

            // Returns an empty list, never null, when there are no rows. A failed query or mapping
            // is logged and thrown on to the caller.
            List<T> liste = new List<T>();

            try
            {

             DataTable dt = ExecuteQuery(query);
            // An empty table skips the mapping step and returns the preallocated empty list.
            if (dt.Rows.Count>0)
            {

                    liste = Extensions.ToList<T>(dt);

                }

            }
            catch (Exception ex)
            {
                Log.Instance.Yaz("ExecuteQuerytoList", ex);
                throw;
            }

            return liste;
        }

        public object ExecuteScalar(string query)
        {
            SetSqlCommand(query);
            return _sqlCommand.ExecuteScalar();
        }

        public void OpenConnection()
        {
            try
            {
                if (_sqlConnection == null)
                {
                    _sqlConnection = new SqlConnection(connectionString);
                }

                // Open is called only when the state is not Open, so repeated calls on an open
                // connection change nothing.
                if (_sqlConnection.State != ConnectionState.Open)
                    _sqlConnection.Open();
            }
            catch (Exception ex)
            {
               Log.Instance.Yaz(ex.Message + ex.MetodAdi());
            }
        }

        public void RollbackTransaction()
        {
            _sqlTransaction?.Rollback();
        }

        public void SetCommandTimeOut(int timeout)
        {
            _sqlCommand.CommandTimeout = timeout;
            _commandTimeOut = timeout;
        }

        public void SetSqlCommand(string query)
        {            
            _sqlCommand.CommandText = query;
            _sqlCommand.Connection = _sqlConnection;
            // The transaction is only assigned when one exists, and the command keeps it for later
            // calls.
            if (_sqlTransaction!=null)
                _sqlCommand.Transaction = _sqlTransaction;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Only the connection is disposed here; the disposed flag makes later Dispose
                    // calls do nothing.
                    this._sqlConnection?.Dispose();   
                }
            }
           
            disposed = true;            
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
