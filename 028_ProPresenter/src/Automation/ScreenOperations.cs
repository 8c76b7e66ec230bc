/*
 * Registers automation operations that read and change output screen arrangements. They cover
 * reading the audience and stage setup, updating one screen, deleting and reordering screens,
 * picking the preview screen, opening an output window, and editing edge blends. The mutating
 * handlers check their arguments first and report problems as an AutomationException with a code
 * and message. On a dry run they return a preview payload without touching state. Otherwise they
 * apply edits inside _changes.Change against an undo stack, writing each value through
 * NativeScreenValue with its old and new value; the two static helpers supply the setters used
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Preview;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Preview;

namespace ProPresenter.Automation
{
    public sealed class ScreenOperations : IAutomationOperations
    {
        /// <summary>
        /// Gates enabling or disabling single screens in screens.update, and is reported to clients
        /// as CanDisableScreens.
        /// </summary>
        private IFlagService flags;
        /// <summary>
        /// Used only by screens.windows.open.
        /// </summary>
        private IWindowedOutputVM windowedOutputs;
        readonly IApp _app;
        readonly AutomationBehaviors _behaviors;
        readonly ICaptureService _captureService;
        readonly AutomationChanges _changes;
        readonly IMainLayoutVM _layout;
        readonly IOutputConfiguration _outputConfiguration;
        readonly AutomationScreens _screens;

        public ScreenOperations(IApp app, AutomationBehaviors behaviors, ICaptureService captureService, AutomationChanges changes, IMainLayoutVM layout, IOutputConfiguration outputConfiguration, AutomationScreens screens, IFlagService flags, IWindowedOutputVM windowedOutputs)
        {
            this.flags = flags;
            this.windowedOutputs = windowedOutputs;
            _app = app;
            _behaviors = behaviors;
            _captureService = captureService;
            _changes = changes;
            _layout = layout;
            _outputConfiguration = outputConfiguration;
            _screens = screens;
        }

        /// <summary>
        /// Each handler is keyed by a dotted operation name; AddResult handlers get the parsed
        /// request and a context whose DryRun flag decides between preview and apply.
        /// </summary>
        public void Register(AutomationOperationRegistry registry)
        {
            // AvailableOutputs lists only outputs whose IsAttached is true, and CanDisableScreens
            // mirrors the same flag that screens.update checks before toggling a screen.
            registry.Add<ScreenConfigResult>("screens.config.get", _ => new(
                Audience: _outputConfiguration.AudienceArrangementScreens.Select(AutomationScreens.NativeScreenDescription).ToArray(),
                Stage: _outputConfiguration.StageArrangementScreens.Select(AutomationScreens.NativeScreenDescription).ToArray(),
                AvailableOutputs: _screens.NativeKnownOutputs()
                    .Where(output => output.IsAttached)
                    .Select(AutomationScreens.NativeOutputReference)
                    .ToArray(),
                CanDisableScreens: flags.IsFlagEnabled(Flag.AllowOutputDisableEnableChange)));

            registry.AddResult<ScreenUpdateRequest>("screens.update", async (args, context) =>
            {
                // The color is resolved before the screen lookup; a null result is treated below
                // as no background_color given.
                var color = await _behaviors.OptionalColorAsync(args.BackgroundColor, "background_color", context);
                var screen = _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
                // OptionalField separates an omitted name from a supplied one; only a supplied
                // name is checked with RequireText, and an omitted one stays null so it is skipped
                // later.
                var name = args.Name.IsSpecified
                    ? AutomationArguments.RequireText(args.Name.Value!, "name")
                    : null;
                var enabled = args.Enabled;
                var backgroundEnabled = args.BackgroundColorEnabled;
                // A request that would change nothing is rejected rather than recorded as an empty
                // change.
                if (name is null && enabled is null && backgroundEnabled is null && color is null)
                    throw new AutomationException("invalid_arguments", "Give at least one of name, enabled, background_color_enabled, or background_color.");
                // The flag and last-screen checks run only when the requested state differs from
                // the current one, so sending enabled=true for a screen that is already enabled
                // passes even with the flag off.
                if (enabled is { } requestedEnabled && requestedEnabled != screen.IsEnabled)
                {
                    if (!flags.IsFlagEnabled(Flag.AllowOutputDisableEnableChange))
                        throw new AutomationException("not_supported", "This version of ProPresenter cannot enable or disable single screens.");
                    // Turning a screen off first checks that another enabled screen exists.
                    if (!requestedEnabled)
                        _screens.RequireAnotherEnabledScreen(screen);
                }
                // Snapshot taken before any edit; it is both the preview's starting point and the
                // Previous value in the result.
                var from = AutomationScreens.NativeScreenDescription(screen);
                var changes = new ScreenUpdateChanges(
                    Name: name,
                    Enabled: enabled,
                    BackgroundColorEnabled: backgroundEnabled,
                    BackgroundColor: AutomationArguments.Hex(color));
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenUpdatePreview(Screen: from, Changes: changes))));
                // Screen property edits go on the output configuration's undo stack, while delete
                // and move use the owning collection's stack.
                var stack = _outputConfiguration.UndoStack;
                // All requested fields are written inside one Change call, each through
                // NativeScreenValue with its current value as the old value.
                _changes.Change(stack, context, () =>
                {
                    if (name is not null)
                        AutomationScreens.NativeScreenValue(stack, screen.Name, name, value => screen.Name = value);
                    if (enabled is { } nativeEnabled)
                        AutomationScreens.NativeScreenValue(stack, screen.IsEnabled, nativeEnabled, value => screen.IsEnabled = value);
                    if (backgroundEnabled is { } nativeBackgroundEnabled)
                        AutomationScreens.NativeScreenValue(stack, screen.BackgroundEnabled, nativeBackgroundEnabled, value => screen.BackgroundEnabled = value);
                    if (color is { } nativeColor)
                        AutomationScreens.NativeScreenValue(stack, screen.BackgroundColor, (Color?)nativeColor, value => screen.BackgroundColor = value);
                });
                // The screen is described again after the edit, so Screen and Previous can be
                // compared by the caller.
                return AutomationResult.Success(AutomationPayload.Of(new ScreenUpdateResult(Screen: AutomationScreens.NativeScreenDescription(screen), Previous: from)));
            });
            registry.AddResult<ScreenIdRequest>("screens.delete", (args, context) =>
            {
                var screen = _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
                // Only deleting an enabled screen needs another enabled screen; a disabled screen
                // can be removed without that check.
                if (screen.IsEnabled) _screens.RequireAnotherEnabledScreen(screen);
                // A live capture aimed at this screen blocks deletion; with no stream, the
                // null-conditional gives null, which never equals the ID.
                if (_captureService.IsLive && _captureService.Stream?.ScreenID == screen.ID)
                    throw new AutomationException("conflict", $"{screen.Name} is being captured. Stop capture before deleting it.");
                // Described before removal, since the dry-run preview and the result both report
                // it afterward.
                var deleted = AutomationScreens.NativeScreenDescription(screen);
                var collection = _screens.NativeScreenCollection(screen);
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenSingleResult(deleted))));
                // Removal is recorded on the collection's own undo stack.
                _changes.Change(collection.UndoStack, context, () =>
                {
                    collection.RemoveScreen(screen);
                });
                return AutomationResult.Success(AutomationPayload.Of(new ScreenDeletedResult(deleted)));
            });
            registry.AddResult<ScreenMoveRequest>("screens.move", (args, context) =>
            {
                var screen = _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
                var collection = _screens.NativeScreenCollection(screen);
                // Index is required and must fall inside the current collection; with three
                // screens the allowed range is 0 to 2.
                var index = args.Index ?? throw new AutomationException("invalid_arguments", "index is required.");
                if (index < 0 || index >= collection.Count)
                    throw new AutomationException("invalid_arguments", $"index must be from 0 to {collection.Count - 1}.");
                // The current position becomes the old value, so undo moves the screen back to
                // where it was.
                var previous = collection.IndexOf(screen);
                if (context.DryRun)
                    return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenMovePreview(Screen: AutomationScreens.NativeScreenDescription(screen), From: previous, To: index))));
                // MoveNativeScreen serves as the setter for both the new index and the restored
                // one.
                _changes.Change(collection.UndoStack, context, () => AutomationScreens.NativeScreenValue(collection.UndoStack, previous, index, value => MoveNativeScreen(collection, screen, value)));
                // Order lists the whole collection after the move, so the caller sees every
                // screen's new position.
                return AutomationResult.Success(AutomationPayload.Of(new ScreenMoveResult(ScreenId: screen.ID.ToString(), Order: collection.Select(item => AutomationArguments.Ref(item.ID, item.Name)).ToArray())));
            });
            registry.AddResult<ScreenTargetRequest>("screens.preview.set", (args, context) =>
            {
                var screen = _screens.NativeEnabledScreen(AutomationArguments.RequireText(args.ScreenId, "screen_id"));
                var previousID = _app.SelectedPreviewScreenID;
                // Guid.Empty means no preview screen was selected, and it is reported as null.
                var previousScreenID = previousID == Guid.Empty ? null : previousID.ToString();
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenPreviewSetPreview(From: previousScreenID, To: AutomationScreens.NativeScreenDescription(screen)))));
                // The preview screen is set by running the view model's command directly, outside
                // _changes.Change.
                _layout.ScreenPreviewVM.SetScreenIDCommand.Execute(new OutputScreenVM(screen));
                return AutomationResult.Success(AutomationPayload.Of(new ScreenPreviewSetResult(Screen: AutomationScreens.NativeScreenDescription(screen), PreviousScreenId: previousScreenID)));
            });
            registry.AddResult<ScreenTargetRequest>("screens.windows.open", (args, context) =>
            {
                var screen = _screens.NativeEnabledScreen(AutomationArguments.RequireText(args.ScreenId, "screen_id"));
                var window = new OutputScreenVM(screen);
                // CanExecute is checked before the dry-run branch, so a dry run also reports when
                // the window cannot be opened.
                if (!windowedOutputs.CreateOutputWindowCommand.CanExecute(window))
                    throw new AutomationException("unavailable", "The output window cannot be opened.");
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ScreenWindowOpenPreview(OpensWindowFor: AutomationScreens.NativeScreenDescription(screen)))));
                windowedOutputs.CreateOutputWindowCommand.Execute(window);
                return AutomationResult.Success(AutomationPayload.Of(new ScreenSingleResult(AutomationScreens.NativeScreenDescription(screen))));
            });
            registry.AddResult<EdgeBlendUpdateRequest>("screens.edge_blends.update", (args, context) =>
            {
                var screen = _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
                // Only edge-blend arrangements carry blends; any other screen type is rejected
                // here.
                if (screen is not EdgeBlendScreenArrangement arrangement) throw new AutomationException("invalid_arguments", $"{screen.Name} is not edge-blended.");
                var blend = args.Blend ?? throw new AutomationException("invalid_arguments", "blend is required.");
                // Blend is an index into EdgeBlends; one past the end, or a negative value, is
                // reported as not_found.
                if (blend < 0 || blend >= arrangement.EdgeBlends.Length) throw new AutomationException("not_found", $"There is no edge blend at index {blend}.");
                var options = arrangement.EdgeBlends[blend];
                // Preparing the change validates every field now, so bad values fail even on a dry
                // run; nothing is applied until Change runs the returned action.
                var change = PrepareNativeBlendChange(args, options, _outputConfiguration.UndoStack);
                // Captured before the returned action runs, so it reflects the blend's values
                // before the update.
                var from = AutomationScreens.NativeBlendDescription(options, blend);
                // The preview echoes the raw request as the changes rather than the checked
                // values.
                if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new EdgeBlendUpdatePreview(Blend: from, Changes: args))));
                _changes.Change(_outputConfiguration.UndoStack, context, change);
                return AutomationResult.Success(AutomationPayload.Of(new EdgeBlendUpdateResult(Blend: AutomationScreens.NativeBlendDescription(options, blend), Previous: from)));
            });
        }

        /// <summary>
        /// Re-reads the screen's position each time it runs, including when undo replays it. When
        /// the screen moves toward the end, MoveTo gets one past the requested index: moving from 0
        /// to 2 passes 3, while moving from 2 to 0 passes 0.
        /// </summary>
        public static void MoveNativeScreen(ScreenArrangementCollectionBase collection, ScreenArrangementBase screen, int index)
        {
            var previous = collection.IndexOf(screen);
            // The screen may have left the collection between recording and replay, so a missing
            // screen is a conflict.
            if (previous < 0)
                throw new AutomationException("conflict", "The screen is no longer in this workspace.");
            collection.MoveTo([screen], previous < index ? index + 1 : index);
        }

        /// <summary>
        /// Checks the request and collects one action per requested field, returning a single
        /// action that runs them in order: width, then left, then right. Every check happens before
        /// anything is queued to run, so an invalid right-side value throws before any left-side
        /// edit is applied.
        /// </summary>
        public static Action PrepareNativeBlendChange(EdgeBlendUpdateRequest args, EdgeBlendOptions blend, IUndoStack stack)
        {
            if (args.Width is null && args.Left is null && args.Right is null)
                throw new AutomationException("invalid_arguments", "Give at least one of width, left, or right.");
            var changes = new List<Action>();
            if (args.Width is { } width)
            {
                // The allowed width is capped at the lower of 16383 and the blend's MaxWidth; with
                // MaxWidth 20000 the cap is 16383.
                var finalWidth = AutomationScreens.NativeScreenNumber(width, "width", minimum: 0, maximum: Math.Min(16_383, blend.MaxWidth));
                // The old width is read now, not when the action runs, so NativeScreenValue gets
                // the value from before the change.
                var previous = blend.Width;
                changes.Add(() => AutomationScreens.NativeScreenValue(stack, previous, finalWidth, value => blend.Width = value));
            }
            // Handles one side of the blend; an omitted side adds no actions.
            void addSide(string name, EdgeBlendSideUpdate? spec, BlendScreen side)
            {
                if (spec is null) return;
                if (spec.Curve is { } curve)
                {
                    // Only these three curve names are accepted, and any other text throws before
                    // an action is queued.
                    var mode = curve switch
                    {
                        "linear" => BlendMode.Linear,
                        "cubic" => BlendMode.Cubic,
                        "quadratic" => BlendMode.Quadratic,
                        _ => throw new AutomationException("invalid_arguments", "curve must be linear, cubic, or quadratic."),
                    };
                    var previous = side.BlendMode;
                    changes.Add(() => AutomationScreens.NativeScreenValue(stack, previous, mode, value => side.BlendMode = value));
                }
                // Each numeric side value must lie between its minimum and 1; the error key is
                // prefixed with the side, as in left.gamma.
                void addValue(string key, double? requested, double previous, Action<double> set, double minimum)
                {
                    if (requested is not { } number) return;
                    var final = AutomationScreens.NativeScreenNumber(number, $"{name}.{key}", minimum: minimum, maximum: 1);
                    changes.Add(() => AutomationScreens.NativeScreenValue(stack, previous, final, set));
                }
                addValue("radius", spec.Radius, side.Radius, value => side.Radius = value, 0);
                addValue("gamma", spec.Gamma, side.Gamma, value => side.Gamma = value, 0);
                addValue("intensity", spec.Intensity, side.Intensity, value => side.Intensity = value, 0);
                // Black level lives on the side's screen compensation and allows -1 to 1, unlike
                // the other three, which allow 0 to 1.
                addValue("black_level", spec.BlackLevel, side.Screen.BlendCompensation.BlackLevel, value => side.Screen.BlendCompensation.BlackLevel = value, -1);
            }
            addSide("left", args.Left, blend.FirstScreen);
            addSide("right", args.Right, blend.SecondScreen);
            // Runs the collected actions in the order they were added.
            return () => changes.ForEach(change => change());
        }

        internal sealed record ScreenConfigResult(AutomationScreenDescription[] Audience, AutomationScreenDescription[] Stage, AutomationOutputReference[] AvailableOutputs, bool CanDisableScreens);
        /// <summary>
        /// Name uses OptionalField so an omitted name and a supplied one can be told apart.
        /// </summary>
        internal sealed record ScreenUpdateRequest(string? Id = null, OptionalField<string?> Name = default, bool? Enabled = null, bool? BackgroundColorEnabled = null, string? BackgroundColor = null);
        /// <summary>
        /// Each field is left out of the JSON when null, so a preview shows only the fields being
        /// changed.
        /// </summary>
        internal sealed record ScreenUpdateChanges(
            [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
            string? Name = null,
            [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
            bool? Enabled = null,
            [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
            bool? BackgroundColorEnabled = null,
            [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
            string? BackgroundColor = null);
        internal sealed record ScreenUpdatePreview(AutomationScreenDescription Screen, ScreenUpdateChanges Changes);
        internal sealed record ScreenUpdateResult(AutomationScreenDescription Screen, AutomationScreenDescription Previous);
        internal sealed record ScreenIdRequest(string? Id = null);
        internal sealed record ScreenSingleResult(AutomationScreenDescription Screen);
        internal sealed record ScreenDeletedResult(AutomationScreenDescription Deleted);
        internal sealed record ScreenMoveRequest(string? Id = null, int? Index = null);
        internal sealed record ScreenMovePreview(AutomationScreenDescription Screen, int From, int To);
        internal sealed record ScreenMoveResult(string ScreenId, AutomationReference[] Order);
        internal sealed record ScreenTargetRequest(string? ScreenId = null);
        internal sealed record ScreenPreviewSetPreview(string? From, AutomationScreenDescription To);
        internal sealed record ScreenPreviewSetResult(AutomationScreenDescription Screen, string? PreviousScreenId);
        internal sealed record ScreenWindowOpenPreview(AutomationScreenDescription OpensWindowFor);
        /// <summary>
        /// Changes holds the request exactly as sent.
        /// </summary>
        internal sealed record EdgeBlendUpdatePreview(AutomationEdgeBlendDescription Blend, EdgeBlendUpdateRequest Changes);
        internal sealed record EdgeBlendUpdateResult(AutomationEdgeBlendDescription Blend, AutomationEdgeBlendDescription Previous);
    }
}
