namespace Pro.Common.Nullability;

public static class DictionaryExtensions
{
    /// <summary>TryGetValue that answers false for a null key instead of throwing.</summary>
    public static bool NullableTryGetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, out TValue value)
    {
        if (key is null)
        {
            value = default;
            return false;
        }
        return dictionary.TryGetValue(key, out value);
    }
}
