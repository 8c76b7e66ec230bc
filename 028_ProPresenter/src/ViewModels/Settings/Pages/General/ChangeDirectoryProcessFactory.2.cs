/*
 * Builds change-directory processes for workspace switches, handing each one the same five shared
 * services it received at construction. The two create methods differ in a single way: the plain
 * one passes a null activation, and the activating one passes the caller's activation through.
 */
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    /// <summary>
    /// Real <see cref="IChangeDirectoryProcessFactory"/>: each process built here shares the same
    /// dispatcher, scheduler, executor, orchestrator and prompt.
    /// </summary>
    public class ChangeDirectoryProcessFactory : IChangeDirectoryProcessFactory
    {
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IUiScheduler _uiScheduler;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
        private readonly IChangeDirectoryPrompt _changeDirectoryPrompt;

        /// <summary>
        /// Only stores the given services; every process later created here gets these same
        /// instances.
        /// </summary>
        public ChangeDirectoryProcessFactory(
            IUiDispatcher uiDispatcher,
            IUiScheduler uiScheduler,
            IAsyncExecutor asyncExecutor,
            IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
            IChangeDirectoryPrompt changeDirectoryPrompt)
        {
            _uiDispatcher = uiDispatcher;
            _uiScheduler = uiScheduler;
            _asyncExecutor = asyncExecutor;
            _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
            _changeDirectoryPrompt = changeDirectoryPrompt;
        }

        public IChangeDirectoryProcess CreateChangeDirectoryProcess(IWorkspace oldWorkspace, IWorkspace newWorkspace)
        {
            // The new workspace is passed before the old one, the reverse of this method's own
            // parameter order, and the final argument is a null activation.
            return new ChangeDirectoryProcess(newWorkspace, oldWorkspace, _uiDispatcher, _uiScheduler, _asyncExecutor, _workspaceDocumentOrchestrator, _changeDirectoryPrompt, null);
        }

        public IChangeDirectoryProcess CreateActivatingChangeDirectoryProcess(IWorkspace oldWorkspace, IWorkspace newWorkspace, WorkspaceActivation activation)
        {
            // Same argument order as the plain variant, with the caller's activation as the final
            // argument.
            return new ChangeDirectoryProcess(newWorkspace, oldWorkspace, _uiDispatcher, _uiScheduler, _asyncExecutor, _workspaceDocumentOrchestrator, _changeDirectoryPrompt, activation);
        }
    }
}
