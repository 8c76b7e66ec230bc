/*
 * Exports the themes in a ThemeExportRequest as a zip file at the process destination. If the
 * cloud workspace uses Core snapshot persistence, HandleAsync reports progress for each theme and
 * then has the workspace service write all selected themes into a fixed temp folder. Otherwise it
 * copies each theme folder from disk and collects referenced media from outside that folder into
 * an Assets subfolder. Cancellation is checked between themes and again before the destination is
 * replaced with the zipped staging folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO.Abstractions;
using System.Threading.Tasks;
using Pro.Common.Collections;
using ProPresenter.DO.Export.Progress;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Media;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.Export.Handlers
{
    /// <summary>
    /// Exports a theme.
    /// </summary>
    public class ThemeHandler : IRequestHandler
    {
        #region Private

        /// <summary>
        /// Subfolder of CommonPaths.Temp that the Core path deletes and refills on every export.
        /// </summary>
        private const string StageFolderName = "ThemeExport";

        private readonly IFileSystem _fileSystem;

        #endregion

        #region Injected

        private readonly IFileService _fileService;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;

        #endregion

        public ThemeHandler(IFileSystem fileSystem, IFileService fileService, ICloudWorkspaceService cloudWorkspaceService)
        {
            _fileSystem           = fileSystem;
            _fileService          = fileService;
            _cloudWorkspaceService = cloudWorkspaceService;
        }

        public bool CanHandle(IExportRequest request)
            => request is ThemeExportRequest;

        public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
        {
            // In the Core path this directory is replaced by the Core target. For any other
            // request type it is zipped as GetTempDirectory returned it.
            string stage = ExportHelper.GetTempDirectory();
            if (request is ThemeExportRequest themeRequest)
            {
                var themes = themeRequest.Themes.ToArray();

                if (_cloudWorkspaceService.UsesCoreSnapshotPersistence)
                {
                    // Core mode: report progress for each theme, then stage the
                    // whole selection through Core.
                    foreach (var theme in themes)
                    {
                        // A cancel here returns before anything is staged and before the
                        // destination is touched.
                        if (process.ExportCanceled)
                            return;

                        request.CurrentItemName = theme.Name;
                        await updateStatus(request);
                    }

                    stage = await StageThroughCoreAsync(themes);
                }
                else
                {
                    stage = await StageFromDiskAsync(themes, stage, process, request, updateStatus);
                }
            }
            
            // StageFromDiskAsync returns its partial stage when cancelled, so this check is what
            // stops that stage from being zipped.
            if (process.ExportCanceled)
                return;

            _fileSystem.File.Delete(process.Destination);
            _fileService.ZipFolder(stage, process.Destination);
        }

        /// <summary>
        /// Copies the selected legacy themes out of the active Core snapshot into a
        /// fresh staging directory.
        /// </summary>
        private async Task<string> StageThroughCoreAsync(IReadOnlyCollection<Themes.Theme> themes)
        {
            var target = _fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName);

            if (_fileSystem.Directory.Exists(target))
                _fileSystem.Directory.Delete(target, recursive: true);

            // Duplicate IDs collapse, so IDs A, A, B give two IDs and the export must report two
            // documents.
            var ids    = themes.Select(theme => theme.ID).Distinct().ToArray();
            var export = await _cloudWorkspaceService.ExportLegacyThemeBundleAsync(target, ids);

            // The exception leaves HandleAsync before the delete and zip steps, so the destination
            // is left as it was.
            if (export.DocumentCount != ids.Length)
            {
                throw new System.InvalidOperationException(
                    $"Core staged {export.DocumentCount} of {ids.Length} selected theme(s) in '{export.TargetPath}'.");
            }

            // The ledger is an import-side detail, never part of a shared bundle.
            var ledger = _fileSystem.Path.Combine(export.TargetPath, ".procore");
            if (_fileSystem.Directory.Exists(ledger))
                _fileSystem.Directory.Delete(ledger, recursive: true);

            return export.TargetPath;
        }

        private async Task<string> StageFromDiskAsync(
            IEnumerable<Themes.Theme> themes,
            string stage,
            IExportProcess process,
            IExportRequest request,
            UpdateStatusDelegate updateStatus)
        {
            foreach (var theme in themes)
            {
                if (process.ExportCanceled)
                    return stage;

                request.CurrentItemName = theme.Name;
                await updateStatus(request);

                var themePath   = _fileSystem.Path.Combine(CommonPaths.Themes, theme.Path);
                // Trimming and then re-adding the separator gives one prefix for both "Themes/Foo"
                // and "Themes/Foo/", namely "Themes/Foo/". That prefix matches files inside the
                // folder but not a sibling such as "Themes/FooBar".
                var themeDirPrefix = themePath.TrimEnd(_fileSystem.Path.DirectorySeparatorChar) + _fileSystem.Path.DirectorySeparatorChar;
                var exportPath  = _fileSystem.Path.Combine(stage,       theme.Name);
                var assetsPath  = _fileSystem.Path.Combine(exportPath,  "Assets");

                // If access is not granted, the folder copy is skipped, but the theme's external
                // media are still collected below.
                if (_fileService.WaitForFileAccess(themePath, false, access: System.IO.FileAccess.ReadWrite, delete: true))
                    _fileService.CopyFiles(themePath, exportPath, true);

                var externalFiles = new List<string>();
                foreach (var slide in theme)
                {
                    var media = slide.MediaAction?.FileMedia;

                    // When a slide has no file media this adds a null URL, which NotNull removes
                    // later. Media with ProContentFileProperties are never collected.
                    if (media?.File.RemoteProperties is not Media.Properties.File.ProContentFileProperties)
                        externalFiles.Add(media?.Url);

                    externalFiles.AddRange(slide.Slide.Elements
                                                      .GetTrackedMediaFromElements()
                                                      .OfType<FileMediaBase>()
                                                      .Where(x => x.File.RemoteProperties is not Media.Properties.File.ProContentFileProperties)
                                                      .Select(x => x.Url));
                }

                // Files inside the theme folder already came across with the folder copy, and
                // missing files are skipped. Duplicates are matched ignoring case.
                var files = externalFiles.NotNull()
                                         .Where(x => !x.StartsWith(themeDirPrefix, System.StringComparison.OrdinalIgnoreCase) && _fileSystem.File.Exists(x))
                                         .Distinct(System.StringComparer.OrdinalIgnoreCase)
                                         .ToArray();

                if (files.Length is not 0)
                    _fileSystem.Directory.CreateDirectory(assetsPath);

                // Files are copied by file name alone, so two files with the same name from
                // different folders end up as one asset, and the last one copied wins.
                foreach (var file in files)
                    _fileSystem.File.Copy(file, _fileSystem.Path.Combine(assetsPath, _fileSystem.Path.GetFileName(file)), true);
            }

            return stage;
        }
    }
}
