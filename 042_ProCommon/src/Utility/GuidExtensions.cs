namespace Pro.Common.Utility;

public static class GuidExtensions
{
    /// <summary>Null for <see cref="Guid.Empty"/>, else the value.</summary>
    public static Guid? NullIfEmpty(this Guid value) => value == Guid.Empty ? null : value;

    /// <summary>Whether the value is <see cref="Guid.Empty"/>.</summary>
    public static bool IsEmpty(this Guid value) => value == Guid.Empty;

    /// <summary>The UUID the text holds, or <see cref="Guid.Empty"/> when it holds none (or is null).</summary>
    public static Guid ToGuidOrEmpty(this string? value) => Guid.TryParse(value, out var id) ? id : Guid.Empty;
}
