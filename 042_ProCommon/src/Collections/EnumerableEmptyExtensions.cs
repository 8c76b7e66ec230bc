namespace Pro.Common.Collections;

public static class EnumerableEmptyExtensions
{
    /// <summary>Whether the sequence has no items.</summary>
    public static bool Empty<T>(this IEnumerable<T> items) => !items.Any();
}
