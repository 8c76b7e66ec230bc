/*
 * Registers four automation operations that edit a presentation's groups and arrangements:
 * updating a group's name or color, and creating, updating and deleting arrangements. Each handler
 * opens the target presentation for editing, checks its arguments and builds a changes or
 * description record. On a dry run it returns that record as a preview and changes nothing.
 * Otherwise the edit runs inside _changes.Change against the presentation's undo stack, and the
 * result reports the presentation plus the affected object. Group names and IDs are resolved
 * through FindPresentationGroup, and every change of the active arrangement goes through
 * SelectArrangement, which records its own undo step.
 */
using ProPresenter.Controller.Automation;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Documents;
using Pro.DO.Label;
using ProPresenter.DO.Presentation;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace ProPresenter.Automation;

/// <summary>
/// The handlers exist only as lambdas passed to the registry, so none of these operations is
/// reachable until Register has been called.
/// </summary>
public sealed class ArrangementOperations : IAutomationOperations
{
    /// <summary>
    /// _behaviors is used only to parse the optional color, _lookup opens the presentation
    /// document, and _changes wraps every mutation together with the undo stack and context.
    /// </summary>
    private readonly AutomationBehaviors _behaviors;
    private readonly AutomationChanges _changes;
    private readonly AutomationResourceLookup _lookup;

