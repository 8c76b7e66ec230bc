/*
 * Connects onboarding to the core application for workspaces. It lists local legacy workspaces
 * from the pending legacy registry, passing Directory.Exists to that listing, and records the
 * chosen path. MeasureAsync starts the core's linked-media measurement, then walks the folder on
 * the thread pool. It hands back the modification date together with a still-pending size.
 * CloudAsync maps the core's cloud listing into onboarding records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Media;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding
{
    /// <summary>Real-app workspace listing, selection and measuring for <see cref="UnifiedOnboarding"/>.</summary>
    public sealed class UnifiedOnboardingWorkspaces : IUnifiedOnboardingWorkspaces
    {
        private readonly ICoreApplication _coreApplication;
        private readonly IManageMediaAutoMaticallyProvider _manageMedia;

        public UnifiedOnboardingWorkspaces(ICoreApplication coreApplication, IManageMediaAutoMaticallyProvider manageMedia)
        {
            _coreApplication = coreApplication;
            _manageMedia = manageMedia;
        }

        /// <summary>
        /// The list is recomputed on every read: the registry is queried again and a new array is
        /// built each time.
        /// </summary>
        public IReadOnlyList<UnifiedOnboardingLocalWorkspace> All
            => LegacyWorkspaceMigration.LocalWorkspaces(CommonPaths.PendingLegacyRegistry, Directory.Exists)
                .Select(entry => new UnifiedOnboardingLocalWorkspace(entry.Name, entry.Path))
                .ToArray();

        public void Select(string path) => CommonPaths.SelectLegacyWorkspace(path);

        public async Task<(Task<long?> LinkedMediaBytes, DateTime? Modified)> MeasureAsync(string path)
        {
            // Start the linked-media total first so it runs alongside the folder walk.
            Task<long?> linkedMedia = _coreApplication.MeasureLegacyWorkspaceLinkedMediaAsync(path, _manageMedia.ManageMediaAutomatically);

            // The recursive walk runs on the thread pool, which keeps the caller's thread free.
            var (folderBytes, modified) = await Task.Run(() => MeasureFolder(path));
            // The size task is returned without awaiting it, so callers get the modification date
            // as soon as the walk finishes.
            return (LinkedMediaBytes(), modified);

            // Without a linked-media total the size stays unknown.
            async Task<long?> LinkedMediaBytes() => await linkedMedia is { } bytes ? folderBytes + bytes : null;
        }

        private static (long Bytes, DateTime? Modified) MeasureFolder(string path)
        {
            long bytes = 0;
            DateTime? modified = null;
            // Files in all subdirectories are counted, and inaccessible entries are skipped. An
            // empty folder yields (0, null).
            foreach (FileInfo file in new DirectoryInfo(path).EnumerateFiles("*", new EnumerationOptions { RecurseSubdirectories = true, IgnoreInaccessible = true }))
            {
                bytes += file.Length;
                // The newest UTC write time of any file becomes the workspace's modified time.
                if (modified == null || file.LastWriteTimeUtc > modified.Value)
                {
                    modified = file.LastWriteTimeUtc;
                }
            }

            return (bytes, modified);
        }

        /// <summary>
        /// A null listing from the core stays null here; otherwise every entry is mapped into the
        /// array.
        /// </summary>
        public async Task<IReadOnlyList<UnifiedOnboardingCloudWorkspace>?> CloudAsync()
            => (await _coreApplication.ListLaunchCloudWorkspacesAsync())?
            .Select(workspace => new UnifiedOnboardingCloudWorkspace(workspace.CloudId, workspace.Name, workspace.Modified, workspace.Size))
            .ToArray();
    }
}
