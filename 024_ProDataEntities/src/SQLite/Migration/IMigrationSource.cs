namespace Pro.Data.SQLite.Migration;

/// <summary>
/// An older settings store: moves its values into the database and copies them back.
/// </summary>
public interface IMigrationSource
{
    void MigrateForward(IDatabaseService databaseService);

    void MigrateBackward(IDatabaseService databaseService, MigrationTypes types);
}
