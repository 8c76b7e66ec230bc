/*
 * Registers automation operations that list, create, update and delete two label collections from
 * the resource service: group labels and slide labels. Each handler validates its arguments first.
 * On a dry run it then returns a preview and leaves the collection untouched. Otherwise it applies
 * the edit through the shared change helper against that collection's undo stack and returns a
 * description of the outcome. The description helpers read each item's index from the live
 * collection at the moment they run, so the order of building descriptions and applying changes
 * decides which position is reported.
 */
using Pro.DO.Label;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using System.Text.Json.Serialization;
using Color = System.Windows.Media.Color;

namespace ProPresenter.Automation;

/// <summary>
/// Keeps only the three injected services; every handler reads the current collections when it is
/// called.
/// </summary>
public sealed class LabelOperations : IAutomationOperations
{
    private readonly AutomationBehaviors _behaviors;
    private readonly AutomationChanges _changes;
    private readonly IProPresenterResourceService _resources;

    public LabelOperations(AutomationBehaviors behaviors, AutomationChanges changes, IProPresenterResourceService resources)
    {
        _behaviors = behaviors;
        _changes = changes;
        _resources = resources;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        // Each description looks up its own index again with ToList and IndexOf, so the list is
        // rescanned once per label.
        registry.Add<LabelListResult>("labels.list",
            _ => new LabelListResult(_resources.SlideLabels.Select(LabelDescription).ToArray()));

        registry.AddResult<LabelCreateArgs>("groups.create", async (args, context) =>
        {
            // The color is resolved before the name is checked; a null result means no color was
            // given.
            Color? color = await _behaviors.OptionalColorAsync(args.Color, "color", context);
            var labels = _resources.GroupLabels;
            var name = AutomationArguments.RequireText(args.Name, "name");
            // The ordinal comparison makes names that differ only in case count as distinct.
            AutomationArguments.RequireUnique(name, labels.Select(item => item.Name), "group", StringComparison.Ordinal);
            // Validation ends here, before the dry-run branch, so a preview fails on the same bad
            // input as a real call.
            var index = AutomationArguments.InsertionIndex(args.Index, labels.Count());
            // The preview reports the resolved index and hex color without building a group
            // object.
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                    new LabelCreatePreview(name, AutomationArguments.Hex(color), index))));
            var group = new GroupLabel(name, color);
            // The insert runs inside the change helper with the collection's undo stack rather
            // than being called directly.
            _changes.Change(labels.UndoStack, context, () => labels.Insert(index, group));
            // The description is built after the insert, so its index is the group's new position.
            return AutomationResult.Success(AutomationPayload.Of(new GroupResult(GroupDescription(group))));
        });

        registry.AddResult<LabelCreateArgs>("labels.create", async (args, context) =>
        {
            Color? color = await _behaviors.OptionalColorAsync(args.Color, "color", context);
            var labels = _resources.SlideLabels;
            var name = AutomationArguments.RequireText(args.Name, "name");
            AutomationArguments.RequireUnique(name, labels.Select(item => item.Name), "label", StringComparison.Ordinal);
            var index = AutomationArguments.InsertionIndex(args.Index, labels.Count());
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                    new LabelCreatePreview(name, AutomationArguments.Hex(color), index))));
            var label = new ActionLabel(name, color);
            _changes.Change(labels.UndoStack, context, () => labels.Insert(index, label, true));
            return AutomationResult.Success(AutomationPayload.Of(new LabelResult(LabelDescription(label))));
        });

        registry.AddResult<LabelUpdateArgs>("groups.update", async (args, context) =>
        {
            Color? color = await _behaviors.OptionalColorAsync(args.Color, "color", context);
            var labels = _resources.GroupLabels;
            var group = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"), labels, "group");
            // The original position is captured before any change; it feeds both the reported
            // index difference and the move offset.
            var from = labels.ToList().IndexOf(group);
            var index = AutomationArguments.DestinationIndex(args.Index, labels.Count());
            var name = AutomationArguments.OptionalText(args.Name);
            // Rejects a call that supplies none of name, color or index.
            RequireLabelChange(name, color.HasValue, index);
            // The group itself is excluded from the check, so renaming it to its current name
            // passes.
            if (name != null)
                AutomationArguments.RequireUnique(name, labels.Where(item => item != group).Select(item => item.Name),
                    "group", StringComparison.Ordinal);
            // Only supplied fields get a difference, and null entries are left out of the JSON.
            // The color difference compares hex strings, for example old null against new hex.
            var changes = new LabelChanges(
                name != null ? AutomationArguments.DifferenceOf(group.Name, name) : null,
                color.HasValue ? AutomationArguments.DifferenceOf(AutomationArguments.Hex(group.Color), AutomationArguments.Hex(color)) : null,
                index.HasValue ? AutomationArguments.DifferenceOf(from, index.Value) : null);
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new GroupUpdateResult(GroupDescription(group), changes))));
            _changes.Change(labels.UndoStack, context, () =>
            {
                if (name != null) group.Name = name;
                if (color.HasValue) group.Color = color;
                // A move to the current position is skipped; otherwise the offset is derived from
                // the old and new positions.
                if (index is { } value && value != from) labels.MoveTo([group], AutomationArguments.MoveOffset(from, value));
            });
            // The description is taken after the edit, so it shows the new name, color and index.
            return AutomationResult.Success(AutomationPayload.Of(new GroupUpdateResult(GroupDescription(group), changes)));
        });

        registry.AddResult<LabelUpdateArgs>("labels.update", async (args, context) =>
        {
            Color? color = await _behaviors.OptionalColorAsync(args.Color, "color", context);
            var labels = _resources.SlideLabels;
            // Slide labels are located through FindLabel rather than the plain finder used for
            // groups.
            var label = FindLabel(AutomationArguments.RequireText(args.Id, "id"));
            var from = labels.ToList().IndexOf(label);
            var index = AutomationArguments.DestinationIndex(args.Index, labels.Count());
            var name = AutomationArguments.OptionalText(args.Name);
            RequireLabelChange(name, color.HasValue, index);
            if (name != null)
                AutomationArguments.RequireUnique(name, labels.Where(item => item != label).Select(item => item.Name),
                    "label", StringComparison.Ordinal);
            var changes = new LabelChanges(
                name != null ? AutomationArguments.DifferenceOf(label.Name, name) : null,
                color.HasValue ? AutomationArguments.DifferenceOf(AutomationArguments.Hex(label.Color), AutomationArguments.Hex(color)) : null,
                index.HasValue ? AutomationArguments.DifferenceOf(from, index.Value) : null);
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new LabelUpdateResult(LabelDescription(label), changes))));
            _changes.Change(labels.UndoStack, context, () =>
            {
                if (name != null) label.Name = name;
                if (color.HasValue) label.Color = color;
                if (index is { } value && value != from) labels.MoveTo([label], AutomationArguments.MoveOffset(from, value));
            });
            return AutomationResult.Success(AutomationPayload.Of(new LabelUpdateResult(LabelDescription(label), changes)));
        });

        registry.AddResult<LabelIdArgs>("groups.delete", (args, context) =>
        {
            var labels = _resources.GroupLabels;
            var group = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"), labels, "group");
            // The description is captured before removal, because afterwards IndexOf would no
            // longer find the group.
            var removed = GroupDescription(group);
            if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new GroupResult(removed))));
            _changes.Change(labels.UndoStack, context, () => labels.Remove(group));
            return AutomationResult.Success(AutomationPayload.Of(new GroupDeleteResult(removed)));
        });

        registry.AddResult<LabelIdArgs>("labels.delete", (args, context) =>
        {
            var labels = _resources.SlideLabels;
            var label = FindLabel(AutomationArguments.RequireText(args.Id, "id"));
            var removed = LabelDescription(label);
            if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new LabelResult(removed))));
            // The removal runs through the change helper against the slide label undo stack.
            _changes.Change(labels.UndoStack, context, () => labels.Remove(label, true, true));
            return AutomationResult.Success(AutomationPayload.Of(new LabelDeleteResult(removed)));
        });
    }

    /// <summary>
    /// Throws an automation error with code invalid_arguments when nothing would change.
    /// </summary>
    private static void RequireLabelChange(string? name, bool hasColor, int? index)
    {
        if (name == null && !hasColor && index == null)
            throw new AutomationException("invalid_arguments", "Give a name, color, or index to change.");
    }

    /// <summary>
    /// Passes a selector that returns Guid.Empty for every label and a selector that returns the
    /// label name.
    /// </summary>
    private ActionLabel FindLabel(string identifier) =>
        AutomationArguments.Find(identifier, _resources.SlideLabels, "label", _ => Guid.Empty, label => label.Name, true);

    /// <summary>
    /// The index is the label's position in the slide label collection, or -1 if IndexOf does not
    /// find it.
    /// </summary>
    private LabelDescriptionModel LabelDescription(ActionLabel label) =>
        new(label.Name, _resources.SlideLabels.ToList().IndexOf(label), AutomationArguments.Hex(label.Color));

    /// <summary>
    /// The id is rendered as a string. The hotkey is the key's name, or null when the group has no
    /// hotkey.
    /// </summary>
    private GroupDescriptionModel GroupDescription(GroupLabel group) =>
        new(group.ID.ToString(), group.Name, _resources.GroupLabels.ToList().IndexOf(group),
            AutomationArguments.Hex(group.Color), group.Hotkey?.Key.ToString());

    /// <summary>
    /// The records below are the argument and result shapes that the handlers above pass to and
    /// from the registry.
    /// </summary>
    internal sealed record LabelDescriptionModel(string Name, int Index, string? Color);
    internal sealed record LabelListResult(LabelDescriptionModel[] Labels);
    internal sealed record GroupDescriptionModel(string Id, string Name, int Index, string? Color, string? HotKey);
    internal sealed record LabelCreateArgs(string? Name = null, string? Color = null, int? Index = null);
    internal sealed record LabelCreatePreview(string Name, string? Color, int Index);
    internal sealed record GroupResult(GroupDescriptionModel Group);
    internal sealed record LabelResult(LabelDescriptionModel Label);
    internal sealed record LabelUpdateArgs(string? Id = null, string? Name = null, string? Color = null, int? Index = null);
    /// <summary>
    /// Each property stays null when its field was not supplied; the attributes then drop it from
    /// the serialized output.
    /// </summary>
    internal sealed record LabelChanges(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Color = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<int>? Index = null);
    internal sealed record GroupUpdateResult(GroupDescriptionModel Group, LabelChanges Changes);
    internal sealed record LabelUpdateResult(LabelDescriptionModel Label, LabelChanges Changes);
    internal sealed record LabelIdArgs(string? Id = null);
    internal sealed record GroupDeleteResult(GroupDescriptionModel Removed);
    internal sealed record LabelDeleteResult(LabelDescriptionModel Removed);
}
