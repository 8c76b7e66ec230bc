using System;
using System.IO;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Import;

/// <summary>
/// Shared steps of the import handlers: scratch files and folders, target checks, and the song
/// data read from an imported text.
/// </summary>
public static class ImportHelper
{
    /// <summary>
    /// A new, unused path in the temp folder with the given extension (which may be empty). The
    /// file itself is not created.
    /// </summary>
    public static string GetTempFile(string extension)
    {
        Directory.CreateDirectory(CommonPaths.Temp);
        return Path.Combine(CommonPaths.Temp, Guid.NewGuid().ToString("N") + extension);
    }

    /// <summary>A new, empty folder in the temp folder.</summary>
    public static string GetTempDirectory()
    {
        var directory = Path.Combine(CommonPaths.Temp, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        return directory;
    }

    /// <summary>Whether the import goes into the themes folder (or one of its folders).</summary>
    public static bool IsThemeTargetFolder(string? targetFolder)
    {
        if (string.IsNullOrWhiteSpace(targetFolder))
            return false;
        var themes = Path.GetFullPath(CommonPaths.Themes).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        var target = Path.GetFullPath(targetFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        return target.Equals(themes, StringComparison.OrdinalIgnoreCase)
            || target.StartsWith(themes + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The title, notes and song data of one imported text. Labelled lines (Title:, Author:,
    /// Copyright:, Song ID:, Notes:) fill them; without a title the request's name is used, and
    /// without labels the request's own song data is kept.
    /// </summary>
    public static void GetRequestData(IImportRequest request, string text, out string title, out string notes, out RALVAVIAData ralvaviaInfo)
    {
        ralvaviaInfo = new RALVAVIAData();
        ralvaviaInfo.Copy(request.RALVAVIAInfo);
        notes = string.Empty;
        title = string.IsNullOrWhiteSpace(request.RALVAVIAInfo?.Title) ? request.Name : request.RALVAVIAInfo.Title;

        if (!Metadata.TryParse(text, out var metadata))
            return;

        if (!string.IsNullOrWhiteSpace(metadata.Title))
        {
            title = metadata.Title;
            ralvaviaInfo.Title = metadata.Title;
        }
        if (!string.IsNullOrWhiteSpace(metadata.Author))
            ralvaviaInfo.Author = metadata.Author;
        if (!string.IsNullOrWhiteSpace(metadata.Copyright))
            ralvaviaInfo.Copyright = metadata.Copyright;
        if (!string.IsNullOrWhiteSpace(metadata.SongID))
            ralvaviaInfo.SongNumber = metadata.SongID;
        notes = metadata.Notes ?? string.Empty;
    }
}
