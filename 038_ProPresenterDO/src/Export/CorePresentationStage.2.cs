/*
 * Stages one presentation as a legacy .pro file in a per-document temp folder by having the cloud
 * workspace service export it. StageAsync first clears any earlier stage for the same document ID
 * and then has the workspace export into that folder. It returns the first .pro file found
 * anywhere under the reported target path. Delete removes the same folder, and StagePath is the
 * single place both derive it from.
 */
using System.IO;
using System.Linq;
using System.IO.Abstractions;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export
{
    internal sealed class CorePresentationStage
    {
        private const string StageFolderName = "PresentationExport";

        private readonly IFileSystem _fileSystem;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;

        public CorePresentationStage(IFileSystem fileSystem, ICloudWorkspaceService cloudWorkspaceService)
        {
            _fileSystem = fileSystem;
            _cloudWorkspaceService = cloudWorkspaceService;
        }

        /// <summary>
        /// Reports the workspace service's UsesCoreSnapshotPersistence flag and keeps no state of
        /// its own.
        /// </summary>
        public bool CoreOwnsPresentationFiles => _cloudWorkspaceService.UsesCoreSnapshotPersistence;

        public async Task<string> StageAsync(IPresentation document)
        {
            // Clearing first keeps files from an earlier stage of the same document from being
            // found by the search below.
            Delete(document);
            // Creates only the shared parent folder; the per-document folder is left for the
            // export call.
            _fileSystem.Directory.CreateDirectory(_fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName));

            var result = await _cloudWorkspaceService.ExportLegacyPresentationBundleAsync(
                StagePath(document),
                new[] { document.ID });

            // The EndsWith check keeps only names that end exactly in .pro. If the export produced
            // none, it throws with Core's reported document count, even when that count is
            // nonzero.
            return _fileSystem.Directory.EnumerateFiles(result.TargetPath, "*.pro", SearchOption.AllDirectories)
                .FirstOrDefault(file => file.EndsWith(".pro", StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException(
                    $"Core reported {result.DocumentCount} exported document(s) for '{document.Name}' but staged no .pro file in '{result.TargetPath}'.");
        }

        public void Delete(IPresentation document)
        {
            var path = StagePath(document);
            if(_fileSystem.Directory.Exists(path))
                _fileSystem.Directory.Delete(path, recursive: true);
        }

        /// <summary>
        /// Builds Temp/PresentationExport/{document ID}, so each document gets its own folder and a
        /// restage of the same document reuses it.
        /// </summary>
        private string StagePath(IPresentation document)
        {
            return _fileSystem.Path.Combine(CommonPaths.Temp, StageFolderName, document.ID.ToString());
        }
    }
}
