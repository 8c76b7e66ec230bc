namespace Pro.Common.Utility;

/// <summary>
/// Compares identifiers written as text: two texts name the same uuid when both parse to the same
/// Guid (whatever their case or braces); texts that are no uuid match only when equal.
/// </summary>
public static class UuidText
{
    public static bool Matches(string? left, string? right)
    {
        if (Guid.TryParse(left, out var leftId) && Guid.TryParse(right, out var rightId))
        {
            return leftId == rightId;
        }

        return left is not null && string.Equals(left, right, StringComparison.Ordinal);
    }
}
