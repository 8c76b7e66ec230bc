/*
 * Wraps one SQLite connection, runs actions in a transaction, and creates or widens entity tables
 * from the entity's stored columns. Commands made through Command take whatever transaction
 * PerformInTransaction holds open, so statements run inside an action join it. Open must be called
 * before any command runs.
 */
using Microsoft.Data.Sqlite;

namespace Pro.Data.SQLite;

/// <summary>
/// One SQLite file. Name is only a label; Path is the file opened.
/// </summary>
public class Database(string path, string name) : IDatabase, IDisposable
{
    public string Path { get; } = path;

    public string Name { get; } = name;

    public SqliteConnection Connection { get; } = new($"Data Source={path}");

    private SqliteTransaction? _transaction;

    public void Open() => Connection.Open();

    public void PerformInTransaction(Action action)
    {
        // The transaction is kept in _transaction so Command attaches it. Disposing it at the end
        // of the block rolls it back when the action throws before Commit.
        using var transaction = _transaction = Connection.BeginTransaction();
        try
        {
            action();
            transaction.Commit();
        }
        finally
        {
            // This is cleared in finally so that commands made after a failed action get no ended
            // transaction.
            _transaction = null;
        }
    }

    public void CreateOrUpdateTable(Type entityType)
    {
        string table = EntityColumns.TableName(entityType);
        var existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using (var info = Command($"PRAGMA table_info(\"{table}\")"))
        using (var reader = info.ExecuteReader())
            while (reader.Read())
                existing.Add(reader.GetString(1));

        var columns = EntityColumns.Of(entityType);
        if (existing.Count == 0)
        {
            // Columns declare no type. For example, a [Unique] Name property becomes "Name"
            // UNIQUE.
            var definitions = columns.Select(p => $"\"{p.Name}\"{(p.IsDefined(typeof(UniqueAttribute), true) ? " UNIQUE" : string.Empty)}");
            Execute($"CREATE TABLE \"{table}\" (\"Id\" INTEGER PRIMARY KEY AUTOINCREMENT, {string.Join(", ", definitions)})");
            return;
        }

        // SQLite cannot add a UNIQUE column to an existing table, so added columns are plain.
        foreach (var column in columns.Where(p => !existing.Contains(p.Name)))
            Execute($"ALTER TABLE \"{table}\" ADD COLUMN \"{column.Name}\"");
    }

    internal SqliteCommand Command(string sql)
    {
        var command = Connection.CreateCommand();
        command.CommandText = sql;
        // This is null outside PerformInTransaction, so the command runs on its own.
        command.Transaction = _transaction;
        return command;
    }

    private void Execute(string sql)
    {
        using var command = Command(sql);
        command.ExecuteNonQuery();
    }

    public void Dispose() => Connection.Dispose();
}
