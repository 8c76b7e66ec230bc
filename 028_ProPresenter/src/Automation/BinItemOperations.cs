/*
 * Serves automation requests that read or change one item in an audio or media bin playlist.
 * Register maps four operation names onto GetBinItem and UpdateBinItem, and a flag picks audio or
 * media. An update first checks every argument in PrepareBinItemEdits and collects the changes as
 * deferred actions, so any invalid argument fails before anything is changed. A dry run then
 * reports the item's current settings and the requested keys. A real run passes one combined
 * action to the change service along with the playlist's undo stack. Rejected input surfaces as an
 * AutomationException that carries a short error code.
 */
using Pro.CoreApplication.Automation;
using Pro.DO.Transitions;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Cues;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Automation;

public sealed class BinItemOperations(
    AutomationChanges changes,
    AutomationResourceLookup lookup,
    AutomationTransitionLookup transitions) : IAutomationOperations
{
    public void Register(AutomationOperationRegistry registry)
    {
        // The boolean selects audio (true) or media (false) playlists, and the get handlers ignore
        // the native context.
        registry.Add<BinItemArgs, BinItemResult>("audio.items.get", (args, _) => GetBinItem(args, true));
        registry.Add<BinItemArgs, BinItemResult>("media.items.get", (args, _) => GetBinItem(args, false));
        registry.AddResult<BinItemUpdateArgs>("audio.items.update", (args, context) => UpdateBinItem(args, context, true));
        registry.AddResult<BinItemUpdateArgs>("media.items.update", (args, context) => UpdateBinItem(args, context, false));
    }

    /// <summary>
    /// Resolves the playlist of the requested kind, then finds the item inside it, and returns the
    /// playlist reference together with that item's current settings.
    /// </summary>
    private BinItemResult GetBinItem(BinItemArgs args, bool audio)
    {
        var playlist = lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id");
        return new(BinOperations.BinReference(playlist),
            BinOperations.BinItemSettings(BinOperations.BinItem(args.ItemId, playlist), playlist));
    }

    private AutomationResult UpdateBinItem(BinItemUpdateArgs args, AutomationNativeContext context, bool audio)
    {
        var playlist = lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id");
        var cue = BinOperations.BinItem(args.ItemId, playlist);
        // Preparation and validation run before the dry-run check, so a dry run rejects exactly
        // the same input that a real run would.
        var edit = PrepareBinItemEdits(args, cue, playlist, audio,
            request => transitions.RequestedTransition(request));
        // These keys name every field present in the request, including fields sent with a null
        // value, whether or not they produced an edit.
        var keys = SpecifiedKeys(args);
        // The edit has not run at this point, so the preview shows the item's settings as they are
        // now.
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                new BinItemUpdatePreview(BinOperations.BinReference(playlist),
                    BinOperations.BinItemSettings(cue, playlist), keys))));

        // Settings are read only after the change has been applied, so the returned result
        // reflects the new values.
        changes.Change(playlist.UndoStack, context, edit);
        return AutomationResult.Success(AutomationPayload.Of(new BinItemUpdateResult(
            BinOperations.BinReference(playlist),
            BinOperations.BinItemSettings(cue, playlist), keys)));
    }

    /// <summary>
    /// Builds one action that applies every requested change in order, throwing for any invalid or
    /// inapplicable field before returning. Transition resolution comes in as a delegate, so this
    /// method needs no instance state.
    /// </summary>
    public static Action PrepareBinItemEdits(
        BinItemUpdateArgs args,
        MediaCue cue,
        IEnumerable<MediaCue> playlist,
        bool audio,
        Func<TransitionRequest, TransitionParameters> transition)
    {
        // An item without a media action is reported as a conflict, not as bad arguments.
        var action = cue.MediaAction ?? throw new AutomationException("conflict",
            "The item has no media to configure.");
        var edits = new List<Action>();
        if (AutomationArguments.OptionalText(args.Name.Value) is { } name)
            edits.Add(() => cue.Name = name);
        if (args.Layer.IsSpecified)
        {
            if (audio) throw new AutomationException("invalid_arguments", "layer applies only to media bin items.");
            // Any import layer other than Logo maps to the Presentation trigger layer.
            var layer = BinOperations.BinImportLayer(args.Layer.Value) == ImportLayer.Logo
                ? TriggerLayer.Logo : TriggerLayer.Presentation;
            edits.Add(() => action.TriggerLayer = layer);
        }
        if (AutomationArguments.OptionalText(args.AudioType.Value) is { } audioType)
        {
            // audio_type needs both an audio bin and an action that carries audio media, and
            // either failure gives the same message.
            if (!audio || action.AudioMedia is not { } media)
                throw new AutomationException("invalid_arguments", "audio_type applies only to audio bin items.");
            var type = audioType switch
            {
                "tune" => AudioType.AudioTrack,
                "sound" => AudioType.SoundEffect,
                _ => throw new AutomationException("invalid_arguments", "audio_type must be tune or sound.")
            };
            edits.Add(() => media.AudioType = type);
        }
        if (args.Transition.IsSpecified)
        {
            if (audio) throw new AutomationException("invalid_arguments", "transition applies only to media bin items.");
            // The third value is true when the transition was sent explicitly as null. A
            // transition_duration sent without a transition is rejected just below.
            var selected = transition(new(args.Transition.Value, args.TransitionDuration.Value,
                args.Transition.Value is null));
            edits.Add(() => action.SelectedTransition = selected);
        }
        else if (args.TransitionDuration.IsSpecified)
            throw new AutomationException("invalid_arguments", "transition_duration needs a transition.");

        // Yields null when no image field was sent, so non-image media is rejected only if image
        // fields were requested, for example "scaling, alpha apply only to images and videos."
        var image = BinProperties(action.Media is IDrawMedia draw ? draw.Drawing : null, "images and videos",
            ("scaling", args.Scaling.IsSpecified), ("alignment", args.Alignment.IsSpecified),
            ("flip_horizontal", args.FlipHorizontal.IsSpecified), ("flip_vertical", args.FlipVertical.IsSpecified),
            ("rotation", args.Rotation.IsSpecified), ("alpha", args.Alpha.IsSpecified),
            ("invert_alpha", args.InvertAlpha.IsSpecified));
        if (image is not null)
        {
            AddBinValue(args.Scaling, "scaling", BinOperations.BinScaling, value => image.ScaleBehavior = value, edits);
            AddBinValue(args.Alignment, "alignment", BinOperations.BinAlignment, value => image.ScaleAlignment = value, edits);
            AddBinBoolean(args.FlipHorizontal, value => image.FlipHorizontally = value, edits);
            AddBinBoolean(args.FlipVertical, value => image.FlipVertically = value, edits);
            AddBinBoolean(args.InvertAlpha, value => image.AlphaInverted = value, edits);
            AddBinValue(args.Alpha, "alpha", BinOperations.BinAlpha, value => image.AlphaType = value, edits);
            if (args.Rotation.Value is { } degrees)
            {
                // Only quarter turns are accepted before conversion to the native rotation.
                if (degrees is not (0 or 90 or 180 or 270)) throw new AutomationException("invalid_arguments", "rotation must be 0, 90, 180, or 270.");
                edits.Add(() => image.NativeRotation = ((double)degrees).GetNativeRotation());
            }
        }
        var transport = BinProperties(action.Media is ITransportMedia playbackMedia ? playbackMedia.Transport : null,
            "videos and audio",
            ("in_point", args.InPoint.IsSpecified), ("out_point", args.OutPoint.IsSpecified),
            ("fade_in", args.FadeIn.IsSpecified), ("fade_out", args.FadeOut.IsSpecified),
            ("playback", args.Playback.IsSpecified), ("loop_count", args.LoopCount.IsSpecified),
            ("loop_time", args.LoopTime.IsSpecified), ("retrigger", args.Retrigger.IsSpecified));
        if (transport is not null)
        {
            // A trim point that is not requested falls back to the transport's current value, so a
            // single new point is still checked against the other one.
            var requestedIn = BinSeconds(args.InPoint, "in_point");
            var requestedOut = BinSeconds(args.OutPoint, "out_point");
            var inSeconds = requestedIn ?? transport.InPoint.TotalSeconds;
            var outSeconds = requestedOut ?? transport.OutPoint.TotalSeconds;
            if (requestedIn.HasValue || requestedOut.HasValue)
            {
                // Example: with the current trim at 5 to 20, requesting only in_point 25 gives 25
                // >= 20 and is rejected.
                if (inSeconds >= outSeconds) throw new AutomationException("invalid_arguments", "in_point must come before out_point.");
                // An end point of zero or less skips the duration check.
                if (transport.EndPoint.TotalSeconds > 0 && (inSeconds > transport.EndPoint.TotalSeconds || outSeconds > transport.EndPoint.TotalSeconds))
                    throw new AutomationException("invalid_arguments", "Trim points must not exceed the media's duration.");
                // The order of writes keeps the in point before the out point at every step. With
                // a current trim of 0 to 10 and a request of 12 to 30, out is written first (0 to
                // 30, then 12 to 30). With a request of 2 to 5, in is written first (2 to 10, then
                // 2 to 5).
                if (requestedOut is { } last && inSeconds > transport.OutPoint.TotalSeconds)
                    edits.Add(() => transport.OutPoint = TimeSlice.FromSeconds(last));
                if (requestedIn is { } first)
                    edits.Add(() => transport.InPoint = TimeSlice.FromSeconds(first));
                if (requestedOut is { } final && inSeconds <= transport.OutPoint.TotalSeconds)
                    edits.Add(() => transport.OutPoint = TimeSlice.FromSeconds(final));
            }
            // Fades are capped at 60 seconds. The previous value is captured now, and the change
            // is recorded on the cue's undo stack when it applies.
            AddBinTime(args.FadeIn, "fade_in", transport, "FadeIn", transport.FadeIn,
                value => transport.FadeIn = value, cue.UndoStack, edits, 60);
            AddBinTime(args.FadeOut, "fade_out", transport, "FadeOut", transport.FadeOut,
                value => transport.FadeOut = value, cue.UndoStack, edits, 60);
            AddBinValue(args.Playback, "playback", BinOperations.BinPlayback,
                value => transport.PlaybackBehaviorType = value, edits);
            AddBinValue(args.Retrigger, "retrigger", BinOperations.BinRetrigger,
                value => transport.RetriggerBehavior = value, edits);
            if (args.LoopCount.Value is { } count)
            {
                // The accepted range comes from TransportProperties.MAX_LOOP_COUNT, and the
                // message states that bound as text.
                if (count < 1 || count > TransportProperties.MAX_LOOP_COUNT)
                    throw new AutomationException("invalid_arguments", "loop_count must be a whole number from 1 to 10000.");
                edits.Add(() => transport.LoopCount = count);
            }
            // loop_time is capped at 86400 seconds. Zero passes BinSeconds but is rejected here.
            if (BinSeconds(args.LoopTime, "loop_time", 86400) is { } loop)
            {
                if (loop <= 0) throw new AutomationException("invalid_arguments", "loop_time must be more than zero seconds.");
                edits.Add(() => transport.LoopTime = TimeSlice.FromSeconds(loop));
            }
        }
        // Video-only settings follow the same rule: they throw only when requested for media
        // without video properties.
        var video = BinProperties(action.Media is IVideoMedia videoMedia ? videoMedia.Video : null, "videos",
            ("end_behavior", args.EndBehavior.IsSpecified), ("soft_loop", args.SoftLoop.IsSpecified),
            ("soft_loop_duration", args.SoftLoopDuration.IsSpecified));
        if (video is not null)
        {
            AddBinValue(args.EndBehavior, "end_behavior", BinOperations.BinEnd, value => video.EndBehavior = value, edits);
            AddBinBoolean(args.SoftLoop, value => video.SoftLoop = value, edits);
            AddBinTime(args.SoftLoopDuration, "soft_loop_duration", video, "SoftLoopDuration", video.SoftLoopDuration,
                value => video.SoftLoopDuration = value, cue.UndoStack, edits, 60);
        }
        if (AutomationArguments.OptionalText(args.Next.Value) is { } nextText)
        {
            // Only the playback value sent in this same request is checked. A loop already stored
            // on the item does not block a next target here.
            if (nextText != "none" && AutomationArguments.OptionalText(args.Playback.Value) == "loop")
                throw new AutomationException("invalid_arguments", "An item that loops forever never finishes; use loop_count or loop_time with a next cue.");
            // Any text other than the four keywords is looked up among the playlist's items by ID
            // or name.
            CompletionTargetBase target = nextText switch
            {
                "none" => new NoTarget(),
                "next" => new NextTarget(),
                "random" => new RandomTarget(),
                "first" => new FirstTarget(),
                _ => new CueTarget(AutomationArguments.Find(nextText, playlist, "item", item => item.ID, item => item.Name, false))
            };
            // A cue target that points back at the item itself is refused.
            if (target is CueTarget cueTarget && cueTarget.ID == cue.ID)
                throw new AutomationException("invalid_arguments", "An item cannot use itself as its next cue.");
            edits.Add(() =>
            {
                cue.CompletionTarget = target;
                // On audio items a next cue cannot coexist with endless looping, so looping
                // playback is set to Stop (play once) when the edit runs. This happens even when
                // playback was not part of the request.
                if (target is not NoTarget && action.AudioMedia is { } media && media.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Loop)
                    media.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
            });
        }
        // Fields that were sent with null values, such as a null rotation or name, add no edit, so
        // a request made only of them ends here.
        if (edits.Count == 0) throw new AutomationException("invalid_arguments", "Give at least one item setting to change.");
        // Edits run in the order they were added above, which keeps the trim-point ordering
        // intact.
        return () => { foreach (var edit in edits) edit(); };
    }

    /// <summary>
    /// Lists the request's fields by presence, in a fixed order matching the argument names, for
    /// the preview and result payloads.
    /// </summary>
    private static string[] SpecifiedKeys(BinItemUpdateArgs args)
    {
        var keys = new List<string>();
        void add(string key, bool specified)
        {
            if (specified) keys.Add(key);
        }

        add("name", args.Name.IsSpecified);
        add("layer", args.Layer.IsSpecified);
        add("audio_type", args.AudioType.IsSpecified);
        add("transition", args.Transition.IsSpecified);
        add("transition_duration", args.TransitionDuration.IsSpecified);
        add("scaling", args.Scaling.IsSpecified);
        add("alignment", args.Alignment.IsSpecified);
        add("flip_horizontal", args.FlipHorizontal.IsSpecified);
        add("flip_vertical", args.FlipVertical.IsSpecified);
        add("rotation", args.Rotation.IsSpecified);
        add("alpha", args.Alpha.IsSpecified);
        add("invert_alpha", args.InvertAlpha.IsSpecified);
        add("in_point", args.InPoint.IsSpecified);
        add("out_point", args.OutPoint.IsSpecified);
        add("fade_in", args.FadeIn.IsSpecified);
        add("fade_out", args.FadeOut.IsSpecified);
        add("playback", args.Playback.IsSpecified);
        add("loop_count", args.LoopCount.IsSpecified);
        add("loop_time", args.LoopTime.IsSpecified);
        add("retrigger", args.Retrigger.IsSpecified);
        add("end_behavior", args.EndBehavior.IsSpecified);
        add("soft_loop", args.SoftLoop.IsSpecified);
        add("soft_loop_duration", args.SoftLoopDuration.IsSpecified);
        add("next", args.Next.IsSpecified);
        return keys.ToArray();
    }

    internal sealed record BinItemArgs(string? PlaylistId = null, string? ItemId = null);
    internal sealed record BinItemResult(AutomationReference Playlist, BinItemSettingsModel Item);
    /// <summary>
    /// Changes in the preview and Changed in the result both carry the keys from SpecifiedKeys.
    /// </summary>
    internal sealed record BinItemUpdatePreview(AutomationReference Playlist, BinItemSettingsModel Item, string[] Changes);
    internal sealed record BinItemUpdateResult(AutomationReference Playlist, BinItemSettingsModel Item, string[] Changed);

    /// <summary>
    /// Returns null when none of the listed fields were sent. Otherwise it returns the properties,
    /// or throws a message naming every sent field when the media lacks them.
    /// </summary>
    private static T? BinProperties<T>(T? properties, string kind, params (string Field, bool Specified)[] fields) where T : class
    {
        var specified = fields.Where(field => field.Specified).Select(field => field.Field).ToArray();
        if (specified.Length == 0) return default;
        return properties ?? throw new AutomationException("invalid_arguments", string.Join(", ", specified) + " apply only to " + kind + ".");
    }

    /// <summary>
    /// Unlike AddBinBoolean, a specified null here is an error. The message lists the dictionary's
    /// keys as the allowed values.
    /// </summary>
    private static void AddBinValue<T>(OptionalField<string?> field, string key,
        IReadOnlyDictionary<string, T> values, Action<T> set, ICollection<Action> edits)
    {
        if (!field.IsSpecified) return;
        if (AutomationArguments.OptionalText(field.Value) is not { } text || !values.TryGetValue(text, out var value))
            throw new AutomationException("invalid_arguments", key + " must be one of " + string.Join(", ", values.Keys) + ".");
        edits.Add(() => set(value));
    }

    /// <summary>
    /// A missing field or a specified null adds no edit.
    /// </summary>
    private static void AddBinBoolean(OptionalField<bool?> field, Action<bool> set, ICollection<Action> edits)
    {
        if (field.Value is { } value) edits.Add(() => set(value));
    }

    /// <summary>
    /// Returns null for an absent or null field. It throws for NaN, infinity, negative values, or
    /// values above the maximum, so 0 is accepted.
    /// </summary>
    private static double? BinSeconds(OptionalField<double?> field, string key, double maximum = double.MaxValue)
    {
        if (field.Value is not { } value) return null;
        if (!double.IsFinite(value) || value < 0 || value > maximum)
            throw new AutomationException("invalid_arguments", $"{key} must be a non-negative number of seconds no greater than {maximum}.");
        return value;
    }

    /// <summary>
    /// The previous value is captured when the edit is prepared, not when it runs. That captured
    /// value is both the comparison for the no-op check and the old value in the undo step.
    /// </summary>
    private static void AddBinTime(OptionalField<double?> field, string key, object target, string property,
        TimeSlice previous, Action<TimeSlice> set, IUndoStack? stack, ICollection<Action> edits, double maximum)
    {
        if (BinSeconds(field, key, maximum) is not { } seconds) return;
        var value = TimeSlice.FromSeconds(seconds);
        void apply()
        {
            // An unchanged value neither writes nor records an undo step.
            if (previous == value) return;
            set(value);
            // When the stack is null, the value is still set but no step is recorded.
            stack?.Commit(new PropertyStep(target, property, previous, value));
        }
        edits.Add(apply);
    }
}
