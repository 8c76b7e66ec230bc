/*
 * Supplies the SQLite connection, command and data adapter that RVDB builds on for every query,
 * and reports its provider type as SqlLite.
 */
using System.Data;
using System.Data.SQLite;
using ProPresenter.DO.DBEngine.Enum;

namespace ProPresenter.DO.DBEngine
{
    /// <summary>
    /// This special subclass use to connect database sqlite
    /// </summary>
    internal class RVSQLLiteDB : RVDB
    {
        public override DataProviderType Type
        {
            get { return DataProviderType.SqlLite; }
        }

        public RVSQLLiteDB() : base()
        {
        }

        public RVSQLLiteDB(string connectionString)
            : base()
        {
            // Goes through the RVDB setter, which accepts null or empty; that only fails later,
            // when a command is prepared and ConnectionString is read.
            ConnectionString = connectionString;
        }

        internal override IDbConnection GetDataProviderConnection()
        {
            return new SQLiteConnection();
        }

        internal override IDbCommand GeDataProviderCommand()
        {
            return new SQLiteCommand();
        }

        internal override IDbDataAdapter GetDataProviderDataAdapter()
        {
            return new SQLiteDataAdapter();
        }
    }
}
