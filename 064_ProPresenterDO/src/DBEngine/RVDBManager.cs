using System;
using System.Configuration;
using ProPresenter.DO.DBEngine.Enum;

namespace ProPresenter.DO.DBEngine
{
    /// <summary>
    /// Factory for data access layers. The private constructor keeps callers on the static methods.
    /// </summary>
    public class RVDBManager
    {
        public string DatabaseName { get; set; }

        private RVDBManager()
        { }

        /// <summary>
        /// This method creates a data access layer based on the application configuration file.
        /// </summary>
        /// <returns>Data Access Layer</returns>
        public static RVDB GetDataAccessLayer()
        {
            // Both the DataProviderType and ConnectionString app settings must be present, or no
            // layer is created.
            if (ConfigurationSettings.AppSettings["DataProviderType"] == null ||
                ConfigurationSettings.AppSettings["ConnectionString"] == null)
                throw new ArgumentNullException("Please specify a 'DataProviderType' and 'ConnectionString'" +
                                                " configuration keys in the application configuration file.");

            DataProviderType dataProviderType;

            try
            {
                // The provider name is parsed case-insensitively, so "sqllite" and "SqlLite" both
                // match. Any parse failure is turned into one ArgumentException.
                dataProviderType =
                    (DataProviderType)
                    (System.Enum.Parse(typeof(DataProviderType),
                                ConfigurationSettings.AppSettings["DataProviderType"].ToString(), true));
            }
            catch
            { throw new ArgumentException("Invalid data access layer provider type."); }

            return GetDataAccessLayer(dataProviderType,
                                      ConfigurationSettings.AppSettings["ConnectionString"].ToString());
        }

        /// <summary>
        /// This method creates a data access layer for the specified provider without a connection string.
        /// </summary>
        /// <param name="dataProviderType">The data provider type</param>
        /// <returns>Data Access Layer</returns>
        public static RVDB GetDataAccessLayer(DataProviderType dataProviderType)
        {
            // The connection string stays null here and must be set before the first call, because
            // the ConnectionString getter throws otherwise.
            return GetDataAccessLayer(dataProviderType, null);
        }

        /// <summary>
        /// This method creates a data access layer for the specified provider.
        /// </summary>
        /// <param name="dataProviderType">The data provider type</param>
        /// <param name="connectionString">Database Connection string used to connect this instance of database</param>
        /// <returns>Data Access Layer</returns>
        public static RVDB GetDataAccessLayer(DataProviderType dataProviderType, string connectionString)
        {
            RVDB datalayer = null;
            switch (dataProviderType)
            {
                case DataProviderType.SqlLite:
                    datalayer = new RVSQLLiteDB(connectionString);
                    break;
                // Any value other than SqlLite also falls back to SQLite, since it is the only
                // provider.
                default:
                    datalayer = new RVSQLLiteDB(connectionString);
                    break;
            }

            return datalayer;
        }
    }
}
