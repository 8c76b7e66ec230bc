/*
 * Registers two automation operations on the registry, "macros.create" and "macros.rename", each
 * as a handler that takes a typed request and a context. Both handlers validate their arguments
 * first, then on a dry run return a preview and change nothing. Otherwise they apply the edit
 * through the shared AutomationChanges against the target's undo stack and return references to
 * the objects involved.
 */
using System.Linq;
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;

namespace ProPresenter.Controller.Automation;

public sealed class MacroOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly IProPresenterResourceService _resources;

    public MacroOperations(AutomationChanges changes, IProPresenterResourceService resources)
    {
        _changes = changes;
        _resources = resources;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<MacroCreateRequest>("macros.create", (args, context) =>
        {
            var name = AutomationArguments.RequireText(args.Name, "name");
            var collectionId = AutomationArguments.OptionalText(args.CollectionId);
            // With no collection id, the first loaded macro group is used; an empty group list
            // raises an "unavailable" error instead.
            var collection = collectionId is null
                ? _resources.MacroGroups.FirstOrDefault() ?? throw new AutomationException("unavailable", "ProPresenter has not loaded its macros yet.")
                : AutomationArguments.Find(collectionId, _resources.MacroGroups, "macro collection");
            // Color is converted before the dry-run branch, so a preview goes through the same
            // argument handling as a real create.
            var color = args.Color is { } components ? AutomationArguments.ComponentColor(components) : (System.Windows.Media.Color?)null;
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MacroCreatePreview(name, AutomationArguments.Ref(collection)))));
            }

            ProPresenterMacro macro = new(null, null) { Name = name };
            if (color is { } macroColor)
            {
                macro.Color = macroColor;
            }

            // The add is routed through _changes with the collection's undo stack and the context.
            _changes.Change(collection.UndoStack, context, () => collection.AddMacro(macro));
            return AutomationResult.Success(AutomationPayload.Of(new MacroCreateResult(AutomationArguments.Ref(macro), AutomationArguments.Ref(collection))));
        });
        registry.AddResult<MacroRenameRequest>("macros.rename", (args, context) =>
        {
            // The id is matched against every macro of every group, flattened with SelectMany.
            var macro = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"), _resources.MacroGroups.SelectMany(group => group), "macro");
            var name = AutomationArguments.RequireText(args.Name, "name");
            // Captured before any change so the result can report it as PreviousName.
            var previous = macro.Name;
            if (context.DryRun)
            {
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new MacroRenamePreview(AutomationArguments.Ref(macro), name))));
            }

            // An unchanged name skips the change call entirely, and the result then reports that
            // same name as previous.
            if (previous != name)
            {
                _changes.Change(macro.UndoStack, context, () => macro.Name = name);
            }
            return AutomationResult.Success(AutomationPayload.Of(new MacroRenameResult(AutomationArguments.Ref(macro), previous)));
        });
    }

    /// <summary>
    /// Every request field defaults to null; required ones are enforced by RequireText in the
    /// handlers.
    /// </summary>
    internal sealed record MacroCreateRequest(string? Name = null, string? CollectionId = null, AutomationColorComponents? Color = null);
    internal sealed record MacroCreatePreview(string Name, AutomationReference Collection);
    internal sealed record MacroCreateResult(AutomationReference Macro, AutomationReference Collection);
    internal sealed record MacroRenameRequest(string? Id = null, string? Name = null);
    internal sealed record MacroRenamePreview(AutomationReference Macro, string Name);
    internal sealed record MacroRenameResult(AutomationReference Macro, string PreviousName);
}
