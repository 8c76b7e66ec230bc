using System.Collections.Concurrent;
using System.Reflection;

namespace Pro.Common.Reflection;

/// <summary>Getters of instance properties, public or not, looked up once per type and name.</summary>
public static class PropertyGetterCache
{
    private static readonly ConcurrentDictionary<(Type, string), PropertyGetter> Cache = new();

    public static PropertyGetter GetGetter<T>(string propertyName) => GetGetter(typeof(T), propertyName);

    /// <summary>The getter, or null when the type has no such readable property.</summary>
    public static PropertyGetter GetGetter(Type type, string propertyName)
        => Cache.GetOrAdd((type, propertyName), key =>
        {
            PropertyInfo property = key.Item1.GetProperty(key.Item2, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return property?.CanRead == true ? property.GetValue : null;
        });
}
