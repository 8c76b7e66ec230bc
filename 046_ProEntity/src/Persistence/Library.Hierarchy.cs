/*
 * Models library listings, each a folder with a revision and rows, alongside helpers for logical
 * paths. Logical paths accept both slash kinds as separators, but Canonical and TryCombine produce
 * backslashes. TryGetRelative removes a folder prefix without regard to case. TryCombine accepts
 * only a single base file name.
 */
namespace Pro.Entity.Persistence;


public sealed record ListedLibrary(
    Guid Id,
    string Folder,
    ulong Revision,
    IReadOnlyList<ListedRow> Rows);

public sealed record ListedLibraries(ulong Generation, IReadOnlyList<ListedLibrary> Libraries);

public static class LogicalPath
{
    private static readonly char[] Separators = ['\\', '/'];

    public static bool TryGetRelative(string folder, string logicalPath, out string relativePath)
    {
        // An empty folder is treated as the root, so the whole path is relative; an empty path
        // still fails.
        if (folder.Length == 0)
        {
            relativePath = logicalPath;
            return relativePath.Length > 0;
        }

        // Example: folder "Docs" and path "docs/a.txt" give length 10 > 5, a '/' at index 4 and a
        // case-insensitive prefix match, so the result is "a.txt". "Docs/" fails because nothing
        // follows the separator, and "Docsx/a" fails because index 4 is not a separator.
        if (logicalPath.Length > folder.Length + 1
            && IsSeparator(logicalPath[folder.Length])
            && logicalPath.AsSpan(0, folder.Length).Equals(folder, StringComparison.OrdinalIgnoreCase))
        {
            relativePath = logicalPath[(folder.Length + 1)..];
            return true;
        }

        relativePath = string.Empty;
        return false;
    }

    public static bool IsNested(string relativePath) => relativePath.IndexOfAny(Separators) >= 0;

    public static string Canonical(string logicalPath) => logicalPath.Replace('/', '\\');

    public static string GetFileName(string logicalPath)
    {
        var separator = logicalPath.LastIndexOfAny(Separators);
        return separator >= 0 ? logicalPath[(separator + 1)..] : logicalPath;
    }

    public static string GetDirectory(string logicalPath)
    {
        var separator = logicalPath.LastIndexOfAny(Separators);
        return separator >= 0 ? logicalPath[..separator] : string.Empty;
    }

    public static bool TryCombine(string folder, string baseFileName, out string logicalPath)
    {
        // Rejects empty names, "." and "..", and any name containing a separator or colon, so the
        // result never leaves the folder.
        if (baseFileName.Length == 0
            || baseFileName is "." or ".."
            || baseFileName.IndexOfAny(Separators) >= 0
            || baseFileName.IndexOf(':') >= 0)
        {
            logicalPath = string.Empty;
            return false;
        }

        logicalPath = folder.Length == 0 ? baseFileName : $"{folder}\\{baseFileName}";
        return true;
    }

    public static string Combine(string folder, string baseFileName) =>
        TryCombine(folder, baseFileName, out var path)
            ? path
            : throw new InvalidOperationException($"Document name '{baseFileName}' is not a base file name.");

    private static bool IsSeparator(char character) => character is '/' or '\\';
}

public abstract record ListedRow
{
    /// <summary>
    /// The private constructor leaves the three nested records as the only possible row kinds.
    /// </summary>
    private ListedRow()
    {
    }

    public sealed record Presentation(Guid DocumentId, string LogicalPath, bool Materialized) : ListedRow;
    public sealed record Unavailable(string LogicalPath) : ListedRow;
    public sealed record External(string Path, byte[]? Url = null) : ListedRow;
}
