/*
 * Exports one presentation into a fresh temporary folder through the cloud workspace service and
 * wraps the resulting .pro file in a StagedPresentation. Each call gets its own GUID-named
 * subfolder under a shared export folder, and that subfolder is deleted if the export or the file
 * lookup fails.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export
{
    internal sealed class CorePresentationStage
    {
        private const string StageFolderName = "PresentationExport";

        private readonly IFileSystem _fileSystem;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;

        public CorePresentationStage(IFileSystem fileSystem, ICloudWorkspaceService cloudWorkspaceService)
            : base()
        {
            _fileSystem = fileSystem;
            _cloudWorkspaceService = cloudWorkspaceService;
        }

        public bool CoreOwnsPresentationFiles
        {
            // Reads the workspace service's setting on each access; nothing is cached here.
            get => _cloudWorkspaceService.UsesCoreSnapshotPersistence;
        }

        public async Task<StagedPresentation> StageAsync(IPresentation document)
        {
            // The shared parent folder is created first so the service can write into a new child
            // folder beneath it.
            _fileSystem.Directory.CreateDirectory(_fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName));

            // A new GUID per call keeps repeated stages from sharing a folder.
            var stagePath = _fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName, Guid.NewGuid().ToString());
            try
            {
                // Only this document's ID is passed; the first .pro file found anywhere under the
                // export's target path is used, and finding none throws.
                var export = await _cloudWorkspaceService.ExportLegacyPresentationBundleAsync(stagePath, [document.ID]);

                return new StagedPresentation(_fileSystem,
                                              stagePath,
                                              _fileSystem.Directory.EnumerateFiles(export.TargetPath, "*.pro", SearchOption.AllDirectories)
                                                                   .FirstOrDefault(static file => file.EndsWith(".pro",
                                                                                                                StringComparison.OrdinalIgnoreCase))
                                          ?? throw new InvalidOperationException($"Core reported {export.DocumentCount} exported document(s) for '{document.Name}' but staged no .pro file in '{export.TargetPath}'."));
            }
            catch
            {
                // Any failure, including the missing-file exception above, removes the partial
                // stage folder before the original exception is rethrown.
                StagedPresentation.Delete(_fileSystem, stagePath);

                throw;
            }
        }
    }
}
