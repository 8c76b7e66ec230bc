/*
 * Contract taking a media action provider and a target repository; flags choose whether a new
 * repository is created and whether insertion goes before the target.
 */
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;

namespace ProPresenter.ViewModels.Actions;

public interface IMediaActionHandler
{
    (IAction, IActionRepository)
    Execute(
        IMediaActionProvider mediaActionProvider,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool createNewRepo,
        bool insertBefore
    );

    /// <summary>
    /// Grouped variant that returns nothing, unlike the tuple-returning Execute.
    /// </summary>
    void ExecuteWithGrouping(
        IMediaActionProvider mediaActionProvider,
        IActionRepoContainer repoContainer,
        IActionRepository repo,
        bool createNewRepo,
        bool insertBefore
    );
}
