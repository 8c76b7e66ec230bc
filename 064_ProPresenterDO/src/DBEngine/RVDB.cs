using System;
using System.Data;
using ProPresenter.DO.DBEngine.Enum;

namespace ProPresenter.DO.DBEngine
{
    /// <summary>
    /// Base data access layer that reuses one connection and one command across calls. A subclass
    /// supplies the provider objects and the connection string.
    /// </summary>
    public abstract class RVDB
    {
        private string _StrConnectionString;
        private IDbConnection _Connection;
        private IDbCommand _Command;
        private IDbTransaction _Transaction;

        public abstract DataProviderType Type { get; }

        internal abstract IDbConnection GetDataProviderConnection();
        internal abstract IDbCommand GeDataProviderCommand();
        internal abstract IDbDataAdapter GetDataProviderDataAdapter();

        /// <summary>
        /// The getter throws ArgumentException on a null or empty string, so the first database
        /// call fails early when no connection string was set.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(_StrConnectionString))
                {
                    throw new ArgumentException("Invalid database connection string.");
                }
                return _StrConnectionString;
            }
            set { _StrConnectionString = value; }
        }

        protected RVDB()
        {
        }

        /// <summary>
        /// The connection is created lazily and reopened when it is closed. The same command object
        /// is reused, and each call overwrites its text, type and transaction.
        /// </summary>
        private void PrepareCommand(CommandType commandType, string commandText, IDataParameter[] commandParameters)
        {
            if (_Connection == null)
            {
                _Connection = GetDataProviderConnection();
                _Connection.ConnectionString = ConnectionString;
            }

            if (_Connection.State != ConnectionState.Open)
            {
                _Connection.Open();
            }

            if (_Command == null)
            {
                _Command = GeDataProviderCommand();
            }

            // The scalar function is registered before each command so that SQL text can call it
            // by name, for example in an accent-insensitive search.
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(RVSQLiteHelper));

            _Command.Connection = _Connection;
            _Command.CommandText = commandText;
            _Command.CommandType = commandType;

            //if a transaction is in use then caller must manage the transaction's life cycle
            if (_Transaction != null)
            {
                _Command.Transaction = _Transaction;
            }

            //assign the provided parameters to the DataCommand object
            _Command.Parameters.Clear();
            if (commandParameters != null)
            {
                // The parameters are appended to the reused command's collection. Parameters from
                // an earlier call on the same command are cleared above.
                foreach (IDataParameter param in commandParameters)
                {
                    _Command.Parameters.Add(param);
                }
            }
        }

        /// <summary>
        /// Begin transaction
        /// </summary>
        public void BeginTransaction()
        {
            // A second BeginTransaction while one is open does nothing, so nested calls share the
            // outer transaction.
            if (_Transaction != null)
                return;

            try
            {
                // A fresh connection replaces any cached one, and every command run until commit
                // or rollback goes through it.
                _Connection = GetDataProviderConnection();
                _Connection.ConnectionString = ConnectionString;
                _Connection.Open();
                // ReadCommitted isolation is requested explicitly for every transaction.
                _Transaction = _Connection.BeginTransaction(IsolationLevel.ReadCommitted);
            }
            catch
            {
                _Connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Commit the current transaction.
        /// </summary>
        public void CommitTransaction()
        {
            // This does nothing when no transaction is open, so an extra commit call is harmless.
            if (_Transaction == null)
                return;

            try
            {
                _Transaction.Commit();
            }
            catch
            {
                // A failed commit is rolled back before the exception is rethrown, and the finally
                // block then closes the connection.
                RollbackTransaction();
                throw;
            }
            finally
            {
                _Connection.Close();
                _Transaction = null;
            }
        }

        /// <summary>
        /// Rollback the current transaction.
        /// </summary>
        public void RollbackTransaction()
        {
            // This does nothing without an open transaction. That matters because the Execute
            // methods call it on failure.
            if (_Transaction == null)
                return;

            try
            {
                // Errors from the rollback itself are swallowed so that the caller sees the
                // original exception.
                _Transaction.Rollback();
            }
            catch
            {
                // not required
            }
            finally
            {
                // Clearing the transaction makes the next command run outside a transaction again.
                _Connection.Close();
                _Transaction = null;
            }
        }

        #region ExecuteDataReader overloads

        /// <summary>
        ///     Execute a command (that returns a resultset) against the database.
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <returns>A data reader containing the results</returns>
        public IDataReader ExecuteDataReader(string commandText)
        {
            return ExecuteDataReader(commandText, CommandType.Text, null);
        }

        public IDataReader ExecuteDataReader(string commandText, CommandType commandType)
        {
            return ExecuteDataReader(commandText, commandType, null);
        }
        /// <summary>
        ///     Execute a command (that returns a resultset) against the database specifying
        ///     the parameters for the command.
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <param name="commandParameters">
        ///     An array of parameters used to execute the command
        /// </param>
        /// <returns>A data reader containing the results</returns>
        public IDataReader ExecuteDataReader(string commandText, IDataParameter[] commandParameters)
        {
            return ExecuteDataReader(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// With no transaction, CloseConnection makes disposing the reader close the connection.
        /// Inside a transaction the connection must stay open, so the caller closes it by
        /// committing or rolling back.
        /// </summary>
        public IDataReader ExecuteDataReader(string commandText, CommandType commandType,
                                             IDataParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);

                IDataReader dataReader;
                if (_Transaction == null)
                    dataReader = _Command.ExecuteReader(CommandBehavior.CloseConnection);
                else
                    dataReader = _Command.ExecuteReader();

                return dataReader;
            }
            catch
            {
                // A failure inside a transaction rolls back all earlier work in that transaction,
                // not just this command.
                if (_Transaction == null)
                {
                    _Connection.Close();
                    _Command?.Dispose();
                    _Command = null;
                }
                else
                    RollbackTransaction();

                throw;
            }
        }

        #endregion ExecuteDataReader overloads

        #region ExecuteDataSet Overloads

        /// <summary>
        ///     Execute a command (that returns a resultset) against the database and
        ///     returns dataset.
        /// </summary>
        /// <param name="commandText">
        ///     The stored procedure name or SQL command
        /// </param>
        /// <returns>A dataset containing the results</returns>
        public DataSet ExecuteDataSet(string commandText)
        {
            return ExecuteDataSet(commandText, CommandType.Text, null);
        }

        public DataSet ExecuteDataSet(string commandText, CommandType commandType)
        {
            return ExecuteDataSet(commandText, commandType, null);
        }
        /// <summary>
        ///      Execute a command (that returns a resultset) against the database and
        ///      returns dataset.
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <param name="commandParameters">
        ///     An array of parameters used to execute the command
        /// </param>
        /// <returns>A dataset containing the results</returns>
        public DataSet ExecuteDataSet(string commandText, IDataParameter[] commandParameters)
        {
            return ExecuteDataSet(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Fill reads the whole result into memory. Outside a transaction the connection is left
        /// open on success and only closed on failure.
        /// </summary>
        public DataSet ExecuteDataSet(string commandText, CommandType commandType, IDataParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);

                IDbDataAdapter dataAdapter = GetDataProviderDataAdapter();
                dataAdapter.SelectCommand = _Command;

                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                return ds;
            }
            catch
            {
                if (_Transaction == null)
                    _Connection.Close();
                else
                    RollbackTransaction();

                throw;
            }
        }
        #endregion ExecuteDataSet Overloads

        #region ExecuteQuery Overloads

        /// <summary>
        ///     Execute a command (that doesn't return the resultset) against the database.
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <returns>The number of records affected</returns>
        public int ExecuteQuery(string commandText)
        {
            return ExecuteQuery(commandText, CommandType.Text, null);
        }

        public int ExecuteQuery(string commandText, CommandType commandType)
        {
            return ExecuteQuery(commandText, commandType, null);
        }
        /// <summary>
        /// Execute a command (that doesn't return the resultset) against the database.
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <param name="commandParameters">An array of parameters used to execute the command</param>
        /// <returns>The number of records affected</returns>
        public int ExecuteQuery(string commandText, IDataParameter[] commandParameters)
        {
            return ExecuteQuery(commandText, CommandType.Text, commandParameters);
        }

        /// <summary>
        /// Returns ExecuteNonQuery's affected-row count. Outside a transaction the connection is
        /// closed and the command disposed after every call, so the next call rebuilds them.
        /// </summary>
        public int ExecuteQuery(string commandText, CommandType commandType, IDataParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);

                //finally, execute the command.
                int retval = _Command.ExecuteNonQuery();

                return retval;
            }
            catch
            {
                if (_Transaction != null)
                    RollbackTransaction();

                throw;
            }
            finally
            {
                if (_Transaction == null)
                {
                    _Connection.Close();
                    _Command?.Dispose();
                    _Command = null;
                }
            }
        }
        #endregion ExecuteQuery Overloads

        #region ExecuteScalar Overloads

        /// <summary>
        ///     Execute a command against the database.  
        /// </summary>
        /// <param name="commandText">The stored procedure name or SQL command</param>
        /// <returns>An object that should be converted to the expected type</returns>
        public object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(commandText, CommandType.Text, null);
        }

        public object ExecuteScalar(string commandText, CommandType commandType)
        {
            return ExecuteScalar(commandText, commandType, null);
        }

        /// <summary>
        /// Execute a command, this method will return a value that is based on the value obtained from 
        /// the first column in the first row of recordset returned.
        /// </summary>
        /// <param name="commandText">
        /// SQL command as string
        /// </param>
        /// <param name="commandParameters">
        /// List of parameters to be passed. 
        /// </param>
        /// <returns></returns>
        public object ExecuteScalar(string commandText, IDataParameter[] commandParameters)
        {
            return ExecuteScalar(commandText, CommandType.Text, commandParameters);
        }

        public object ExecuteScalar(string commandText, CommandType commandType, IDataParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);

                //execute the command & return the results
                object retval = _Command.ExecuteScalar();

                // A database NULL is mapped to a C# null, so callers test only for null. A query
                // that returns no rows also gives null.
                return (retval != DBNull.Value) ? retval : null;
            }
            catch
            {
                if (_Transaction != null)
                    RollbackTransaction();
                throw;
            }
            finally
            {
                if (_Transaction == null)
                {
                    _Connection.Close();
                    _Command?.Dispose();
                    _Command = null;
                }
            }
        }

        #endregion ExecuteScalar Overloads
    }
}
