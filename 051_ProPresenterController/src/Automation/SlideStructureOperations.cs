/*
 * Resolves where a slide should go in a presentation and registers the "presentations.slides.move"
 * operation that moves it there. A request names at most one of an after slide, a before slide or
 * a group. ResolveNativeSlidePlacement turns that choice into four things: an index in the list of
 * every group's cues joined together, a destination group, a neighbor cue and a side. The move
 * handler loads an editable presentation, resolves the placement and returns a preview on dry
 * runs. Otherwise it moves the slide inside a change on the presentation's undo stack, and creates
 * the group first when the named one does not exist.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.Automation;

/// <summary>Moves slides through native presentation commands.</summary>
public sealed class SlideStructureOperations : IAutomationOperations
{
    public sealed record NativeSlidePlacementRequest(string AfterSlideId = null, string BeforeSlideId = null, string Group = null);
    public sealed record NativeSlidePlacement(int Index, CueGroup Group, SlideCue Neighbor, bool Before = false, string NewGroupName = null);

    /// <summary>
    /// Turns a flag into 0 or 1 so the argument check can count how many options were given.
    /// </summary>
    private static int Bool(bool value) => value ? 1 : 0;

    public static NativeSlidePlacement ResolveNativeSlidePlacement(NativeSlidePlacementRequest args, IReadOnlyList<CueGroup> groups)
    {
        // Giving none of the three options is allowed here and falls through to the
        // end-of-presentation case.
        if (Bool(args.AfterSlideId != null) + Bool(args.BeforeSlideId != null) + Bool(args.Group != null) > 1)
            throw new AutomationException("invalid_arguments", "Give only one of after_slide_id, before_slide_id, or group.");
        var cues = groups.SelectMany(group => group.Cues).ToArray();
        if (args.AfterSlideId != null || args.BeforeSlideId != null)
        {
            var before = args.BeforeSlideId != null;
            var neighbor = AutomationArguments.Find(AutomationArguments.RequireText(before ? args.BeforeSlideId : args.AfterSlideId, before ? "before_slide_id" : "after_slide_id"), cues, "slide", cue => cue.ID, cue => cue.Name, true);
            // For after_slide_id the index is one past the neighbor, and for before_slide_id it is
            // the neighbor's own position. For example, with cues [A,B,C], after B gives 2 and
            // before B gives 1.
            return new(Array.IndexOf(cues, neighbor) + Bool(!before), groups.First(group => group.Cues.Contains(neighbor)), neighbor, before);
        }
        var group = AutomationArguments.OptionalText(args.Group);
        if (group != null)
        {
            // Text that parses as a Guid matches only by group ID. Any other text is compared with
            // the trimmed label text, ignoring case.
            var matches = Guid.TryParse(group, out var id)
                ? groups.Where(item => item.ID == id).ToArray()
                : groups.Where(item => string.Equals(item.Label.Text?.Trim(), group, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (matches.Length > 1) throw new AutomationException("conflict", $"More than one group is named {group}; use its ID.");
            // An unknown group name targets the end of the list with a null Group and keeps the
            // name in NewGroupName so the caller can create that group.
            if (matches.Length == 0) return new(cues.Length, null, cues.LastOrDefault(), false, group);
            var matched = matches[0];
            // An existing group places the slide after its last slide, so an empty group offers no
            // neighbor and is refused.
            var matchedLast = matched.Cues.LastOrDefault() ?? throw new AutomationException("conflict", $"The group {group} has no slides to add after.");
            return new(Array.IndexOf(cues, matchedLast) + 1, matched, matchedLast);
        }
        // With no option given, the slide goes after the last cue. In an empty presentation
        // Neighbor is null.
        return new(cues.Length, groups.LastOrDefault(), cues.LastOrDefault());
    }

    /// <summary>
    /// False only when both Group and Neighbor are set and the neighbor is no longer in that group.
    /// </summary>
    public static bool IsNativeSlidePlacementCurrent(NativeSlidePlacement placement)
        => placement?.Group is not { } group || placement.Neighbor is not { } neighbor || group.Cues.Contains(neighbor);

    private readonly AutomationChanges _changes; private readonly AutomationResourceLookup _lookup;
    public SlideStructureOperations(AutomationChanges changes, AutomationResourceLookup lookup) { _changes = changes; _lookup = lookup; }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult("presentations.slides.move", async (SlideMoveArgs args, AutomationNativeContext context) =>
        {
            using var target = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
            var presentation = AutomationPresentations.EditablePresentation(target);
            var cue = AutomationPresentations.FindSlide(args.SlideId, presentation);
            // Unlike the resolver, the handler requires an explicit destination.
            if (args.AfterSlideId == null && args.BeforeSlideId == null && args.Group == null) throw new AutomationException("invalid_arguments", "Give after_slide_id, before_slide_id, or group.");
            var placement = ResolveNativeSlidePlacement(new(args.AfterSlideId, args.BeforeSlideId, args.Group), [.. presentation.ArrangementGroups]);
            // Not checked for a group target, because a group whose last slide is the moved slide
            // resolves to that slide as its own neighbor.
            if (placement.Neighbor == cue && args.Group == null) throw new AutomationException("invalid_arguments", "A slide cannot move next to itself.");
            var current = AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue);
            // A dry run reports the slide's current index and the target group name and changes
            // nothing.
            if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new SlideMovePreview(AutomationPresentations.TargetReference(target), cue.ID.ToString(), current, placement.NewGroupName ?? placement.Group?.Label.Text))));
            // Taking the slide out first shifts later positions down by one. For example, a slide
            // at 0 with placement index 3 ends up at 2.
            var insertion = placement.Index - (current < placement.Index ? 1 : 0);
            CueGroup group = placement.Group;
            // A null group means a new group is needed, so this condition is true and the move
            // runs.
            if (insertion != current || group?.Cues.Contains(cue) != true)
            {
                var neighbor = placement.Neighbor ?? throw new AutomationException("conflict", "The presentation has no destination slide.");
                _changes.Change(presentation.UndoStack, context, () =>
                {
                    // The group is created inside the undoable change, so undoing the move also
                    // removes it.
                    group ??= presentation.ArrangementGroups.InsertArrangementGroupReversibly(presentation.ArrangementGroups.Count, new(placement.NewGroupName ?? string.Empty));
                    presentation.MoveCuesTo([cue], neighbor, placement.Before, false, group, false, presentation.Arrangements.MasterArrangement);
                });
            }
            // The slide's index is looked up again after the move rather than reused from the
            // earlier count.
            return AutomationResult.Success(AutomationPayload.Of(new SlideMoveResult(AutomationPresentations.TargetReference(target), AutomationPresentations.SlideDescription(cue, AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue)), group == null ? null : AutomationPresentations.PresentationGroupDescription(group))));
        });
    }

    internal sealed record SlideMoveArgs(string PresentationId = null, string SlideId = null, string AfterSlideId = null, string BeforeSlideId = null, string Group = null);
    internal sealed record SlideMovePreview(AutomationReference Presentation, string SlideId, int FromIndex, string ToGroup);
    internal sealed record SlideMoveResult(AutomationReference Presentation, AutomationSlideDescription Slide, AutomationPresentationGroupDescription Group);
}
