using Pro.Common.Strings;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Copy for a cloud conversion that retained its local workspace because exportable media is still
/// outside it.
/// </summary>
internal static class CloudConversionUnmanagedMediaAlert
{
    /// <summary>
    /// At most this many file names are listed before the remainder collapses into a count.
    /// </summary>
    internal const int MaximumListedFiles = 5;

    /// <summary>
    /// The alert's title.
    /// </summary>
    internal static string Title(ILocalization localization) =>
        localization.Get("CLOUDWORKSPACE_CONVERT_MEDIA_OUTSIDE_WORKSPACE_title");

    /// <summary>
    /// Explains why the conversion did not happen. A known shortfall is reported as the space needed;
    /// otherwise the files still outside the workspace are listed by name, and any beyond the limit
    /// as a count.
    /// </summary>
    internal static string Message(ILocalization localization, UnmanagedMediaRemainsException exception)
    {
        // A known shortfall takes priority over the path list, which is then never shown.
        if (exception.ShortfallBytes is { } shortfall)
        {
            return localization.Get(
                "CLOUDWORKSPACE_CONVERT_MEDIA_NO_SPACE_description",
                FormatByteHelper.BytesToCeilingReadableSizeFormat((long)Math.Min(shortfall, long.MaxValue)));
        }

        var guidance = localization.Get(exception.InsufficientSpace
            ? "CLOUDWORKSPACE_CONVERT_MEDIA_OUTSIDE_WORKSPACE_NO_SPACE_description"
            : "CLOUDWORKSPACE_CONVERT_MEDIA_OUTSIDE_WORKSPACE_description");
        if (exception.Paths.Count == 0)
        {
            return guidance;
        }

        // With 8 paths, 5 names are listed and the last line reports 3 more; with 5 or fewer, no
        // count line is added.
        var listed = exception.Paths.Take(MaximumListedFiles).Select(DisplayName).ToList();
        var omitted = exception.Paths.Count - listed.Count;
        if (omitted > 0)
        {
            listed.Add(localization.Get("CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format", omitted));
        }

        return guidance + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, listed);
    }

    /// <summary>
    /// The path's file name, or the whole path when it has none.
    /// </summary>
    private static string DisplayName(string path)
    {
        var name = Path.GetFileName(path);
        // A path ending in a separator has no file name, so the full path is shown rather than an
        // empty line.
        return string.IsNullOrEmpty(name) ? path : name;
    }
}
