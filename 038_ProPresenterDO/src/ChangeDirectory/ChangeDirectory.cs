/*
 * Resolves a workspace folder as a relative path under the common base path, and lets callers
 * react when the user changes directory by registering a listener with the change-directory
 * prompt. It also declares two activation records, each carrying a local id and a callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.ChangeDirectory
{
    public sealed record LocalCopyActivation(
        Guid SourceLocalId,
        Action<IReadOnlyList<Pro.CoreApplication.Workspace.LegacyWorkspaceImportDiagnostic>> ReportDiagnostics,
        CancellationToken CancellationToken = default) : WorkspaceActivation;

    public sealed record StartFreshActivation(
        Guid MigratedLocalId,
        Action<Pro.CoreApplication.Workspace.StartedFresh> ReportStarted) : WorkspaceActivation;

    public class WorkspacePathProvider : Pro.DO.IWorkspacePathProvider
    {
        private string _relativePath;
        private IChangeDirectoryPrompt _changeDirectoryPrompt;

        public WorkspacePathProvider(string relativePath, IChangeDirectoryPrompt changeDirectoryPrompt)
        {
            _relativePath = relativePath;
            _changeDirectoryPrompt = changeDirectoryPrompt;
        }

        /// <summary>
        /// Rebuilt on every read, so it picks up any change to the base path.
        /// </summary>
        public string Current => Path.Combine(CommonPaths.Base, _relativePath);

        public IDisposable RegisterChange(Func<Task> prepareSwitchAsync, Action<string> setupNewFolder)
        {
            // The lambda reads Current only when the listener invokes it, so setupNewFolder gets
            // the path as it stands at that moment rather than at registration.
            return _changeDirectoryPrompt.RegisterDelegate(
                new ChangeDirectoryListener(prepareSwitchAsync, () => setupNewFolder(Current))
            );
        }
    }
}
