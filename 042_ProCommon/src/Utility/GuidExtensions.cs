namespace Pro.Common.Utility;

public static class GuidExtensions
{
    /// <summary>Null for <see cref="Guid.Empty"/>, else the value.</summary>
    public static Guid? NullIfEmpty(this Guid value) => value == Guid.Empty ? null : value;
}
