/*
 * Exposes capture-preset management and the stage-only display toggle as named automation
 * operations. Register binds each operation name to a handler; the preset handlers refuse to run
 * while capture is active, resolve presets by id through FindCapturePreset, and answer dry runs
 * with a preview before changing anything. Create, rename and delete go through AutomationChanges
 * against the capture document's undo stack, and SelectCapturePreset adds its own undo entry for
 * the active-preset switch. Deselect and delete fall back to an unnamed clone of the active preset
 * that is not in the preset list, so ActiveCapturePreset reports it as null.
 */
using System;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Capture;

namespace ProPresenter.Automation
{
    /// <summary>
    /// Holds no state of its own beyond the injected services; every handler reads and writes the
    /// shared capture settings document.
    /// </summary>
    public sealed class CaptureOperations : IAutomationOperations
    {
        private readonly ICaptureService _captureService;
        private readonly UI.ViewModels.IMainLayoutVM _layout;
        private readonly ICoreManager _manager;
        private readonly AutomationChanges _changes;
        private readonly ProPresenter.DO.Capture.ICaptureSettingsDocument _capture;

        public CaptureOperations(ProPresenter.DO.Capture.ICaptureSettingsDocument capture, ICaptureService captureService, AutomationChanges changes, UI.ViewModels.IMainLayoutVM layout, ICoreManager manager)
        {
            _capture=capture;
            _captureService=captureService;
            _changes=changes;
            _layout=layout;
            _manager=manager;
        }

        public void Register(AutomationOperationRegistry registry)
        {
            // Capturing is true for any capture state other than Inactive, the same test
            // RequireCaptureStopped uses to block changes.
            registry.Add("capture.presets.list", _=>new CapturePresetListResult(_capture.Presets.Select(preset=>AutomationArguments.Ref(preset.ID, preset.Name)).ToArray(), ActiveCapturePreset(), _layout.CaptureVM.State!=State.Inactive));
            registry.AddResult<CapturePresetIdRequest>("capture.presets.select",
                (args, context) =>
                {
                    // The order of checks means a running capture is reported as a conflict before
                    // an unknown id is reported.
                    RequireCaptureStopped();
                    var preset = FindCapturePreset(args.Id);
                    var previous=ActiveCapturePreset();
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CapturePresetSelectResult(AutomationArguments.Ref(preset.ID, preset.Name), previous))));

