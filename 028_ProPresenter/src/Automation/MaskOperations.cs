/*
 * Handles four automation commands over the mask collection: create, duplicate, update and delete.
 * Register attaches one handler per command name to the registry. Each handler resolves its
 * arguments and target mask first, then returns a preview without touching the collection when the
 * context is a dry run. Otherwise it applies the edit through _changes.Change against the masks'
 * undo stack. FindMask and MaskDescription use the same identifier rule, preferring the slide's ID
 * over the cue's, so an id reported in a result can be passed back to a later command.
 */
using System;
using System.Linq;
using System.Text.Json.Serialization;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.Automation
{
    public sealed class MaskOperations : IAutomationOperations
    {
        private readonly AutomationChanges _changes;
        private readonly ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider _factory;
        private readonly IMainLayoutVM _layout;
        private readonly IMaskCollection _masks;

        public MaskOperations(AutomationChanges changes, ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factory,
            IMainLayoutVM layout, IMaskCollection masks)
        { _changes = changes; _factory = factory; _layout = layout; _masks = masks; }

        public void Register(AutomationOperationRegistry registry)
        {
            registry.AddResult<MaskCreateArgs>("masks.create", (args, context) =>
            {
                // The requested name, or one built from the base "Mask", is resolved against the
                // names already in the collection.
                var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), "Mask", _masks.Select(item => item.Name), "mask");
                var index = AutomationArguments.InsertionIndex(args.Index, _masks.Count);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MaskCreatePreview(name, index))));

                // A new mask is a custom slide with no template and a transparent background,
                // wrapped in a SlideCue that carries the name. Both objects take the output
                // controller's transition descriptions.
                var slide = new CustomSlide(_factory, _layout.OutputController.AllTransitionDescriptions, (TemplateSlide)null)
                    { BackgroundColor = System.Windows.Media.Colors.Transparent };
                var cue = new SlideCue(_factory, slide, _layout.OutputController.AllTransitionDescriptions) { Name = name };
                // The insert runs inside Change with the masks' undo stack, so it takes part in
                // that stack's undo history.
                _changes.Change(_masks.UndoStack, context, () => _masks.Insert(index, cue));
                return AutomationResult.Success(AutomationPayload.Of(new MaskResult(MaskDescription(cue))));
            });

            registry.AddResult<MaskDuplicateArgs>("masks.duplicate", (args, context) =>
            {
                var source = FindMask(AutomationArguments.RequireText(args.Id, "id"));
                var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), source.Name, _masks.Select(item => item.Name), "mask");
                // The copy goes directly after its source: a source at position 2 gives a copy at
                // 3.
                var index = _masks.ToList().IndexOf(source) + 1;
                var sourceModel = MaskDescription(source);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MaskDuplicatePreview(sourceModel, name, index))));

                // Clone's result is cast through object to SlideCue so the copy can be renamed and
                // inserted like any other mask.
                var copy = (SlideCue)(object)source.Clone();
                copy.Name = name;
                _changes.Change(_masks.UndoStack, context, () => _masks.Insert(index, copy));
                return AutomationResult.Success(AutomationPayload.Of(new MaskDuplicateResult(MaskDescription(copy), sourceModel)));
            });

            registry.AddResult<MaskUpdateArgs>("masks.update", (args, context) =>
            {
                var mask = FindMask(AutomationArguments.RequireText(args.Id, "id"));
                var name = AutomationArguments.OptionalText(args.Name);
                var destination = AutomationArguments.DestinationIndex(args.Index, _masks.Count);
                // At least one of name or index must be supplied; a request with neither fails
                // with invalid_arguments before anything is changed.
                if (name == null && destination == null)
                    throw new AutomationException("invalid_arguments", "Give a name or index to change.", null);
                // The mask being renamed is left out of the uniqueness check, and the comparison
                // ignores case. Renaming "Intro" to "intro" therefore passes, while taking another
                // mask's name in any casing does not.
                if (name != null)
                    AutomationArguments.RequireUnique(name, _masks.Where(item => !ReferenceEquals(item, mask)).Select(item => item.Name), "mask", StringComparison.OrdinalIgnoreCase);
                var list = _masks.ToList();
                var source = list.IndexOf(mask);
                // Only the requested fields get a difference entry. The null one is dropped from
                // the JSON output by the JsonIgnore attributes on MaskChanges.
                var changes = new MaskChanges(
                    name == null ? null : AutomationArguments.DifferenceOf(mask.Name, name),
                    destination == null ? null : AutomationArguments.DifferenceOf(source, destination.Value));
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MaskUpdateResult(MaskDescription(mask), changes))));

                _changes.Change(_masks.UndoStack, context, () =>
                {
                    // The rename is committed to the undo stack with its own undo and redo
                    // actions. It is skipped when the new name equals the current one.
                    if (name != null && name != mask.Name)
                    {
                        var previous = mask.Name;
                        mask.Name = name;
                        _masks.UndoStack.Commit(() => mask.Name = previous, () => mask.Name = name);
                    }
                    // The move is expressed as an offset from the current position, and it is
                    // skipped when the destination equals the source.
                    if (destination is { } to && to != source)
                        _masks.MoveTo(new[] { mask }, AutomationArguments.MoveOffset(source, to));
                });
                // The description is built after the edits, so its Index shows the mask's new
                // position.
                return AutomationResult.Success(AutomationPayload.Of(new MaskUpdateResult(MaskDescription(mask), changes)));
            });

            registry.AddResult<MaskIdArgs>("masks.delete", (args, context) =>
            {
                var mask = FindMask(AutomationArguments.RequireText(args.Id, "id"));
                // The description is taken before removal, while the mask still has a position in
                // the list, and it is reused for the result.
                var description = MaskDescription(mask);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MaskResult(description))));
                _changes.Change(_masks.UndoStack, context, () => _masks.RemoveRange(new[] { mask }));
                return AutomationResult.Success(AutomationPayload.Of(new MaskDeleteResult(description)));
            });
        }

        /// <summary>
        /// A mask is looked up by its id, using the same slide-first id as MaskDescription, or by
        /// its name.
        /// </summary>
        private SlideCue FindMask(string identifier) =>
            AutomationArguments.Find(identifier, _masks, "mask",
                cue => cue.SlideAction?.Slide.ID ?? cue.ID,
                cue => cue.Name);

        private MaskDescriptionModel MaskDescription(SlideCue mask)
        {
            var id = mask.SlideAction?.Slide.ID ?? mask.ID;
            // Index is the mask's position in the collection at the moment of the call.
            return new MaskDescriptionModel(id.ToString(), mask.Name, _masks.ToList().IndexOf(mask));
        }

        internal sealed record MaskCreateArgs(string Name = null, int? Index = null);
        internal sealed record MaskCreatePreview(string Name, int Index);
        internal sealed record MaskDescriptionModel(string Id, string Name, int Index);
        internal sealed record MaskResult(MaskDescriptionModel Mask);
        internal sealed record MaskDuplicateArgs(string Id = null, string Name = null);
        internal sealed record MaskDuplicatePreview(MaskDescriptionModel Source, string Name, int Index);
        internal sealed record MaskDuplicateResult(MaskDescriptionModel Mask, MaskDescriptionModel Source);
        internal sealed record MaskUpdateArgs(string Id = null, string Name = null, int? Index = null);
        internal sealed record MaskChanges([property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string> Name = null,
            [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<int> Index = null);
        internal sealed record MaskUpdateResult(MaskDescriptionModel Mask, MaskChanges Changes);
        internal sealed record MaskIdArgs(string Id = null);
        internal sealed record MaskDeleteResult(MaskDescriptionModel Removed);
    }
}