    public ArrangementOperations(AutomationBehaviors behaviors, AutomationChanges changes, AutomationResourceLookup lookup)
    {
        _behaviors = behaviors;
        _changes = changes;
        _lookup = lookup;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<GroupUpdateArgs>(
            "presentations.groups.update",
            async (args, context) =>
            {
                // The color is parsed before the document is fetched, so a malformed color fails
                // without touching the presentation.
                var color = await _behaviors.OptionalColorAsync(args.Color, context);
                // The using declaration disposes the document when the handler leaves, whether by
                // dry-run return, normal return or exception.
                using var document = await _lookup.PresentationTargetAsync(
                    args.PresentationId,
                    context,
                    edit: true
                );
                var presentation = AutomationPresentations.EditablePresentation(document);
                var identifier = AutomationArguments.RequireText(
                    args.GroupId,
                    "group_id"
                );
                // The group may be given by ID or by label name; FindPresentationGroup searches
                // the presentation's arrangement groups for it.
                var group = FindPresentationGroup(
                    identifier,
                    presentation
                );
                var name = AutomationArguments.OptionalText(args.Name);
                // At least one of name or color must be present; otherwise there is nothing to
                // change.
                if (name is null && !color.HasValue)
                {
                    throw new AutomationException(
                        "invalid_arguments",
                        "Give a name or color to change."
                    );
                }
                // Only requested fields get a difference, and the null ones are left out of the
                // JSON. Colors are compared as hex strings, so the old and new values print in the
                // same form.
                var changes = new GroupUpdateChanges(
                    name is null ? null : AutomationArguments.DifferenceOf(group.Label.Name, name),
                    color.HasValue
                        ? AutomationArguments.DifferenceOf(
                            AutomationArguments.Hex(group.Label.Color),
                            AutomationArguments.Hex(color))
                        : null);
                // Returning here, before Change, leaves the presentation and its undo stack
                // untouched.
                if (context.DryRun)
                    return AutomationResult.Success(
                        AutomationPayload.Of(AutomationArguments.PreviewOf(
                            new GroupUpdatePreview(
                                AutomationPresentations.TargetReference(document),
                                group.ID.ToString(),
                                changes))));
                // Both assignments run in one Change call, so a name and color edit are applied as
                // one change.
                _changes.Change(
                    presentation.UndoStack,
                    context,
                    () =>
                    {
                        if (name is not null)
                            group.Label.Name = name;
                        if (color.HasValue)
                            group.Label.Color = color;
                    });
                // Reading the color back after assignment detects when the label reports a
                // different color than requested; the note's text names the matching library group
                // as the reason.
                var note = color.HasValue && group.Label.Color != color
                    ? "The matching library group determines the displayed color."
                    : null;
                return AutomationResult.Success(
                    AutomationPayload.Of(new GroupUpdateResult(
                        AutomationPresentations.TargetReference(document),
                        AutomationPresentations.PresentationGroupDescription(group),
                        note)));
            });

        registry.AddResult<ArrangementCreateArgs>(
            "presentations.arrangements.create",
            async (args, context) =>
            {
                using var document = await _lookup.PresentationTargetAsync(
                    args.PresentationId,
                    context,
                    edit: true
                );
                var presentation = AutomationPresentations.EditablePresentation(document);
                var name = AutomationArguments.RequireText(args.Name, "name");
                // The new name must not match any existing arrangement name in this presentation.
                AutomationArguments.RequireUnique(name, presentation.Arrangements.Select(item => item.Name), "arrangement");
                // Groups are resolved before the dry-run check, so a preview fails on an unknown
                // group just as the real call would.
                var groups = ArrangementGroups(args.Groups, presentation);
                // A missing select flag means the new arrangement is created without becoming
                // active.
                var select = args.Select ?? false;
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                        new ArrangementCreatePreview(
                            AutomationPresentations.TargetReference(document),
                            name,
                            groups.Select(group => group.Label.Name).ToArray(),
                            select))));
                // Change takes a closure, so the new arrangement is captured in this variable; if
                // the closure did not run, value below is null and an internal error is thrown.
                IArrangement? created = null;
                _changes.Change(presentation.UndoStack, context, () =>
                {
                    created = presentation.Arrangements.AddArrangement(name, groups);
                    if (select) SelectArrangement(presentation, created);
                });
                var value = created ?? throw new AutomationException(
                    "internal",
                    "The arrangement was not created.");
                // Selected is read from the presentation after the change rather than copied from
                // the arguments.
                return AutomationResult.Success(AutomationPayload.Of(new ArrangementResult(
                    AutomationPresentations.TargetReference(document),
                    AutomationPresentations.ArrangementDescription(value),
                    ReferenceEquals(presentation.ActiveArrangement, value))));
            });

        registry.AddResult<ArrangementUpdateArgs>(
            "presentations.arrangements.update",
            async (args, context) =>
            {
                using var document = await _lookup.PresentationTargetAsync(
                    args.PresentationId,
                    context,
                    edit: true
                );
                var presentation = AutomationPresentations.EditablePresentation(document);
                var arrangement = AutomationArguments.Find(
                    AutomationArguments.RequireText(
                        args.ArrangementId,
                        "arrangement_id"
                    ),
                    presentation.Arrangements,
                    "arrangement",
                    item => item.ID,
                    item => item.Name);
                var name = AutomationArguments.OptionalText(args.Name);
                // A null groups list leaves the arrangement's groups alone; an empty list is still
                // passed to ArrangementGroups and rejected there.
                var groups = args.Groups is null
                    ? null
                    : ArrangementGroups(args.Groups, presentation);
                var select = args.Select;
                // With no name, groups or select, the call would change nothing, so it is refused.
                if (name is null && groups is null && !select.HasValue)
                    throw new AutomationException(
                        "invalid_arguments",
                        "Give name, groups, or select."
                    );
                // The arrangement's own name is excluded, so renaming it to its current name
                // passes this check.
                if (name is not null)
                    AutomationArguments.RequireUnique(
                        name,
                        presentation.Arrangements
                            .Where(item => !ReferenceEquals(item, arrangement))
                            .Select(item => item.Name),
                        "arrangement");
                // The groups difference compares label names in order. Selected holds the
                // requested flag itself, and null leaves it out of the output.
                var changes = new ArrangementUpdateChanges(
                    name is null ? null : AutomationArguments.DifferenceOf(arrangement.Name, name),
                    groups is null
                        ? null
                        : AutomationArguments.DifferenceOf(
                            arrangement.Select(group => group.Label.Name).ToArray(),
                            groups.Select(group => group.Label.Name).ToArray()),
                    select);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                        new ArrangementUpdatePreview(
                            AutomationPresentations.TargetReference(document),
                            arrangement.ID.ToString(),
                            changes))));
                _changes.Change(presentation.UndoStack, context, () =>
                {
                    // The rename is committed to the undo stack with explicit undo and redo
                    // setters. It is skipped when the name is unchanged, so no empty undo step is
                    // recorded.
                    if (name is not null && name != arrangement.Name)
                    {
                        var previous = arrangement.Name;
                        arrangement.Name = name;
                        presentation.UndoStack.Commit(
                            () => arrangement.Name = previous,
                            () => arrangement.Name = name);
                    }
                    if (groups is not null)
                    {
                        // The group list is replaced wholesale. ToArray snapshots the current
                        // groups before removal, then the new groups are appended in the given
                        // order.
                        arrangement.RemoveArrangementGroups(arrangement.ToArray());
                        foreach (var group in groups)
                            arrangement.AddArrangementGroup(group);
                    }
                    // True activates this arrangement. False clears the selection only if this
                    // arrangement is the active one; otherwise another active arrangement stays
                    // selected.
                    if (select == true)
                        SelectArrangement(presentation, arrangement);
                    else if (select == false && ReferenceEquals(presentation.ActiveArrangement, arrangement))
                        SelectArrangement(presentation, null);
                });
                return AutomationResult.Success(AutomationPayload.Of(new ArrangementResult(
                    AutomationPresentations.TargetReference(document),
                    AutomationPresentations.ArrangementDescription(arrangement),
                    ReferenceEquals(presentation.ActiveArrangement, arrangement))));
            });

        registry.AddResult<ArrangementDeleteArgs>(
            "presentations.arrangements.delete",
            async (args, context) =>
            {
                using var document = await _lookup.PresentationTargetAsync(
                    args.PresentationId,
                    context,
                    edit: true
                );
                var presentation = AutomationPresentations.EditablePresentation(document);
                var arrangement = AutomationArguments.Find(
                    AutomationArguments.RequireText(
                        args.ArrangementId,
                        "arrangement_id"
                    ),
                    presentation.Arrangements,
                    "arrangement",
                    item => item.ID,
                    item => item.Name);
                // The description is taken before removal so both the preview and the result can
                // describe the arrangement after it is gone.
                var description = AutomationPresentations.ArrangementDescription(arrangement);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                        new ArrangementDeletePreview(
                            AutomationPresentations.TargetReference(document),
                            description))));
                _changes.Change(presentation.UndoStack, context, () =>
                {
                    // If the arrangement being removed is active, the selection is cleared first
                    // through SelectArrangement, so undo restores it as well as the arrangement.
                    if (ReferenceEquals(presentation.ActiveArrangement, arrangement))
                        SelectArrangement(presentation, null);
                    presentation.Arrangements.RemoveArrangement(arrangement);
                });
                return AutomationResult.Success(AutomationPayload.Of(new ArrangementDeleteResult(
                    AutomationPresentations.TargetReference(document),
                    description)));
            });
    }

    /// <summary>
    /// The string "group" is the kind name handed to Find; matches are tried against both the group
    /// ID and its label name.
    /// </summary>
    private static CueGroup FindPresentationGroup(string identifier, CustomPresentation presentation) =>
        AutomationArguments.Find(
            identifier,
            presentation.ArrangementGroups,
            "group",
            group => group.ID,
            group => group.Label.Name);

    /// <summary>
    /// Rejects a null or empty list and any null entry, then resolves each entry in order.
    /// Duplicates are kept: ["Verse 1","Chorus","Verse 2","Chorus"] yields four groups with Chorus
    /// twice. ToArray forces every lookup, so an unknown entry fails before any change is made.
    /// </summary>
    public static CueGroup[] ArrangementGroups(IReadOnlyList<string>? groups, CustomPresentation presentation)
    {
        if (groups is null || groups.Count <= 0) throw new AutomationException(
            "invalid_arguments",
            "groups needs at least one group id or name.");
        return groups.Select(item => FindPresentationGroup(item ?? throw new AutomationException(
            "invalid_arguments",
            "Every group needs an ID or name."), presentation)).ToArray();
    }

    /// <summary>
    /// Returns early when the requested arrangement is already active, so no undo step is
    /// committed. Passing null clears the selection. Otherwise the new value is set and an
    /// undo/redo pair restoring either state is committed.
    /// </summary>
    private static void SelectArrangement(CustomPresentation presentation, IArrangement? arrangement)
    {
        var previous = presentation.ActiveArrangement;
        if (ReferenceEquals(previous, arrangement)) return;
        presentation.ActiveArrangement = arrangement;
        presentation.UndoStack.Commit(
            () => presentation.ActiveArrangement = previous,
            () => presentation.ActiveArrangement = arrangement);
    }

    /// <summary>
    /// Every argument is nullable at the type level; required ones are enforced in the handler
    /// through RequireText.
    /// </summary>
    internal sealed record GroupUpdateArgs(
        string? PresentationId = null,
        string? GroupId = null,
        string? Name = null,
        string? Color = null
    );

    /// <summary>
    /// Fields left null were not requested and are omitted when written.
    /// </summary>
    internal sealed record GroupUpdateChanges(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Color = null
    );

    internal sealed record GroupUpdatePreview(
        AutomationReference Presentation,
        string GroupId,
        GroupUpdateChanges Changes
    );

    /// <summary>
    /// Note is omitted unless the color read back differs from the one requested.
    /// </summary>
    internal sealed record GroupUpdateResult(
        AutomationReference Presentation,
        AutomationPresentationGroupDescription Group,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Note = null
    );

    /// <summary>
    /// A null Select is treated as false by the create handler.
    /// </summary>
    internal sealed record ArrangementCreateArgs(
        string? PresentationId = null,
        string? Name = null,
        string[]? Groups = null,
        bool? Select = null
    );

    internal sealed record ArrangementCreatePreview(
        AutomationReference Presentation,
        string Name,
        string[] Groups,
        bool Select
    );

    /// <summary>
    /// Here a null Select means leave the selection as it is, unlike create, where it means do not
    /// select.
    /// </summary>
    internal sealed record ArrangementUpdateArgs(
        string? PresentationId = null,
        string? ArrangementId = null,
        string? Name = null,
        string[]? Groups = null,
        bool? Select = null
    );

    /// <summary>
    /// Selected is the requested flag, not a before-and-after difference like the other two fields.
    /// </summary>
    internal sealed record ArrangementUpdateChanges(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string[]>? Groups = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Selected = null
    );

    internal sealed record ArrangementUpdatePreview(
        AutomationReference Presentation,
        string ArrangementId,
        ArrangementUpdateChanges Changes
    );

    /// <summary>
    /// Selected reports whether this arrangement is the active one after the operation.
    /// </summary>
    internal sealed record ArrangementResult(
        AutomationReference Presentation,
        AutomationArrangementDescription Arrangement,
        bool Selected
    );

    internal sealed record ArrangementDeleteArgs(
        string? PresentationId = null,
        string? ArrangementId = null
    );

    internal sealed record ArrangementDeletePreview(
        AutomationReference Presentation,
        AutomationArrangementDescription Arrangement
    );

    /// <summary>
    /// Removed carries the description captured before the arrangement was deleted.
    /// </summary>
    internal sealed record ArrangementDeleteResult(
        AutomationReference Presentation,
        AutomationArrangementDescription Removed
    );
}
