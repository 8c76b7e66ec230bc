/*
 * Holds one process-wide TypefaceLibrary, created once at type initialization.
 */
namespace Pro.Text;

public static class SharedTypefaceLibrary
{
    public static TypefaceLibrary Library => _library;

    private static readonly TypefaceLibrary _library = new();
}
