using System.Collections.Generic;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels.Presentation;

/// <summary>
/// Provides action repositories on a presentation cue
/// </summary>
public class PresentationActionRepositoryProvider : IActionRepositoryProvider
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;

    /// <summary>
    /// Initializes an instance of <see cref="PresentationActionRepositoryProvider"/>
    /// </summary>
    /// <param name="factoryProvider"></param>
    /// <param name="transitionDescriptions"></param>
    public PresentationActionRepositoryProvider(
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions)
    {
        _factoryProvider = factoryProvider;
        _transitionDescriptions = transitionDescriptions;
    }

    /// <inheritdoc />
    public IEnumerable<IActionRepository> GenerateRepos(IActionRepository? targetRepo, IEnumerable<IAction> actions)
    {
        // Add all actions to a target Slide Cue, or create one if one doesn't exist
        var repo = targetRepo ?? new SlideCue(_factoryProvider, new SlideAction(new CustomSlide(_factoryProvider, _transitionDescriptions), _transitionDescriptions));

        foreach (var action in actions)
        {
            // Actions the cue cannot take are skipped silently, so the returned repo may hold none
            // of them.
            if (repo.CanReplace(action)) repo.AddAction(action);
        }

        // Exactly one repo is always yielded: the target, or a new slide when there is none.
        yield return repo;
    }
}
