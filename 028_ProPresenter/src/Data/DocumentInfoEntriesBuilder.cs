using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using Pro.Common.FileSystem;
using ProPresenter.DO.CommonPathsWrapper;

namespace ProPresenter.Data;

/// <summary>
/// Pure mapping from stored rows + on-disk file resolution to the <c>DocumentInfoEntry</c> list.
/// </summary>
public static class DocumentInfoEntriesBuilder
{
    /// <summary>
    /// Builds one entry per source. Rows that are missing their kind or file name are
    /// resolved from the cloud document files found on disk.
    /// </summary>
    public static IReadOnlyList<DocumentInfoEntry> Build(
        IEnumerable<DocumentInfoSource> sources,
        IFileSystem fileSystem,
        ICommonPathsWrapper paths)
    {
        var list = new List<DocumentInfoEntry>();
        // These locals live outside the loop, so a row whose file is not found in the index keeps
        // no fresh value; they are only read after a successful parse that overwrites both.
        string? baseFileName = null;
        Guid? id = null;

        // Lazy, cached across sources in this call — built at most once per
        // Build() invocation, and only if some source row is still missing kind/fileName.
        Dictionary<string, string>? cloudFileIndex = null;

        foreach (var source in sources)
        {
            var kind = source.Kind;
            var fileName = source.FileName;

            if (kind is null || fileName is null)
            {
                // The index is keyed by this same formatted id, so both sides must use
                // FormatCrdtFileNameId for lookups to match.
                var fileNameId = FileHelper.FormatCrdtFileNameId(source.Id);
                try
                {
                    #region SEARCH OLD FILE
                    string checkKey = fileNameId;

                    // A failed directory scan is swallowed into an empty index, so it is attempted
                    // once per call and every later row simply stays unresolved.
                    if (cloudFileIndex is null)
                    {
                        try
                        {
                            cloudFileIndex = BuildCloudFileIndex(fileSystem, paths);
                        }
                        catch
                        {
                            cloudFileIndex = new Dictionary<string, string>();
                        }
                    }

                    cloudFileIndex.TryGetValue(checkKey, out var filePath);

                    if (filePath is not null &&
                        FileHelper.TryParseFilenameAndIdFromCrdtFile(filePath, out baseFileName, out id))
                    {
                        var pathParent = fileSystem.Path.GetDirectoryName(filePath);
                        string? relativeDir = null;

                        if (pathParent is not null)
                        {
                            relativeDir = fileSystem.Path.GetRelativePath(paths.Base, pathParent);
                        }

                        // Classify by the location of the file that is actually on disk.
                        kind ??= DeriveKind(baseFileName, relativeDir, fileSystem, paths);

                        if (fileName is null)
                        {
                            // `relativeDir` below the themes folder carries the file name itself.
                            if (relativeDir is not null && relativeDir.StartsWith(paths.ThemesPostfix + fileSystem.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                            {
                                // Skips the themes folder name and its separator, leaving the rest
                                // of the relative path as the file name.
                                fileName = relativeDir[(paths.ThemesPostfix.Length + 1)..];
                            }
                            else if (pathParent is not null)
                            {
                                // Pick the actual on-disk file matching this row's id, don't guess.
                                string? onDisk = fileSystem.Directory.EnumerateFiles(pathParent, baseFileName + ".*")
                                    .FirstOrDefault(static f => !f.EndsWith(".proCloud", StringComparison.OrdinalIgnoreCase)
                                                                && !f.EndsWith(".proLocal", StringComparison.OrdinalIgnoreCase));
                                // Falls back to the bare base name when no sibling file other than
                                // the .proCloud or .proLocal companions exists.
                                fileName = onDisk is not null ? fileSystem.Path.GetFileName(onDisk) : baseFileName;
                            }
                            else
                            {
                                fileName = baseFileName;
                            }
                        }
                    }
                    #endregion
                }
                catch
                {
                    // Unresolvable rows are still reported, with whatever kind/file name they have.
                }
            }

            // Exactly one entry is added per source, in input order, whether or not resolution
            // succeeded.
            list.Add(new DocumentInfoEntry(
                source.Id,
                kind,
                fileName,
                source.SentToCore,
                source.LastSentVersion,
                source.CurrentVersionVector));
        }

        return list;
    }

    /// <summary>
    /// Builds filename-with-id → full-path map for every cloud document under
    /// <paramref name="paths"/>.Base.
    /// </summary>
    private static Dictionary<string/*cloudFileId*/, string/*fullFilePath*/> BuildCloudFileIndex(
        IFileSystem fileSystem,
        ICommonPathsWrapper paths)
    {
        // Lookups ignore case; when two files carry the same id, the first enumerated wins and
        // later ones are ignored.
        var filesAndIdsMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        foreach (var filePath in fileSystem.Directory.EnumerateFiles(
            paths.Base,
            "*.proCloud",
            SearchOption.AllDirectories))
        {
            if (FileHelper.TryParseFilenameAndIdFromCrdtFile(filePath, out _, out var fileId))
            {
                // A successful parse is relied on to yield an id, hence the null-forgiving access.
                var fileNameId = FileHelper.FormatCrdtFileNameId(fileId!.Value);
                filesAndIdsMap.TryAdd(fileNameId, filePath);
            }
        }

        return filesAndIdsMap;
    }

    /// <summary>
    /// 1 - a file directly in one of the known asset folders: the kind is the file name
    ///     with its first letter lower-cased.
    /// 2 - a file below the library folder: <c>presentation</c>.
    /// 3 - a file in or below the themes folder: <c>theme</c>.
    /// else - the relative directory, or the file name when there is none.
    /// </summary>
    public static string DeriveKind(
        string baseFileName,
        string? relativeDirectory,
        IFileSystem fileSystem,
        ICommonPathsWrapper paths)
    {
        // THIS ORDER MATTERS: the library-nested check runs BEFORE the themes check.
        var knownAssetPaths = new[]
        {
            paths.ConfigurationPostfix,
            paths.PlaylistPostfix,
            paths.TemplatesPostfix,
            fileSystem.Path.Combine(paths.PlaylistPostfix, paths.TemplatesPostfix),
            paths.LibraryPostfix,
        };

        // Only an exact match counts: a file nested deeper under an asset folder falls through to
        // the later checks.
        if (relativeDirectory is not null && knownAssetPaths.Any(f => relativeDirectory.Equals(f, StringComparison.OrdinalIgnoreCase)))
        {
            // Lower-cases only the first letter, so a base file name such as "Config" yields
            // "config"; an empty name would throw here.
            return char.ToLowerInvariant(baseFileName[0]) + baseFileName[1..];
        }

        // Library-nested matches BEFORE themes postfix — see comment above.
        if (relativeDirectory is not null && relativeDirectory.StartsWith(paths.LibraryPostfix + fileSystem.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
        {
            return "presentation";
        }

        if (relativeDirectory is not null && (relativeDirectory.Equals(paths.ThemesPostfix, StringComparison.OrdinalIgnoreCase)
            || relativeDirectory.StartsWith(paths.ThemesPostfix + fileSystem.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)))//storedInTheme
        {
            return "theme";
        }

        // Unrecognised locations report the relative path itself as the kind.
        return relativeDirectory ?? baseFileName;
    }
}
