namespace Pro.CoreApplication;

internal static class GuidText
{
    /// <summary>
    /// The UUID the text holds, or Guid.Empty when it holds none.
    /// </summary>
    internal static Guid ToGuidOrEmpty(this string value) => Guid.TryParse(value, out var id) ? id : Guid.Empty;
}
