using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.DO.Transitions;

namespace ProPresenter.ViewModels.Presentation;

/// <summary>
/// In-memory rules for dragging media cues onto a presentation's slides:
/// bringing in a media cue's non-slide actions, splitting them into their own
/// slides, and keeping a copy's thumbnail.
/// </summary>
public static class PlaylistCueSlideDrop
{
    /// <summary>
    /// Applies the media cues' non-slide actions to <paramref name="presentation"/>,
    /// either the first cue's onto the existing <paramref name="target"/> cue or, when there
    /// is no target or the drop fell outside it, each as its own slide inserted beside the target.
    /// </summary>
    public static void Apply(IEnumerable<MediaCue> cues, CustomPresentation? presentation, SlideCue? target,
        bool droppedBefore, bool droppedOutside, IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions)
    {
        // Cues with nothing beyond their slide action are dropped here; with none left, or no
        // presentation, the drop changes nothing.
        var actions = cues.Where(c => c.HasNonSlideAction).ToList();
        if (actions.Count == 0 || presentation is null) return;

        // A drop onto the target merges only the first qualifying cue; any further cues are
        // ignored on this path.
        if (target is not null && !droppedOutside)
        {
            var newActions = target.AppendCopiesOfNonSlideActions(actions[0]);
            // The copies keep the source cue's cached thumbnail, so they show an image without
            // regenerating one.
            MediaCue.CopyCachedThumbnail(actions[0], newActions);
            return;
        }

        var newSlides = new List<SlideCue>();
        foreach (var action in actions)
        {
            // Each cue gets a fresh slide with an empty custom slide, built the same way as the
            // repository providers do.
            var slideCue = new SlideCue(factoryProvider, new SlideAction(new CustomSlide(factoryProvider, transitionDescriptions), transitionDescriptions));
            var newActions = slideCue.AppendCopiesOfNonSlideActions(action);
            // A cue whose actions produce no copies adds no empty slide.
            if (newActions.Count == 0) continue;

            MediaCue.CopyCachedThumbnail(action, newActions);

            // Name the new slide after the cue; fall back to the name of its first
            // copied media action.
            var actionLabel = !string.IsNullOrEmpty(action.Name)
                ? action.Name
                : newActions.OfType<MediaAction>().FirstOrDefault()?.Name;
            // A slide with no usable name keeps its default label rather than getting an empty
            // one.
            if (!string.IsNullOrEmpty(actionLabel) && slideCue.SlideAction is not null)
            {
                slideCue.SlideAction.Label = new ActionLabel(actionLabel);
            }

            newSlides.Add(slideCue);
        }
        // Skipping the insert when every cue was dropped leaves the presentation untouched.
        if (newSlides.Count == 0) return;

        // All new slides go in as one batch beside the target, before or after it per
        // droppedBefore.
        presentation.InsertCues(newSlides, target, arrangement: null, droppedBefore);
    }

    /// <summary>
    /// Whether a media cue also carries more than its media: any action that is neither
    /// the slide action nor a <see cref="MediaAction"/>, or more than one media action.
    /// </summary>
    public static bool CarriesMoreThanItsMedia(MediaCue cue) =>
        cue.Actions.Count(a => a.ActionType != ActionType.Slide && a is not MediaAction) > 0
        || cue.Actions.OfType<MediaAction>().Count() > 1;

    /// <summary>
    /// Hands a source media cue's cached thumbnail to a copy of its media action.
    /// </summary>
    public static void RememberThumbnail(MediaCue? source, MediaAction copy) =>
        MediaCue.CopyCachedThumbnail(source, [copy]);
}
