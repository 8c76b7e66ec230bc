/*
 * Declares how a sequence of actions, given a target repository, becomes a sequence of action
 * repositories.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ActionData;
using System.Collections.Generic;
using Pro.Common;
using ProPresenter.DO;

namespace ProPresenter.ViewModels.Actions
{
	public interface IActionRepositoryProvider
	{
		IEnumerable<IActionRepository> GenerateRepos(IActionRepository targetRepo, IEnumerable<IAction> actions);
	}

}
