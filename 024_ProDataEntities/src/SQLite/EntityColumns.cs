/*
 * Maps an entity type to its table name and column properties, and converts values between their
 * CLR and SQLite forms. The same property list from Of drives the table schema and the entity's
 * query and save statements, so column names and parameter names always match.
 */
using System.Globalization;
using System.Reflection;

namespace Pro.Data.SQLite;

/// <summary>
/// The stored columns of an entity type: its public read-write properties without [Ignore], Id
/// aside. Values are kept as text (DateTime round-trip, Guid), integer or real.
/// </summary>
internal static class EntityColumns
{
    /// <summary>
    /// Falls back to the class name when the class has no [Table].
    /// </summary>
    public static string TableName(Type entityType)
        => entityType.GetCustomAttribute<TableAttribute>()?.Name ?? entityType.Name;

    public static PropertyInfo[] Of(Type entityType)
        => entityType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                     .Where(p => p.CanRead && p.CanWrite && p.Name != "Id" && !p.IsDefined(typeof(IgnoreAttribute), true))
                     .ToArray();

    /// <summary>
    /// An enum is stored as its integer value. Strings and numbers pass through unchanged.
    /// </summary>
    public static object ToDb(object? value) => value switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString("O", CultureInfo.InvariantCulture),
        Guid g => g.ToString(),
        Enum e => Convert.ToInt64(e, CultureInfo.InvariantCulture),
        _ => value
    };

    public static object? FromDb(object value, Type type)
    {
        if (value is DBNull)
            return null;
        // A nullable property converts as its underlying type; for example, int? converts as int.
        // DBNull was already returned as null above.
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(DateTime))
            return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        if (type == typeof(Guid))
            return Guid.Parse((string)value);
        if (type.IsEnum)
            return Enum.ToObject(type, value);
        // SQLite hands back integers as long, so an int property turns a stored 5L into 5 here.
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
}
