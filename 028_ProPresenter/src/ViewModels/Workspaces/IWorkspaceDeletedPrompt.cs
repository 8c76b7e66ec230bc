/*
 * Tells the user that the named workspace was deleted.
 */
namespace ProPresenter.ViewModels.Workspaces;

public interface IWorkspaceDeletedPrompt
{
    void Show(string workspaceName);
}
