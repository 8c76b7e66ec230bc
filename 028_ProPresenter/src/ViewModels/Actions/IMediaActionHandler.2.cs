/*
 * Declares placing media actions from a provider into a repository container; Execute returns the
 * action and repository, while ExecuteWithGrouping takes identical arguments and returns nothing.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO;

namespace ProPresenter.ViewModels.Actions
{
	public interface IMediaActionHandler
	{
		(IAction, IActionRepository) Execute(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool createNewRepo, bool insertBefore);

		void ExecuteWithGrouping(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool createNewRepo, bool insertBefore);
	}
}
