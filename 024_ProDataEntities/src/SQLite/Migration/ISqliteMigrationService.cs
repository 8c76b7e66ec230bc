namespace Pro.Data.SQLite.Migration;

public interface ISqliteMigrationService
{
    void RegisterSource(IMigrationSource source);

    void MigrateForward();

    /// <summary>
    /// Copies the given kinds of values from the database back into the registered sources.
    /// </summary>
    void MigrateBack(MigrationTypes types);
}
