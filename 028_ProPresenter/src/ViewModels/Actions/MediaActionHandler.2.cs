using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using Pro.DO.Transitions;
using System.Linq;
using ProPresenter.ViewModels.Presentation;

using ProPresenterTriggers = Pro.DO.Triggering;
using Reversibility = Pro.DO.Reversibility;
using Transitions = Pro.DO.Transitions;

namespace ProPresenter.ViewModels.Actions;
public class MediaActionHandler: IMediaActionHandler
{
  private readonly IActionRepositoryProvider _provider;
  private readonly IActionRepositoryGroupStrategy _groupStategy;

  public MediaActionHandler(IActionRepositoryProvider provider, IActionRepositoryGroupStrategy groupStrategy)
  {
    _provider = provider;
    _groupStategy = groupStrategy;
  }

  /// <summary>
  /// Returns (null, null) when the provider yields no actions, and no undo commit is opened.
  /// </summary>
  public (ProPresenterTriggers.IAction, IActionRepository) Execute(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore)
  {
    var actions = mediaActionProvider.GetActions().ToArray();
    // A drop outside the list or with no target repository creates new cues; otherwise the actions
    // go into the target.
    var shouldInsert = droppedOutside || repo is null;

    if (actions.Length == 0)
    {
      return (null, null);
    }

    // The undo label depends on the path: creating media cues when inserting, recording takes when
    // adding to a repository.
    if (shouldInsert)
      repoContainer.UndoStack?.BeginCommit(UndoActionTypes.AddMediaItem.ToAction());
    else
      repoContainer.UndoStack?.BeginCommit(Reversibility.UndoActionTypes.RecordingTakes.ToAction());

    IActionRepository[] repos;
    // EndCommit in finally closes the commit even if generation or insertion throws, so the undo
    // stack never stays open.
    try
    {
      // A null repository tells the provider to build new repositories instead of filling an
      // existing one.
      repos = _provider.GenerateRepos(shouldInsert ? null : repo, actions).ToArray();

      if (shouldInsert)
        repoContainer.Insert(repos, repo, droppedBefore);
    }
    finally
    {
      repoContainer.UndoStack?.EndCommit();
    }

    return (actions.FirstOrDefault(), repos.FirstOrDefault());
  }

  /// <summary>
  /// When inserting, the provider's actions are taken group by group; each group is inserted
  /// after the previous one and assigned to its named group by the group strategy.
  /// Otherwise the actions are added to the given Action Repository.
  /// </summary>
  public void ExecuteWithGrouping(
      IMediaActionProvider mediaActionProvider,
      IActionRepoContainer repoContainer,
      IActionRepository repo,
      bool droppedOutside,
      bool droppedBefore)
  {
    var shouldInsert = droppedOutside || repo is null;
    var groupedActions = System.Array.Empty<(string, MediaAction[])>();
    var actions = System.Array.Empty<MediaAction>();
    if (shouldInsert)
    {
      groupedActions = mediaActionProvider
          .GetGroupedActions()
          .Select(g => (g.Item1, g.Item2.ToArray()))
          .ToArray();

      // Empty groups alone count as nothing to insert, so no empty undo commit is recorded.
      if (groupedActions.All(g => g.Item2.Length == 0))
      {
        return;
      }
    }
    else
    {
      actions = mediaActionProvider.GetActions().ToArray();
      if (actions.Length == 0)
      {
        return;
      }
    }

    repoContainer.UndoStack?.BeginCommit(UndoActionTypes.AddMediaItem.ToAction());
    try
    {
      if (shouldInsert)
      {
        foreach ((string groupName, MediaAction[] action) in groupedActions)
        {
          var repos = _provider.GenerateRepos(null, action).ToArray();
          repoContainer.Insert(repos, repo, droppedBefore);
          _groupStategy?.AssignGroup(repoContainer, groupName, repos);
          // Each group goes after the last one inserted, so the groups keep their order; for
          // groups A then B the order is A's cues, then B's. droppedBefore applies only to the
          // first insert.
          repo = repos.LastOrDefault();
          droppedBefore = false;
        }
      }
      else
      {
        // Enumerating is what makes the provider add the actions; the results are not needed.
        foreach (var _ in _provider.GenerateRepos(repo, actions))
        {
          // nothing here
        }
      }
    }
    finally
    {
      repoContainer.UndoStack?.EndCommit();
    }
  }
}
