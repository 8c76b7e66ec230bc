/*
 * Turns dropped actions into slide cues for a presentation. With no slide-cue target, each action
 * gets a newly built slide with its own custom slide. With a target, only the last action is added
 * to it. After each add, the slide's label may be renamed after the dropped media, and the cues
 * are yielded lazily, one per action handled.
 */
namespace ProPresenter.ViewModels.Presentation;

using ProPresenter.DO.Slide.Custom;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using ProPresenter.ViewModels.Actions;

/// <summary>
/// Provides action repositories on a presentation cue
/// </summary>
public class PresentationMediaActionRepositoryProvider : IActionRepositoryProvider
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    /// <summary>
    /// Transition descriptions used for every slide action and custom slide this provider builds.
    /// </summary>
    private readonly ITransitionDescriptionCollection _transitioNDescriptions;

    /// <summary>
    /// Initializes an instance of <see cref="PresentationMediaActionRepositoryProvider"/>
    /// </summary>
    /// <param name="factoryProvider"></param>
    /// <param name="transitionDescriptions"></param>
    public PresentationMediaActionRepositoryProvider(
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions)
    {
        _factoryProvider = factoryProvider;
        _transitioNDescriptions = transitionDescriptions;
    }
    
    /// <inheritdoc />
    public IEnumerable<IActionRepository> GenerateRepos(IActionRepository? targetRepo, IEnumerable<IAction> actions)
    {
        // Without a target each dropped action gets its own new slide; with a target,
        // only the last dropped action goes onto it.
        var targetCue = targetRepo as SlideCue;
        // A target repository that is not a SlideCue counts as no target, so new slides are built.
        // The query is lazy, so each new cue is created only when the loop reaches its action.
        var pairs = targetCue is null
            ? actions.Select(a => (Cue: CreateSlideCue(), Action: a))
            : actions.TakeLast(1).Select(a => (Cue: targetCue, Action: a));

        foreach (var (cue, action) in pairs)
        {
            // An action the cue cannot replace is not added, but the cue is still passed to
            // UpdateLabel and returned.
            if (cue.CanReplace(action)) cue.AddAction(action, true);
            // Runs after the add, so the media actions it inspects include the one just added.
            UpdateLabel(cue, action);
            yield return cue;
        }
    }

    private SlideCue CreateSlideCue() =>
        new(_factoryProvider, new SlideAction(new CustomSlide(_factoryProvider, _transitioNDescriptions), _transitioNDescriptions));

    private static void UpdateLabel(IActionRepository repo, IAction action)
    {
        if (repo is not SlideCue targetCue) return;

        if (action is MediaAction media)
        {
            var mediaActions = targetCue.Actions.OfType<MediaAction>();
            // An empty or missing label takes the dropped media's name. If the label is non-empty,
            // it is replaced only when it equals the name of a media action on the cue, so a label
            // that matches no media name is kept.
            if (string.IsNullOrEmpty(targetCue.SlideAction?.Label?.Text))
            {
                targetCue.SlideAction.ThrowWhenNull().Label = new Pro.DO.Label.ActionLabel(media.Name);
            }
            else if (mediaActions.Any(a => a.Name == targetCue.SlideAction?.Label?.Text))
            {
                // Check if we have the same type
                if (media.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.PDF) ||
                    (media.Media.MediaType == MediaType.Slide &&
                     mediaActions.Where(a => a.Media.MediaType.IsAnyOf(MediaType.Slide)).Any(a => a.Name == targetCue.SlideAction?.Label?.Text)))
                {

                    targetCue.SlideAction.ThrowWhenNull().Label = new Pro.DO.Label.ActionLabel(media.Name);
                }
            }
        }
    }
}
