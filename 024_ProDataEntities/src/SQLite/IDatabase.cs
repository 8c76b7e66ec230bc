using Microsoft.Data.Sqlite;

namespace Pro.Data.SQLite;

public interface IDatabase
{
    SqliteConnection Connection { get; }

    void Open();

    /// <summary>
    /// Runs the action in one transaction: committed when it returns, rolled back when it throws.
    /// </summary>
    void PerformInTransaction(Action action);

    /// <summary>
    /// Creates the entity type's table, or adds the columns an existing one lacks.
    /// </summary>
    void CreateOrUpdateTable(Type entityType);
}
