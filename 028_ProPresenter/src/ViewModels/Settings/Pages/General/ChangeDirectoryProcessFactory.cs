/*
 * Creates the change-directory processes that ChangeWorkspaceHandler starts and watches. Both
 * factory methods build a new ChangeDirectoryProcess for each call from the same five services
 * given to the constructor. They differ only in the last argument: the plain method passes null,
 * and the activating method passes the caller's WorkspaceActivation.
 */
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;
using Pro.Common.Background;
using Pro.Common.Dispatcher;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    public class ChangeDirectoryProcessFactory : IChangeDirectoryProcessFactory
    {
        /// <summary>
        /// All five services are stored as given and handed to every process this factory creates,
        /// so those processes share the same dispatcher, scheduler, executor, orchestrator and
        /// prompt.
        /// </summary>
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IUiScheduler _uiScheduler;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
        private readonly IChangeDirectoryPrompt _changeDirectoryPrompt;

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

        /// <summary>
        /// Used by the handler whenever no activation comes with the change, which makes the
        /// handler turn a throwing process into a false result.
        /// </summary>
        public IChangeDirectoryProcess CreateChangeDirectoryProcess(IWorkspace oldWorkspace, IWorkspace newWorkspace)
        {
            return new ChangeDirectoryProcess(newWorkspace,
                                              oldWorkspace,
                                              _uiDispatcher,
                                              _uiScheduler,
                                              _asyncExecutor,
                                              _workspaceDocumentOrchestrator,
                                              _changeDirectoryPrompt,
                                              null);
        }

        /// <summary>
        /// Used by the handler for remote, local-copy and start-fresh changes; the handler lets
        /// exceptions from these processes reach its caller.
        /// </summary>
        public IChangeDirectoryProcess CreateActivatingChangeDirectoryProcess(IWorkspace oldWorkspace,
                                                                             IWorkspace newWorkspace,
                                                                             WorkspaceActivation activation)
        {
            return new ChangeDirectoryProcess(newWorkspace,
                                              oldWorkspace,
                                              _uiDispatcher,
                                              _uiScheduler,
                                              _asyncExecutor,
                                              _workspaceDocumentOrchestrator,
                                              _changeDirectoryPrompt,
                                              activation);
        }
    }
}
