using Pro.DO.Utility;

namespace ProPresenter.DO.Searching;

/// <summary>
/// Plain text of a stored text element, as the presentation search index reads it.
/// </summary>
internal static class ProtoTextExtensions
{
    // Only the RTF is read (visual properties are skipped); text whose RTF can't be parsed gives null.
    public static string? GetAllText(this Pro.SerializationInterop.RVProtoData.Graphics.Types.Text text) =>
        text.ToDocument(ignoreVisualProperties: true)?.AllText;
}
