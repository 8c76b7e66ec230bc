/*
 * Contracts for switching the active workspace: a process started with Start reports progress by
 * migration phase and ends with a WorkspaceChangeOutcome, which is exposed both through the
 * Completed event and through the Completion task.
 */
using System;
using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.ChangeDirectory
{
    public enum WorkspaceChangeOutcome
    {
        Activated, ActivatedIncomplete, Restored, Failed,
    Synchronized,
    }

    public enum WorkspaceMigrationPhase
    {
        Preparing, Migrating, Downloading, Converting, Finalizing, Complete,
    EncryptingDocuments,
    CloudImages,
    }

    public interface IChangeDirectoryProcess
    {
        IWorkspace NewWorkspace { get; }
        IWorkspace OldWorkspace { get; }
        event Action<IChangeDirectoryProcess> Started;
        event Action<WorkspaceMigrationProgress> MigrationProgressChanged;
        event Action<(IChangeDirectoryProcess Process, WorkspaceChangeOutcome Outcome)> Completed;
        void Start();
        Task<WorkspaceChangeOutcome> Completion { get; }
    }

    /// <summary>
    /// Listeners register through RegisterDelegate, which returns an IDisposable tied to that
    /// registration.
    /// </summary>
    public interface IChangeDirectoryPrompt
    {
        IDisposable RegisterDelegate(ChangeDirectoryListener listener);
        Task PrepareChangeAsync();
        void CompleteChange();
    }
}
