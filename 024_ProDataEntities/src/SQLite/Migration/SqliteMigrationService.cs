namespace Pro.Data.SQLite.Migration;

/// <summary>
/// Moves the values of the registered older settings stores into the database, and copies them back.
/// Each source runs in the order it was registered.
/// </summary>
public class SqliteMigrationService : ISqliteMigrationService
{
    private readonly IDatabaseService _databaseService;
    private readonly List<IMigrationSource> _sources = new();

    public SqliteMigrationService(IDatabaseService databaseService)
    {
        _databaseService = databaseService;
    }

    public void RegisterSource(IMigrationSource source) => _sources.Add(source);

    public void MigrateForward()
    {
        foreach (var source in _sources)
        {
            source.MigrateForward(_databaseService);
        }
    }

    public void MigrateBack(MigrationTypes types)
    {
        foreach (var source in _sources)
        {
            source.MigrateBackward(_databaseService, types);
        }
    }
}
