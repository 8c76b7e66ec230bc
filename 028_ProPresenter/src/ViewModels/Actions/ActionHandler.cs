/*
 * Places dropped actions either into the target repository or into new repositories inserted into
 * the container next to it.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Playlists;
using System.Linq;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using ProPresenter.DO.Media;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.Actions;

public class ActionHandler : IActionHandler
{
	private readonly IActionRepositoryProvider _provider;

	public ActionHandler(IActionRepositoryProvider provider)
	{
		_provider = provider;
	}

	/// <summary>
	/// Adds the dropped actions, inserting new repositories when dropped outside or without a target repository.
	/// </summary>
	public IAction Execute(
		IEnumerable<IAction> actions,
		IActionRepoContainer repoContainer,
		IActionRepository repo,
		bool droppedBefore,
		bool droppedOutside,
		out IActionRepository placement)
	{
		placement = repo;
		// Null or empty input returns null and leaves placement as repo.
		if (actions == null || !actions.Any())
		{
			return null;
		}

		// A missing target also forces new repositories: GenerateRepos then gets null, and the
		// first generated repository becomes the placement.
		var newRepo = droppedOutside || repo is null;

		var actionsRepos = _provider
			.GenerateRepos(newRepo ? null : repo, actions)
			.ToArray();

		if (newRepo)
		{
			repoContainer.Insert(actionsRepos, repo, droppedBefore);
			placement = actionsRepos.FirstOrDefault();
		}

		// The returned action is the last one of the input.
		return actions.LastOrDefault();
	}
}
