/*
 * Exposes the shared database and a method that runs an action on it.
 */
namespace Pro.Data.SQLite;

public interface IDatabaseService
{
    IDatabase Database { get; }

    void PerformDatabaseOperationWithLogging(Action<IDatabase> action);
}
