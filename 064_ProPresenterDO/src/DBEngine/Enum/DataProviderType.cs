namespace ProPresenter.DO.DBEngine.Enum
{
    /// <summary>
    /// This enum contains the name of the suported database engine
    /// </summary>
    public enum DataProviderType
    {
        /// <summary>
        /// SQLite is the only engine. The factory also uses it for any unknown value.
        /// </summary>
        SqlLite = 0
    }
}
