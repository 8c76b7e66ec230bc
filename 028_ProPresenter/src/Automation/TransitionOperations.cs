/*
 * Registers three automation operations: one lists the available transitions and saved favorites,
 * one sets a transition on a whole presentation or on chosen slides, and one sets the transition
 * of a prop's slide. Both setters follow the same order. They resolve the requested transition,
 * locate the target, and build a result describing the change. On a dry run they return that
 * result as a preview without editing anything. Otherwise the edit runs through _changes.Change
 * against the target's undo stack, and the same result is returned.
 */
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.Automation;

public sealed class TransitionOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly IMainLayoutVM _layout;
    private readonly AutomationResourceLookup _lookup;
    private readonly IProPresenterResourceService _resources;
    private readonly AutomationTransitionLookup _transitions;

    internal sealed record TransitionListResult(TransitionDescriptionModel[] Transitions, FavoriteTransitionModel[] Favorites);
    internal sealed record FavoriteTransitionModel(string Id, string Name, TransitionDescriptionModel Transition);
    /// <summary>
    /// A null SlideIds targets the whole presentation; Transition, Duration and Clear are handed
    /// together to the transition lookup.
    /// </summary>
    internal sealed record PresentationTransitionSetArgs(string? PresentationId = null, string[]? SlideIds = null, string? Transition = null, double? Duration = null, bool Clear = false);
    internal sealed record PresentationTransitionResult(AutomationReference Presentation, string Scope, AutomationDifference<TransitionDescriptionModel> Transition);
    /// <summary>
    /// SlidesChanged counts every targeted cue, while SlideIds lists at most the first 50 of them.
    /// </summary>
    internal sealed record SlideTransitionResult(AutomationReference Presentation, string Scope, TransitionDescriptionModel Transition, int SlidesChanged, string[] SlideIds, int SlidesThatHadOwnTransition);
    internal sealed record PropTransitionSetArgs(string? Id = null, string? Transition = null, double? Duration = null, bool Clear = false);
    internal sealed record PropTransitionResult(AutomationPropDescription Prop, AutomationDifference<TransitionDescriptionModel> Transition);

    public TransitionOperations(AutomationChanges changes, IMainLayoutVM layout, AutomationResourceLookup lookup, IProPresenterResourceService resources, AutomationTransitionLookup transitions)
    {
        _changes = changes;
        _layout = layout;
        _lookup = lookup;
        _resources = resources;
        _transitions = transitions;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        // Descriptions are sorted by Category, then by DisplayName; favorites keep the order of
        // the resource service and take their Id from the preset's ID.
        registry.Add("transitions.list", _ => new TransitionListResult(_layout.OutputController.AllTransitionDescriptions.OrderBy(item => item.Category).ThenBy(item => item.DisplayName).Select(item => AutomationTransitions.TransitionDescription(new TransitionParameters(item))).ToArray(), _resources.Transitions.FavoriteTransitions.Select(favorite => new FavoriteTransitionModel(favorite.Preset.ID.ToString(), favorite.Preset.Name, AutomationTransitions.TransitionDescription(favorite.LoadParameters()))).ToArray()));
        registry.AddResult<PresentationTransitionSetArgs>("presentations.transition.set", async (args, context) =>
        {
            // The resolved transition can be null, and the code below treats null as clearing the
            // transition.
            var transition = _transitions.RequestedTransition(new TransitionRequest(args.Transition, args.Duration, args.Clear));
            // The document is disposed when the handler returns, which is after the change below
            // has run.
            using var document = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
            var presentation = AutomationPresentations.EditablePresentation(document);
            var cues = args.SlideIds is null ? null : AutomationTransitions.SlideTargets(args.SlideIds, presentation);
            // Any targeted cue without a slide rejects the whole request before anything is
            // edited, so no slide is ever half-updated.
            if (cues?.Any(cue => cue.SlideAction?.Slide is null) == true)
                throw new AutomationException("invalid_arguments", "One of the cues has no slide.");
            // Example: 120 targeted slides, 30 of which had their own transition, report
            // SlidesChanged 120, 50 ids and SlidesThatHadOwnTransition 30. A presentation-wide
            // edit instead reports the old and new descriptions as a difference.
            var result = cues is null
                ? ResultOrPreview(new PresentationTransitionResult(AutomationPresentations.TargetReference(document), "presentation", AutomationArguments.DifferenceOf(AutomationTransitions.TransitionDescription(presentation.SelectedTransition), AutomationTransitions.TransitionDescription(transition))), context.DryRun)
                : ResultOrPreview(new SlideTransitionResult(AutomationPresentations.TargetReference(document), "slides", AutomationTransitions.TransitionDescription(transition), cues.Length, cues.Take(50).Select(cue => cue.ID.ToString()).ToArray(), cues.Count(cue => cue.SlideAction?.Slide.SelectedTransition is not null)), context.DryRun);
            // Returning here keeps dry runs away from the undo stack and the document.
            if (context.DryRun) return result;
            _changes.Change(presentation.UndoStack, context, () =>
            {
                if (cues is null)
                    presentation.SelectedTransition = transition;
                else
                    foreach (var slideAction in cues.Select(cue => cue.SlideAction))
                        if (slideAction is not null)
                            slideAction.Slide.SelectedTransition = transition is null ? null : (TransitionParameters)new TransitionParameters(transition.TransitionDescription).CopyFrom(transition);
            });
            return result;
        });
        registry.AddResult<PropTransitionSetArgs>("props.transition.set", (args, context) =>
        {
            var transition = _transitions.RequestedTransition(new TransitionRequest(args.Transition, args.Duration, args.Clear));
            var (group, cue) = _lookup.FindProp(args.Id);
            // Binds the prop's slide or stops with an error when the cue has no slide.
            if (cue.SlideAction?.Slide is not { } slide)
                throw new AutomationException("invalid_arguments", "The prop has no slide.");
            var result = new PropTransitionResult(PropOperations.PropDescription(group, cue), AutomationArguments.DifferenceOf(AutomationTransitions.TransitionDescription(slide.SelectedTransition), AutomationTransitions.TransitionDescription(transition)));
            if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
            // The edit is recorded on the group's undo stack, and the resolved instance is
            // assigned without a copy.
            _changes.Change(group.UndoStack, context, () => slide.SelectedTransition = transition);
            return AutomationResult.Success(AutomationPayload.Of(result));
        });
    }

    /// <summary>
    /// Dry runs wrap the value with PreviewOf, so callers can tell a preview apart from an applied
    /// change.
    /// </summary>
    private static AutomationResult ResultOrPreview<T>(T value, bool dryRun)
        => dryRun ? AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(value))) : AutomationResult.Success(AutomationPayload.Of(value));
}
