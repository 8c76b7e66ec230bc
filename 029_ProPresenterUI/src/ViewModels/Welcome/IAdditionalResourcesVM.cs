/*
 * Welcome-page contract with commands for tutorials, user group, knowledge base and blog links,
 * plus an awaitable workspace download and its busy flag.
 */
using CommunityToolkit.Mvvm.Input;
using System.Threading.Tasks;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IAdditionalResourcesVM
{
    bool IsDownloadingWorkspace { get; }

    IRelayCommand TutorialsCommand { get; }
    IRelayCommand UserGroupCommand { get; }
    IRelayCommand KnowledgeBaseCommand { get; }
    IRelayCommand BlogCommand { get; }

    Task DownloadWorkspaceAsync(IWorkspaceInfo workspaceInfo);
}
