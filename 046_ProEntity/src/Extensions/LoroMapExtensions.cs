using Pro.Loro;

namespace Pro.Entity.Extensions;

/// <summary>
/// Keyed reads of a map's children. A field may be stored under its logical key or under a
/// spelling with a version suffix ("key__14"); both spellings name the same field
/// (<see cref="DictionaryExtensions.LogicalKey"/>), and readers settle on the spelling the map holds.
/// </summary>
internal static class LoroMapExtensions
{
    /// <summary>The spelling of <paramref name="key"/> the map holds, or the key itself when it holds none.</summary>
    public static string ResolveCompatibleKey(this ILoroMap map, string key)
    {
        if (map.Holds(key))
        {
            return key;
        }

        var logical = DictionaryExtensions.LogicalKey(key);
        foreach (var held in map.Keys())
        {
            if (DictionaryExtensions.LogicalKey(held) == logical && map.Holds(held))
            {
                return held;
            }
        }

        return key;
    }

    /// <summary>The entry under the held spelling of <paramref name="key"/>, which is returned in <paramref name="resolved"/>.</summary>
    public static ValueOrContainer? ReadCompatibleEntry(this ILoroMap map, string key, out string resolved)
    {
        resolved = map.ResolveCompatibleKey(key);
        return map.Get(resolved);
    }

    /// <summary>Reads the entry under <paramref name="key"/> (or its held spelling) and disposes it.</summary>
    public static T Read<T>(this ILoroMap map, string key, Func<ValueOrContainer?, T> read)
    {
        using var entry = map.ReadCompatibleEntry(key, out _);
        return read(entry);
    }

    /// <summary>Whether a non-null entry stands under exactly this spelling.</summary>
    public static bool Holds(this ILoroMap map, string key)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry is not null && (entry.IsContainer() || entry.AsValue() is not (null or LoroValue.Null));
    }

    /// <summary>
    /// Whether a map diff's updated keys touch <paramref name="key"/> in any spelling; the spelling
    /// the map now holds is returned in <paramref name="resolved"/>.
    /// </summary>
    public static bool TryResolveUpdatedKey(this ILoroMap map, string key, IReadOnlyDictionary<string, ValueOrContainer?> updated, out string resolved)
    {
        var logical = DictionaryExtensions.LogicalKey(key);
        var touched = updated.Keys.Any(k => DictionaryExtensions.LogicalKey(k) == logical);
        resolved = touched ? map.ResolveCompatibleKey(key) : key;
        return touched;
    }

    /// <summary>Whether <paramref name="candidate"/> is a spelling of <paramref name="key"/>; if so it becomes the resolved key.</summary>
    public static bool TryResolveMatchingKey(this ILoroMap map, string key, string candidate, out string resolved)
    {
        var matches = candidate == key || DictionaryExtensions.LogicalKey(candidate) == DictionaryExtensions.LogicalKey(key);
        resolved = matches ? candidate : key;
        return matches;
    }

    /// <summary>Whether the key holds a container other than <paramref name="id"/>.</summary>
    public static bool HoldsOtherContainer(this ILoroMap map, string key, ContainerId id)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry?.AsContainer() is { } held && held != id;
    }

    public static ContainerId? GetChildContainerId(this ILoroMap map, string key)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry?.AsContainer();
    }

    public static LoroMap? GetChildMap(this ILoroMap map, string key)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry?.AsLoroMap();
    }

    public static LoroMovableList? GetChildMovableList(this ILoroMap map, string key)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry?.AsLoroMovableList();
    }

    public static LoroTree? GetChildTree(this ILoroMap map, string key)
    {
        using ValueOrContainer? entry = map.Get(key);
        return entry?.AsLoroTree();
    }

    public static LoroMap? GetChildMap(this ILoroMovableList list, uint index)
    {
        using ValueOrContainer? entry = list.Get(index);
        return entry?.AsLoroMap();
    }
}
