using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Text.Json;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// The documents and media files a legacy workspace export could not carry, as the export's
/// manifest lists them.
/// </summary>
public sealed record LegacyWorkspaceExportShortfall(
    IReadOnlyList<LegacyWorkspaceExportShortfall.MissingDocument> Documents,
    IReadOnlyList<LegacyWorkspaceExportShortfall.MissingMedia> Media)
{
    public sealed record MissingDocument(string CorePath, string Kind, string Reason);

    public sealed record MissingMedia(string DisplayName, string Kind, string Reason);

    public static LegacyWorkspaceExportShortfall Empty { get; } = new([], []);

    public bool IsEmpty => Documents.Count == 0 && Media.Count == 0;

    /// <summary>
    /// Reads the manifest's "missing_documents" and "missing_media" lists; a list the manifest
    /// lacks is empty. A manifest that is not JSON throws JsonException.
    /// </summary>
    public static LegacyWorkspaceExportShortfall Read(IFileSystem fileSystem, string manifestPath)
    {
        using var manifest = JsonDocument.Parse(fileSystem.File.ReadAllText(manifestPath));
        var root = manifest.RootElement;
        return new(
            Entries(root, "missing_documents", entry => new MissingDocument(Text(entry, "core_path"), Text(entry, "kind"), Text(entry, "reason"))),
            Entries(root, "missing_media", entry => new MissingMedia(Text(entry, "display_name"), Text(entry, "kind"), Text(entry, "reason"))));
    }

    private static T[] Entries<T>(JsonElement root, string name, Func<JsonElement, T> read) =>
        root.ValueKind == JsonValueKind.Object && root.TryGetProperty(name, out var list) && list.ValueKind == JsonValueKind.Array
            ? [.. list.EnumerateArray().Select(read)]
            : [];

    private static string Text(JsonElement entry, string name) =>
        entry.ValueKind == JsonValueKind.Object && entry.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String
            ? value.GetString()!
            : string.Empty;
}
