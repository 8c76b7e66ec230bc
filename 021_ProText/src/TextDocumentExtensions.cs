namespace Pro.Text;

/// <summary>
/// Converts a TextDocument to rich text and back, reading fonts through the shared typeface
/// library.
/// </summary>
public static class TextDocumentExtensions
{
    public static string ToRTF(this TextDocument document) => new TextDocumentWriter().WriteDocument(document);

    public static TextDocument ToTextDocument(this string rtfData, bool normalizeUnicodeSeparators = true)
        => new TextDocumentReader().ReadDocument(rtfData, normalizeUnicodeSeparators);
}