                    // Selection assigns the preset directly, without the AutomationChanges
                    // wrapping that create, rename and delete use.
                    _capture.ActivePreset=preset;
                    var stream=preset.DefaultStream;
                    // A default stream with an empty screen id is bound to the first audience
                    // screen; with no audience screens it stays empty.
                    if(stream!=null&&stream.ScreenID==Guid.Empty)
                    {
                        var screen=_captureService.AudienceScreens.FirstOrDefault();
                        if(screen!=null)
                        {
                            stream.ScreenID=screen.ID;
                            stream.ScreenName=screen.Name;
                        }
                    }
                    return AutomationResult.Success(AutomationPayload.Of(new CapturePresetSelectResult(ActiveCapturePreset(), previous)));
                });
            registry.AddResult("capture.presets.deselect",
                context =>
                {
                    RequireCaptureStopped();
                    var previous=ActiveCapturePreset();
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CapturePresetDeselectResult(previous))));

                    // Deselecting swaps in an unnamed clone, so the current settings stay in
                    // effect but no listed preset is active.
                    _capture.ActivePreset=UnsavedCapturePreset();
                    return AutomationResult.Success(AutomationPayload.Of(new CapturePresetDeselectResult(previous)));
                });
            registry.AddResult<CapturePresetCreateRequest>("capture.presets.create",
                (args, context) =>
                {
                    RequireCaptureStopped();
                    var name=AutomationArguments.RequireText(args.Name, "name");
                    // The comparison ignores case, so "Main" is rejected when "main" already
                    // exists.
                    AutomationArguments.RequireUnique(name, _capture.Presets.Select(item=>item.Name), "capture preset", StringComparison.OrdinalIgnoreCase);
                    var previous=ActiveCapturePreset();
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CapturePresetCreatePreview(name, previous))));

                    // The new preset copies the current active settings, which saves the running
                    // configuration under the new name.
                    var preset=_capture.ActivePreset.Clone();
                    preset.Name=name;
                    // Adding and selecting run inside one change, so both are applied together
                    // through AutomationChanges.
                    _changes.Change(_capture.UndoStack, context, ()=>
                    {
                        _capture.Presets.AddPreset(preset);
                        SelectCapturePreset(preset);
                    });
                    return AutomationResult.Success(AutomationPayload.Of(new CapturePresetSelectResult(ActiveCapturePreset(), previous)));
                });
            registry.AddResult<CapturePresetRenameRequest>("capture.presets.rename",
                (args, context) =>
                {
                    RequireCaptureStopped();
                    var preset=FindCapturePreset(args.Id);
                    var name=AutomationArguments.RequireText(args.Name, "name");
                    // The preset being renamed is left out of the check, so changing "Main" to
                    // "MAIN" is allowed.
                    AutomationArguments.RequireUnique(name, _capture.Presets.Where(item=>!ReferenceEquals(item, preset)).Select(item=>item.Name), "capture preset", StringComparison.OrdinalIgnoreCase);
                    var from=preset.Name;
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CapturePresetRenamePreview(AutomationArguments.Ref(preset.ID, preset.Name), name))));

                    // The compare is case-sensitive: renaming "Main" to "Main" records nothing,
                    // but "Main" to "MAIN" is recorded.
                    if(from!=name)
                        _changes.Change(_capture.UndoStack, context, ()=>preset.Name=name);
                    // Name is read after the change, so it holds the new name and From holds the
                    // old one.
                    return AutomationResult.Success(AutomationPayload.Of(new CapturePresetRenameResult(AutomationArguments.Ref(preset.ID, preset.Name), from)));
                });
            registry.AddResult<CapturePresetIdRequest>("capture.presets.delete",
                (args, context) =>
                {
                    RequireCaptureStopped();
                    var preset=FindCapturePreset(args.Id);
                    // Whether the preset is active is captured before removal, because after it
                    // the reference test could no longer find it.
                    var active=ReferenceEquals(_capture.ActivePreset, preset);
                    var reference=AutomationArguments.Ref(preset.ID, preset.Name);
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new CapturePresetDeletePreview(reference, active))));

                    _changes.Change(_capture.UndoStack, context, ()=>
                    {
                        // Deleting the active preset first switches to an unnamed clone of it, so
                        // the active preset never points at a removed list entry while its
                        // settings stay in effect.
                        if(active)
                            SelectCapturePreset(UnsavedCapturePreset());
                        _capture.Presets.RemovePreset(preset, true);
                    });
                    // The reference was built before removal, so the result can still name the
                    // deleted preset; Active is null when the unnamed clone took over.
                    return AutomationResult.Success(AutomationPayload.Of(new CapturePresetDeleteResult(reference, ActiveCapturePreset())));
                });
            registry.Add("status.stage_only.get", _=>new StageOnlyStatusResult(_manager.SlideOnStageDisplayOnly));
            registry.AddResult<StageOnlySetRequest>("status.stage_only.set",
                (args, context) =>
                {
                    // A missing Enabled value arrives as null from the request defaults and is
                    // rejected here rather than treated as false.
                    if(args.Enabled is not bool enabled)
                        throw new AutomationException("invalid_arguments", "enabled is required.");
                    var previous=_manager.SlideOnStageDisplayOnly;
                    if(context.DryRun)
                        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(AutomationArguments.DifferenceOf(previous, enabled))));
                    // The manager is only triggered on an actual change, so setting the current
                    // value again has no effect beyond the result.
                    if(previous!=enabled)
                        _manager.TriggerSlideOnStageDisplayOnly(enabled);
                    return AutomationResult.Success(AutomationPayload.Of(new StageOnlySetResult(enabled, previous)));
                });
        }

        private void RequireCaptureStopped()
        {
            // Any non-Inactive state counts as capturing, so transitional states also block preset
            // changes.
            if(_layout.CaptureVM.State!=State.Inactive)
                throw new AutomationException("conflict", "Stop capturing before changing capture presets.");
        }

        private ICapturePreset FindCapturePreset(string? id)
        {
            // An empty or missing id is rejected by RequireText before the lookup runs.
            return AutomationArguments.Find(AutomationArguments.RequireText(id, nameof(id)), _capture.Presets, "capture preset", item=>item.ID, item=>item.Name, true);
        }

        private AutomationReference? ActiveCapturePreset()
        {
            // Returns null whenever the active preset is not a member of the list, as after
            // deselect or deleting the active preset.
            return _capture.Presets.Contains(_capture.ActivePreset) ? AutomationArguments.Ref(_capture.ActivePreset.ID, _capture.ActivePreset.Name) : null;
        }

        private void SelectCapturePreset(ICapturePreset preset)
        {
            var previous=_capture.ActivePreset;
            _capture.ActivePreset=preset;
            // Undo restores the preset that was active before the call and redo reapplies the new
            // one.
            _capture.UndoStack.Commit(()=>_capture.ActivePreset=previous, ()=>_capture.ActivePreset=preset);
        }

        private ICapturePreset UnsavedCapturePreset()
        {
            // The clone takes the active preset's settings and is given an empty name and is never
            // added to the list.
            var preset=_capture.ActivePreset.Clone();
            preset.Name=string.Empty;
            return preset;
        }

        /// <summary>
        /// Request fields default to null so an omitted argument reaches the handlers' own checks
        /// instead of failing to bind.
        /// </summary>
        internal sealed record CapturePresetIdRequest(string? Id = null);

        internal sealed record CapturePresetCreateRequest(string? Name = null);

        internal sealed record CapturePresetRenameRequest(string? Id = null, string? Name = null);

        internal sealed record StageOnlySetRequest(bool? Enabled = null);

        /// <summary>
        /// Result and preview records are the payloads returned to automation callers; nullable
        /// references stand for "no listed preset".
        /// </summary>
        internal sealed record CapturePresetListResult(AutomationReference?[] Presets, AutomationReference? Active, bool Capturing);

        internal sealed record CapturePresetSelectResult(AutomationReference? Preset, AutomationReference? Previous);

        internal sealed record CapturePresetDeselectResult(AutomationReference? Previous);

        internal sealed record CapturePresetCreatePreview(string Name, AutomationReference? Previous);

        internal sealed record CapturePresetRenamePreview(AutomationReference? Preset, string Name);

        internal sealed record CapturePresetRenameResult(AutomationReference? Preset, string From);

        internal sealed record CapturePresetDeletePreview(AutomationReference? Preset, bool Active);

        internal sealed record CapturePresetDeleteResult(AutomationReference? Removed, AutomationReference? Active);

        internal sealed record StageOnlyStatusResult(bool Enabled);

        internal sealed record StageOnlySetResult(bool Enabled, bool Previous);
    }
}
