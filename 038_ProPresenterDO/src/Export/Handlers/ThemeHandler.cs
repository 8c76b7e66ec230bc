/*
 * Packages the requested themes into a zip at the export destination after staging them by one of
 * two routes, chosen by UsesCoreSnapshotPersistence. The core route reports each theme name and
 * then has the cloud workspace service stage every distinct theme ID in one call, checking the
 * staged count. The disk route copies each theme's folder and adds the media its slides reference
 * from elsewhere into an Assets subfolder. Cancellation is checked for each theme and again before
 * the destination is replaced and the stage zipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Export.Handlers;

public class ThemeHandler : IRequestHandler
{
    private readonly IFileSystem _fileSystem;
    private readonly IFileService _fileService;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    /// <summary>
    /// Only the core route uses this folder under the common temp path, and it is deleted before
    /// each use, so leftovers from one core export never reach the next.
    /// </summary>
    private const string StageFolderName = "ThemeExport";

    public ThemeHandler(IFileSystem fileSystem, IFileService fileService,
        ICloudWorkspaceService cloudWorkspaceService)
    {
        _fileSystem = fileSystem;
        _fileService = fileService;
        _cloudWorkspaceService = cloudWorkspaceService;
    }

    public bool CanHandle(IExportRequest request)
    {
        return request is ThemeExportRequest;
    }

    public async Task HandleAsync(IExportProcess process, IExportRequest request,
        UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
    {
        // This is the disk route's stage; the core route replaces it with the target path the
        // service reports.
        var stage = ExportHelper.GetTempDirectory();

        if (request is ThemeExportRequest exportThemesRequest)
        {
            var themes = exportThemesRequest.Themes.ToArray();

            if (_cloudWorkspaceService.UsesCoreSnapshotPersistence)
            {
                foreach (var theme in themes)
                {
                    if (process.ExportCanceled)
                        return;

                    request.CurrentItemName = theme.Name;
                    await updateStatus(request);
                }

                // Progress is only reported per theme above; the staging of all themes happens in
                // this single call.
                stage = await StageThroughCoreAsync(themes);
            }
            else
            {
                stage = await StageFromDiskAsync(themes, stage, process, request, updateStatus);
            }
        }

        // Both routes can stop early on cancellation, so this check keeps a partial stage from
        // being zipped over the destination.
        if (process.ExportCanceled)
            return;

        _fileSystem.File.Delete(process.Destination);
        _fileService.ZipFolder(stage, process.Destination);
    }

    private async Task<string> StageThroughCoreAsync(IReadOnlyCollection<Theme> themes)
    {
        var stage = _fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName);

        if (_fileSystem.Directory.Exists(stage))
            _fileSystem.Directory.Delete(stage, true);

        // Duplicate selections collapse to one ID: themes with IDs A, A and B send two IDs, and
        // the service must then report a DocumentCount of 2.
        var themeIds = themes.Select(theme => theme.ID).Distinct().ToArray();
        var export = await _cloudWorkspaceService.ExportLegacyThemeBundleAsync(stage, themeIds);

        // A count mismatch throws, so a partly staged bundle is never zipped.
        if (export.DocumentCount != (ulong)themeIds.Length)
        {
            throw new InvalidOperationException(
                $"Core staged {export.DocumentCount} of {themeIds.Length} selected theme(s) in '{export.TargetPath}'.");
        }

        // The .procore folder is removed from the staged output so it is left out of the archive.
        var proCorePath = _fileSystem.Path.Combine(export.TargetPath, ".procore");

        if (_fileSystem.Directory.Exists(proCorePath))
            _fileSystem.Directory.Delete(proCorePath, true);

        return export.TargetPath;
    }

    private async Task<string> StageFromDiskAsync(IEnumerable<Theme> themes, string stage,
        IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus)
    {
        foreach (var theme in themes)
        {
            if (process.ExportCanceled)
                return stage;

            request.CurrentItemName = theme.Name;
            await updateStatus(request);

            var themeDirectory = _fileSystem.Path.Combine(CommonPaths.Themes, theme.Path);

            // The trailing separator makes the prefix match whole folder names only: for a theme
            // folder ending in Foo, a file under FooBar does not count as inside the theme. The
            // later comparison ignores case.
            var themeDirPrefix = themeDirectory.TrimEnd(_fileSystem.Path.DirectorySeparatorChar)
                                 + _fileSystem.Path.DirectorySeparatorChar;

            var themeStagePath = _fileSystem.Path.Combine(stage, theme.Name);
            var assetsStagePath = _fileSystem.Path.Combine(themeStagePath, "Assets");

            // Wait for themes to save so we export one's modified to disk
            if (_fileService.WaitForFileAccess(themeDirectory, false))
                _fileService.CopyFiles(themeDirectory, themeStagePath, true);

            // Get paths to each slide's media files that lie outside the theme's
            // directory, since that directory has already been copied. Skip
            // downloaded remote Pro content, since it is referenced in its
            // installed location rather than staged into the theme.
            var assetPaths = new List<string?>();

            foreach (var templateSlide in theme)
            {
                // With no media action or file media this is null; the null then passes the check
                // below, since null is not ProContentFileProperties, and NotNull drops it later.
                var slideMedia = templateSlide.MediaAction?.FileMedia;

                if (slideMedia?.File.RemoteProperties is not ProContentFileProperties)
                    assetPaths.Add(slideMedia?.Url);

                // Media tracked by the slide's elements is added too, keeping only file-based
                // media that is not downloaded Pro content.
                assetPaths.AddRange(CustomSlide.GetTrackedMediaFromElements(templateSlide.Slide.Elements)
                    .OfType<FileMediaBase>()
                    .Where(x => x.File.RemoteProperties is not ProContentFileProperties)
                    .Select(x => x.Url));
            }

            // There can be duplicates and this way there are no null entries
            var distinctAssetPaths = assetPaths.NotNull()
                .Where(x => !x.StartsWith(themeDirPrefix, StringComparison.OrdinalIgnoreCase)
                            && _fileSystem.File.Exists(x))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToArray();

            // Create an assets folder only if needed
            if (distinctAssetPaths.Length != 0)
                _fileSystem.Directory.CreateDirectory(assetsStagePath);

            // Assets are copied flat under their file names, without overwrite; the first file
            // with a given name is kept.
            foreach (var distinctAssetPath in distinctAssetPaths)
            {
                var assetStagePath = _fileSystem.Path.Combine(assetsStagePath,
                    _fileSystem.Path.GetFileName(distinctAssetPath));

                // Example: /a/logo.png and /b/logo.png both map to Assets/logo.png, so only the
                // one earlier in the distinct list is copied.
                if (!_fileSystem.File.Exists(assetStagePath))
                    _fileSystem.File.Copy(distinctAssetPath, assetStagePath);
            }
        }

        // The same stage folder comes back whether every theme was staged or cancellation stopped
        // the loop; HandleAsync checks cancellation again before zipping.
        return stage;
    }
}
