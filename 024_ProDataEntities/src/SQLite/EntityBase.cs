using Pro.Common.Components;

namespace Pro.Data.SQLite;

/// <summary>
/// An entity stored as one row of its [Table]; Id is the row id, 0 until the first save.
/// </summary>
public abstract class EntityBase<T> : NotifyPropertyChangedBase, IDisposable where T : EntityBase<T>, new()
{
    public long Id { get; set; }

    /// <summary>
    /// Every stored row of the table, read when enumerated.
    /// </summary>
    public static IEnumerable<T> Query(IDatabase database)
    {
        var columns = EntityColumns.Of(typeof(T));
        using var command = database.Connection.CreateCommand();
        command.CommandText = $"SELECT * FROM \"{EntityColumns.TableName(typeof(T))}\"";
        using var reader = command.ExecuteReader();
        while (reader.Read())
        {
            var entity = new T { Id = reader.GetInt64(reader.GetOrdinal("Id")) };
            foreach (var column in columns)
                column.SetValue(entity, EntityColumns.FromDb(reader[column.Name], column.PropertyType));
            yield return entity;
        }
    }

    /// <summary>
    /// Inserts the row when Id is 0 (and takes the new row id), otherwise updates the row with this
    /// Id. Returns whether a row was written.
    /// </summary>
    public bool Save(IDatabase database)
    {
        var columns = EntityColumns.Of(typeof(T));
        string table = EntityColumns.TableName(typeof(T));
        using var command = database.Connection.CreateCommand();
        command.CommandText = Id == 0
            ? $"INSERT INTO \"{table}\" ({string.Join(", ", columns.Select(c => $"\"{c.Name}\""))}) VALUES ({string.Join(", ", columns.Select(c => "$" + c.Name))}); SELECT last_insert_rowid();"
            : $"UPDATE \"{table}\" SET {string.Join(", ", columns.Select(c => $"\"{c.Name}\" = ${c.Name}"))} WHERE \"Id\" = $Id";
        foreach (var column in columns)
            command.Parameters.AddWithValue("$" + column.Name, EntityColumns.ToDb(column.GetValue(this)));
        if (Id != 0)
        {
            command.Parameters.AddWithValue("$Id", Id);
            return command.ExecuteNonQuery() > 0;
        }
        Id = (long)command.ExecuteScalar()!;
        return true;
    }

    protected bool SetValue<TValue>(ref TValue field, TValue value, Action<TValue, TValue>? onChanged, string[]? relatedProperties, bool force, string propertyName)
        => SetValue(propertyName, ref field, value, onChanged, null, force, relatedProperties);

    /// <summary>
    /// An entity holds no connection; disposing only ends its use.
    /// </summary>
    public void Dispose() => GC.SuppressFinalize(this);
}
