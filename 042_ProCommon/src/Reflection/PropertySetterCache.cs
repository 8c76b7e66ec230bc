using System.Collections.Concurrent;
using System.Reflection;

namespace Pro.Common.Reflection;

/// <summary>Setters of instance properties, public or not, looked up once per type and name.</summary>
public static class PropertySetterCache
{
    private static readonly ConcurrentDictionary<(Type, string), PropertySetter> Cache = new();

    /// <summary>The setter, or null when the type has no such writable property.</summary>
    public static PropertySetter GetSetter<T>(string propertyName)
        => Cache.GetOrAdd((typeof(T), propertyName), key =>
        {
            PropertyInfo property = key.Item1.GetProperty(key.Item2, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return property?.CanWrite == true ? property.SetValue : null;
        });
}
