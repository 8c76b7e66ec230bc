/*
 * Exposes automation commands that create, rename and delete audio and media bin playlists, remove
 * items from them and change a smart playlist's folder or import layer. It also converts native
 * media cue settings into API names. Register maps each command name to a handler; audio and media
 * variants share one handler, with a flag choosing the collection. Every handler validates its
 * arguments and resolves its targets first. On a dry run it returns a preview; otherwise it
 * applies the change through the shared change helper against an undo stack. The static lookup
 * tables translate native enums into the lowercase names callers send and receive.
 */
using Pro.CoreApplication.Automation;
using Pro.DO.Triggering.CompletionTargets;
using Pro.DO.Triggering;
using Pro.DO.Storage;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Serialization;
using Pro.ssAPI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Workspaces;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.IO;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Holds the change helper, the playlist lookup and the resource service given at construction; the
/// handlers share these and keep no other state between calls.
/// </summary>
public sealed class BinOperations(AutomationChanges changes, AutomationResourceLookup lookup,
    ProPresenter.DO.IProPresenterResourceService resources) : IAutomationOperations
{
    private readonly AutomationChanges _changes = changes;
    private readonly AutomationResourceLookup _lookup = lookup;
    private readonly ProPresenter.DO.IProPresenterResourceService _resources = resources;

    /// <summary>The native scaling behavior names in display order, keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, ScaleBehavior> BinScaling =
        new Dictionary<string, ScaleBehavior>
        {
            ["fit"] = ScaleBehavior.ScaleToFit,
            ["fill"] = ScaleBehavior.ScaleToFill,
            ["stretch"] = ScaleBehavior.StretchToFill,
            ["blur"] = ScaleBehavior.ScaleAndBlur
        };

    /// <summary>The native alignment names keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, ScaleAlignment> BinAlignment =
        new Dictionary<string, ScaleAlignment>
        {
            ["top_left"] = ScaleAlignment.TopLeft,
            ["top"] = ScaleAlignment.TopCenter,
            ["top_right"] = ScaleAlignment.TopRight,
            ["left"] = ScaleAlignment.MiddleLeft,
            ["center"] = ScaleAlignment.MiddleCenter,
            ["right"] = ScaleAlignment.MiddleRight,
            ["bottom_left"] = ScaleAlignment.BottomLeft,
            ["bottom"] = ScaleAlignment.BottomCenter,
            ["bottom_right"] = ScaleAlignment.BottomRight
        };

    /// <summary>The native playback behavior names keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, PlaybackBehaviorType> BinPlayback =
        new Dictionary<string, PlaybackBehaviorType>
        {
            ["stop"] = PlaybackBehaviorType.Stop,
            ["loop"] = PlaybackBehaviorType.Loop,
            ["loop_count"] = PlaybackBehaviorType.LoopForCount,
            ["loop_time"] = PlaybackBehaviorType.LoopForTime
        };

    /// <summary>The native end behavior names keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, EndBehaviorType> BinEnd =
        new Dictionary<string, EndBehaviorType>
        {
            ["stop"] = EndBehaviorType.HoldLastFrame,
            ["stop_on_black"] = EndBehaviorType.BlackAfterLastFrame,
            ["stop_on_clear"] = EndBehaviorType.ClearAfterLastFrame,
            ["fade_to_black"] = EndBehaviorType.FadeToBlack,
            ["fade_to_clear"] = EndBehaviorType.FadeToClear
        };

    /// <summary>The native retrigger behavior names keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, RetriggerBehavior> BinRetrigger =
        new Dictionary<string, RetriggerBehavior>
        {
            ["automatic"] = RetriggerBehavior.Automatic,
            ["always"] = RetriggerBehavior.Always,
            ["never"] = RetriggerBehavior.Never
        };

    /// <summary>The native alpha-type names keyed by public API names.</summary>
    public static readonly IReadOnlyDictionary<string, AlphaType> BinAlpha =
        new Dictionary<string, AlphaType>
        {
            ["straight"] = AlphaType.Straight,
            ["premultiplied"] = AlphaType.Premultiplied
        };

    /// <summary>Returns the reported name of an enum value, never an integer.</summary>
    private static string? BinName<T>(T value, IReadOnlyDictionary<string, T> values)
        => values.FirstOrDefault(pair => EqualityComparer<T>.Default.Equals(pair.Value, value)).Key;

    /// <summary>Reports a time in seconds, rounded to milliseconds.</summary>
    private static double BinTime(Pro.Common.Time.TimeSlice value)
        => Math.Round(value.TotalSeconds, 3, MidpointRounding.AwayFromZero);

    /// <summary>Maps a presentation or media item without guessing controls a media type does not have.</summary>
    public static BinItemSettingsModel BinItemSettings(MediaCue cue,
        IEnumerable<MediaCue> playlist)
    {
        // Describes what plays after this cue: a specific cue is reported by ID together with the
        // name of the matching cue in the given playlist (null if that cue is not in it), the
        // fixed targets by keyword, and any other target type as null.
        object? next = cue.CompletionTarget switch
        {
            CueTarget target => new BinNextCueReference(target.ID.ToString(),
                playlist.FirstOrDefault(item => item.ID == target.ID)?.Name),
            NoTarget => "none",
            NextTarget => "next",
            RandomTarget => "random",
            FirstTarget => "first",
            _ => null
        };
        // A cue without a media action reports only its ID, name and next target; every other
        // setting is null or unspecified.
        var action = cue.MediaAction;
        if (action == null)
            return new BinItemSettingsModel(cue.ID.ToString(), cue.Name, next,
                null, default,
                null, null, null,
                default,
                default, default,
                null, null, null, default, null,
                null, null, null, null, null, default,
                null, null, default,
                default, null, null);
        // The live video, stream and web subtypes are tested before the generic media type, so
        // they report their own names; any other media reports its MediaType enum name in
        // lowercase.
        string type = action.Media is LiveVideoMedia ? "live_video"
            : action.Media is HlsStreamMedia ? "stream"
            : action.Media is WebMedia ? "web"
            : action.Media.MediaType.ToString().ToLowerInvariant();
        // The source is marked present even when the media is not file media, in which case its
        // value is null.
        var source = OptionalField<string>.Present(action.FileMedia?.SourceFile.FullPath);
        // Media that is not file media has a null availability and falls to the last arm, so its
        // state comes only from IsValid.
        string? state = action.FileMedia?.Availability switch
        {
            MediaAvailability.Downloading => "downloading",
            MediaAvailability.Missing => "missing",
            _ => action.Media.IsValid ? "available" : "missing"
        };
        string? audioType = null;
        string? layer = null;
        var transition = OptionalField<TransitionDescriptionModel>.Unspecified;
        // Audio items report an audio type but no layer or transition, and visual items report the
        // reverse. Any audio type other than SoundEffect reports tune.
        if (action.AudioMedia != null)
        {
            // For example, a SoundEffect item reports "sound", and every other audio type reports
            // "tune".
            audioType = action.AudioMedia.AudioType == AudioType.SoundEffect
                ? "sound" : "tune";
        }
        else
        {
            // Any layer other than Foreground is reported as "background".
            layer = action.TriggerLayer == TriggerLayer.Foreground
                ? "foreground" : "background";
            transition = OptionalField<TransitionDescriptionModel>.Present(
                AutomationTransitions.TransitionDescription(action.SelectedTransition));
        }
        var scaling = OptionalField<string>.Unspecified;
        var alignment = OptionalField<string>.Unspecified;
        bool? flipH = null;
        bool? flipV = null;
        int? rotation = null;
        var alpha = OptionalField<string>.Unspecified;
        bool? alphaInvert = null;
        // Scaling, alignment, flip, rotation and alpha settings are filled in only for drawable
        // media with drawing properties; otherwise they stay unspecified or null, so the caller
        // can tell a missing control from an empty value.
        if (action.Media is IDrawMedia draw == true &&
            draw.Drawing is DrawingProperties drawing)
        {
            {
                // BinName returns null for a value missing from the table, so the field can be
                // present with a null value.
                scaling = OptionalField<string>.Present(
                        BinName(drawing.ScaleBehavior, BinScaling));
                alignment = OptionalField<string>.Present(
                    BinName(drawing.ScaleAlignment,BinAlignment));
                flipH = drawing.FlipHorizontally;
                flipV = drawing.FlipVertically;
                // The cast drops any fractional part of the rotation, so 90.7 becomes 90.
                rotation = (int)drawing.NativeRotation.GetValue();
                alpha = OptionalField<string>.Present(
                    BinName(drawing.AlphaType, BinAlpha));
                alphaInvert = drawing.AlphaInverted;
            }
        }
        double? end = null;
        double? inPoint = null;
        double? outPoint = null;
        double? fadeIn = null;
        double? fadeOutDuration = null;
        var playback = OptionalField<string>.Unspecified;
        int? loopCount = null;
        double? loopTime = null;
        var retrigger = OptionalField<string>.Unspecified;
        // Timing, loop and retrigger settings come only from media with transport properties;
        // every time passes through BinTime, so an in point of 1.23456 seconds reports as 1.235.
        if (action.Media is ITransportMedia transport == true &&
            transport.Transport is TransportProperties playbackProperties)
        {
            {
                // The end point is reported separately from the out point.
                end = BinTime(playbackProperties.EndPoint);
                inPoint = BinTime(playbackProperties.InPoint);
                outPoint = BinTime(playbackProperties.OutPoint);
                fadeIn = BinTime(playbackProperties.FadeIn);
                fadeOutDuration = BinTime(playbackProperties.FadeOut);
                playback = OptionalField<string>.Present(BinName(
                        playbackProperties.PlaybackBehaviorType, BinPlayback));
                loopCount = playbackProperties.LoopCount;
                loopTime = BinTime(playbackProperties.LoopTime);
                retrigger = OptionalField<string>.Present(BinName(
                    playbackProperties.RetriggerBehavior, BinRetrigger));
            }
        }
        // The video end behavior is kept apart from the transport end time above, because both
        // land in the same model.
        var end_b = OptionalField<string>.Unspecified;
        bool? softLoop = null;
        double? softLoopDuration = null;
        // Only video media with video properties report end behavior and soft-loop settings.
        if (action.Media is IVideoMedia video == true &&
            video.Video is VideoProperties videoProperties)
        {
            {
                end_b = OptionalField<string>.Present(BinName(videoProperties.EndBehavior, BinEnd));
                softLoop = videoProperties.SoftLoop;
                softLoopDuration = BinTime(videoProperties.SoftLoopDuration);
            }
        }
        // The arguments are positional, so their order must match the BinItemSettingsModel
        // constructor exactly.
        return new BinItemSettingsModel(cue.ID.ToString(), cue.Name, next, type,
            source, state, audioType, layer, transition, scaling,
            alignment, flipH, flipV, rotation, alpha, alphaInvert, end,
            inPoint, outPoint, fadeIn, fadeOutDuration, playback,
            loopCount, loopTime, retrigger, end_b, softLoop, softLoopDuration);
    }

    /// <summary>Registers the domain's native operations through one shared pipeline.</summary>
    public void Register(AutomationOperationRegistry registry)
    {
        // Each bin command is registered once for audio and once for media; the boolean argument
        // makes the shared handler look up playlists in the audio or the visual collection.
        registry.AddResult<CreateBinPlaylistArgs>("audio.playlists.create",
            (args, context) => CreateBinPlaylist(args, context, true));
        registry.AddResult<CreateBinPlaylistArgs>("media.playlists.create",
            (args, context) => CreateBinPlaylist(args, context, false));
        registry.AddResult<RenameBinPlaylistArgs>("audio.playlists.rename",
            (args, context) => RenameBinPlaylist(args, context, true));
        registry.AddResult<RenameBinPlaylistArgs>("media.playlists.rename",
            (args, context) => RenameBinPlaylist(args, context, false));
        registry.AddResult<BinPlaylistArgs>("audio.playlists.delete",
            (args, context) => DeleteBinPlaylist(args, context, true));
        registry.AddResult<BinPlaylistArgs>("media.playlists.delete",
            (args, context) => DeleteBinPlaylist(args, context, false));
        registry.AddResult<RemoveBinItemArgs>("audio.items.remove",
            (args, context) => RemoveBinItem(args, context, true));
        registry.AddResult<RemoveBinItemArgs>("media.items.remove",
            (args, context) => RemoveBinItem(args, context, false));
        // Only media playlists can hold smart folder and layer settings, so update has no audio
        // variant.
        registry.AddResult<UpdateMediaPlaylistArgs>("media.playlists.update",
            UpdateMediaPlaylist);
    }

    /// <summary>Gives a bin playlist the same address shape as a slide playlist.</summary>
    public static AutomationReference BinReference(IPlaylist<MediaCue> playlist)
        => AutomationArguments.Ref(playlist.ID, playlist.Name);

    /// <summary>Normalizes one native playlist class to the exported bin type.</summary>
    private static string BinPlaylistType(IPlaylist<MediaCue> playlist) => playlist.Type switch
    {
        PlaylistType.Group => "group",
        PlaylistType.Smart => "smart",
        // Download (ProContent) and live video playlists have service-owned container and item ownership. Replacing
        // those more specific playlist types with a regular playlist here can silently remove
        // their backing content, so this API does not expose them as writable bins.
        PlaylistType.Download => "procontent",
        PlaylistType.LiveVideo => "live_video",
        _ => "playlist"
    };

    /// <summary>Download (ProContent) and live video playlists have service-owned containers and memberships.</summary>
    private static void RequireMutableBin(IPlaylist<MediaCue> playlist)
    {
        // Every rename, delete, item removal and update calls this check before changing anything,
        // so download and live video playlists are refused with a conflict.
        if (playlist.Type is PlaylistType.Download or PlaylistType.LiveVideo)
            throw new AutomationException("conflict",
                "Live video inputs and ProContent are managed by their own services.");
    }

    /// <summary>Media and audio item tools operate on a concrete media playlist only.</summary>
    public static Playlist<MediaCue> BinItemPlaylist(IPlaylist<MediaCue> playlist)
    {
        // Beyond the mutable check, only a concrete Playlist<MediaCue> of Custom type qualifies;
        // folders and smart playlists are refused.
        RequireMutableBin(playlist);
        // Beyond the mutable check, only a concrete Playlist<MediaCue> of Custom type qualifies;
        // folders and smart playlists are refused.
        return playlist is Playlist<MediaCue> { Type: PlaylistType.Custom } concrete
            ? concrete
            : throw new AutomationException("conflict",
                "Choose a regular playlist; folders and smart playlists manage their own membership.");
    }

    /// <summary>Finds a direct concrete item ID in a media playlist.</summary>
    public static MediaCue BinItem(string? itemId, IPlaylist<MediaCue> playlist)
    {
        // An item ID must be given as text before the search starts.
        string id = AutomationArguments.RequireText(itemId, "item_id");
        // A folder contributes no candidates, so no item ID can match directly inside a group;
        // only the items of a non-group playlist are searched.
        IEnumerable<MediaCue> candidates = playlist.Type != PlaylistType.Group
            ? playlist : Array.Empty<MediaCue>();
        return AutomationArguments.Find(id, candidates, "item",
            item => item.ID, item => item.Name);
    }

    /// <summary>
    /// Creates a plain, group or smart bin playlist, optionally inside a folder, and returns a
    /// reference to the new playlist.
    /// </summary>
    private AutomationResult CreateBinPlaylist(CreateBinPlaylistArgs args, AutomationNativeContext context,
        bool audio)
    {
        // The name is required and the type defaults to "playlist"; the check below rejects any
        // other type and any smart audio playlist.
        string name = AutomationArguments.RequireText(args.Name, "name");
        string type = AutomationArguments.OptionalText(args.Type) ?? "playlist";
        if (type is not ("playlist" or "group" or "smart") || (audio && type == "smart"))
            throw new AutomationException("invalid_arguments",
                "Only media playlists can be smart; otherwise use playlist or group.");
        // The parent is looked up only when parent_id holds text; otherwise the playlist is
        // created at the top level.
        var parent = AutomationArguments.OptionalText(args.ParentId) == null
            ? null : _lookup.BinPlaylist(args.ParentId, audio, "parent_id");
        // A parent that is not a group is rejected even though the lookup found it.
        if (parent is not null and not GroupPlaylist<MediaCue>)
            throw new AutomationException("conflict", "The parent must be a playlist folder.");
        string? folder = AutomationArguments.OptionalText(args.Folder);
        var layer = BinImportLayer(args.Layer);
        // Folder and layer are refused for plain and group playlists, and a smart playlist
        // requires folder, which must name an existing local directory.
        if (type != "smart" && (folder != null || layer != null))
            throw new AutomationException("invalid_arguments",
                "folder and layer apply only to smart playlists.");
        if (type == "smart")
            folder = ExistingBinFolder(AutomationArguments.RequireText(args.Folder, "folder"));
        // The parent reference is built before any change so the dry-run preview and the result
        // report the same value.
        var pos = parent == null ? null : BinReference(parent);
        // A dry run returns the preview here, before the undo stack or the collection is touched.
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new CreateBinPlaylistPreviewResult(pos, type,
                    name, folder))));
        // The lambda assigns the created playlist; it stays null if the change helper does not run
        // the lambda, and the throw below catches that case.
        IPlaylist<MediaCue>? created = null;
        _changes.Change(_lookup.BinCollection(audio).UndoStack, context, () =>
        {
            if (audio)
            {
                // The parent is cast to the audio group type; a top-level create passes null as
                // the group.
                var group = parent as AudioGroupPlaylist;
                created = type switch
                {
                    "group" => _resources.AudioPlaylists.AddNewGroupPlaylist(group, -1, name),
                    _ => _resources.AudioPlaylists.AddNewPlaylist(name, group, -1)
                };
                return;
            }
            var visualGroup = parent as VisualGroupPlaylist;
            created = type switch
            {
                "group" => _resources.VisualPlaylists.AddNewVisualGroupPlaylist(visualGroup, -1, name),
                "smart" => _resources.VisualPlaylists.AddNewHotPlaylist(
                    new RelativePath(folder ?? throw new AutomationException("invalid_arguments",
                        "folder is required.")),
                    visualGroup, -1,
                    _resources.Workspaces.FirstOrDefault(ws => ws.Active)?.IsCloudBacked == true,
                    name,
                    layer.GetValueOrDefault()),
                _ => _resources.VisualPlaylists.AddNewPlaylist(name, visualGroup, -1)
            };
        });
        // The result reports the parent, the type and the new playlist's reference.
        var result = new CreateBinPlaylistResult(pos, type,
            BinReference(created ?? throw new InvalidOperationException("The bin playlist was not created.")));
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    /// <summary>
    /// Renames a bin playlist and reports its previous name.
    /// </summary>
    private AutomationResult RenameBinPlaylist(RenameBinPlaylistArgs args, AutomationNativeContext context,
        bool audio)
    {
        var playlist = _lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id");
        RequireMutableBin(playlist);
        string name = AutomationArguments.RequireText(args.Name, "name");
        // The old name is captured before any change so the preview, the undo step and the result
        // all share it.
        string previous = playlist.Name;
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new RenameBinPlaylistPreviewResult(BinReference(playlist),
                    previous, name))));
        // An ordinal compare skips the change entirely when the name is unchanged, so case-only
        // changes such as "Intro" to "intro" still count as renames.
        if (!string.Equals(name, previous, StringComparison.Ordinal))
            _changes.Change(playlist.UndoStack, context, () =>
            {
                playlist.Name = name;
                // For group playlists the rename also commits an explicit callback step whose undo
                // restores the previous name and whose redo sets the new one.
                if (playlist is GroupPlaylist<MediaCue>)
                    playlist.UndoStack?.Commit(new CallbackStep(() => playlist.Name = previous,
                        () => playlist.Name = name, playlist));
            });
        return AutomationResult.Success(AutomationPayload.Of(new RenameBinPlaylistResult(
            BinReference(playlist), previous)));
    }

    /// <summary>
    /// Deletes a bin playlist or folder, reporting how many nested playlists and items go with it.
    /// </summary>
    private AutomationResult DeleteBinPlaylist(BinPlaylistArgs args, AutomationNativeContext context,
        bool audio)
    {
        var playlist = _lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id");
        RequireMutableBin(playlist);
        // The flattened list includes the playlist itself, so one is subtracted from its length;
        // for example, if flattening yields a folder plus two playlists of 3 and 4 items, the
        // result reports 2 playlists and 7 items.
        var flat = AutomationPlaylists.FlattenPlaylists<MediaCue>([playlist]).ToArray();
        var result = new DeleteBinPlaylistResult(BinReference(playlist), BinPlaylistType(playlist),
            flat.Length - 1, flat.OfType<Playlist<MediaCue>>().Sum(item => item.Count));
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
        // The undo stack of the whole collection is used because removal changes the tree, not
        // just the playlist.
        _changes.Change(_lookup.BinCollection(audio).UndoStack, context, () =>
        {
            // A nested playlist is removed from its parent group; a top-level one is removed from
            // the collection.
            if (((IDragDropTreeCollection<IPlaylist<MediaCue>>)playlist).Parent is GroupPlaylist<MediaCue> group)
                group.RemoveChild(playlist, true);
            else
                _lookup.BinCollection(audio).RemovePlaylists([playlist], true);
        });
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    /// <summary>
    /// Removes one item from a regular audio or media playlist.
    /// </summary>
    private AutomationResult RemoveBinItem(RemoveBinItemArgs args, AutomationNativeContext context, bool audio)
    {
        // BinItemPlaylist refuses download, live video, group and smart playlists before the item
        // is looked up.
        var playlist = BinItemPlaylist(_lookup.BinPlaylist(args.PlaylistId, audio, "playlist_id"));
        var item = BinItem(args.ItemId, playlist);
        var result = new RemoveBinItemResult(BinReference(playlist),
            AutomationArguments.Ref(item.ID, item.Name));
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
        _changes.Change(playlist.UndoStack, context, () =>
        {
            // Audio playlists use their own removal method with fixed flags; all other playlists
            // use CutFrom.
            if (playlist is AudioPlaylist audioPlaylist)
                audioPlaylist.RemoveAudioItems([item], true, false, true);
            else
                playlist.CutFrom([item]);
        });
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    /// <summary>
    /// Changes the folder and/or import layer of a smart media playlist and reports its settings
    /// before and after.
    /// </summary>
    private AutomationResult UpdateMediaPlaylist(UpdateMediaPlaylistArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.BinPlaylist(args.PlaylistId, false, "playlist_id");
        RequireMutableBin(playlist);
        // Any communications value given, even an empty one, is refused, because the OptionalField
        // records whether the field was sent at all.
        if (args.Communications.IsSpecified)
            throw new AutomationException("not_supported",
                "Windows Communications supports MIDI, not incoming-media playlist routing.");
        string? folder = AutomationArguments.OptionalText(args.Folder);
        var layer = BinImportLayer(args.Layer);
        // At least one of folder or layer must be given; an update with neither is refused.
        if (folder == null && layer == null)
            throw new AutomationException("invalid_arguments", "Give folder or layer to change.");
        // The smart-playlist check comes after argument validation, so a bad layer name is
        // reported before a type conflict.
        var smart = playlist as SmartPlaylist ?? throw new AutomationException("conflict",
            "Only a smart playlist has a folder or import layer.");
        if (folder != null)
            folder = ExistingBinFolder(folder);
        var reference = BinReference(playlist);
        // The before settings are read ahead of any change so the result can show both states.
        var before = SmartBinSettings(smart);
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new UpdateMediaPlaylistPreviewResult(reference, before))));
        // The layer change runs through the change helper against the playlist's undo stack.
        if (layer.HasValue)
        {
            var behavior = layer.Value;
            _changes.Change(playlist.UndoStack, context, () => smart.SetBehaviorReversibly(behavior));
        }
        // The folder was already resolved to an absolute target above, so the stored path points
        // at the resolved directory.
        if (folder != null)
            smart.SetTargetFolder(new RelativePath(folder));
        return AutomationResult.Success(AutomationPayload.Of(new UpdateMediaPlaylistResult(reference,
            before, SmartBinSettings(smart))));
    }

    /// <summary>
    /// Builds the reported settings of a smart playlist; communications is always reported as
    /// false, and any behavior other than Foreground reports "background".
    /// </summary>
    private static SmartBinSettingsModel SmartBinSettings(SmartPlaylist playlist)
        => new("smart", playlist.TargetPath, playlist.Behavior == ImportLayer.Foreground
            ? "foreground" : "background", false);

    /// <summary>Parses the background or foreground layer name, rejecting any other value.</summary>
    public static ImportLayer? BinImportLayer(string? layer)
        => AutomationArguments.OptionalText(layer) switch
        {
            null => null,
            "background" => ImportLayer.Background,
            "foreground" => ImportLayer.Foreground,
            _ => throw new AutomationException("invalid_arguments",
                "layer must be background or foreground.")
        };

    /// <summary>Resolves an existing local folder to its absolute target.</summary>
    public static string ExistingBinFolder(string path)
    {
        // Only local absolute paths pass; relative and network paths are rejected before the disk
        // is checked.
        if (!AutomationArguments.IsLocalAbsolutePath(path))
            throw new AutomationException("invalid_arguments",
                "folder must be an absolute path on this computer, not a network path.");
        var info = new DirectoryInfo(path);
        // A folder that does not exist is reported as not found rather than being created.
        if (!info.Exists)
            throw new AutomationException("not_found", $"No folder exists at {path}.");
        // ResolveLinkTarget(true) follows a chain of links to the final target; it returns null
        // for a directory that is not a link, so the plain full path is used then.
        return info.ResolveLinkTarget(true)?.FullName ?? info.FullName;
    }
    /// <summary>
    /// Every argument defaults to null, so an omitted field binds as null and the handlers' own
    /// checks decide which are required.
    /// </summary>
    internal sealed record CreateBinPlaylistArgs(string? Name = null,
        string? Type = null, string? ParentId = null, string? Folder = null, string? Layer = null);
    /// <summary>
    /// The folder is left out of the serialized preview when null, which is the case for every
    /// non-smart playlist.
    /// </summary>
    internal sealed record CreateBinPlaylistPreviewResult(AutomationReference? Parent, string Type,
        string Name, [property: JsonIgnore(
        Condition = JsonIgnoreCondition.WhenWritingNull)] string? Folder = null);
    internal sealed record CreateBinPlaylistResult(AutomationReference? Parent, string Type,
        AutomationReference Playlist);
    internal sealed record RenameBinPlaylistArgs(string? PlaylistId = null, string? Name = null);
    internal sealed record RenameBinPlaylistPreviewResult(AutomationReference Playlist, string PreviousName,
        string Name);
    internal sealed record RenameBinPlaylistResult(AutomationReference Playlist, string PreviousName);
    internal sealed record BinPlaylistArgs(string? PlaylistId = null);
    /// <summary>
    /// ContainsPlaylists excludes the deleted playlist itself, and RemovesItems counts items across
    /// all nested regular playlists.
    /// </summary>
    internal sealed record DeleteBinPlaylistResult(AutomationReference Playlist,
        string Type, int ContainsPlaylists, int RemovesItems);
    internal sealed record RemoveBinItemArgs(string? PlaylistId = null, string? ItemId = null);
    internal sealed record RemoveBinItemResult(AutomationReference Playlist, AutomationReference Removed);
    /// <summary>
    /// Communications defaults to unspecified, so a request that omits it passes the handler's
    /// refusal check.
    /// </summary>
    internal sealed record UpdateMediaPlaylistArgs(string? PlaylistId = null, string? Folder = null,
        string? Layer = null,
        OptionalField<AutomationRawJson> Communications = default);
    /// <summary>
    /// Folder is the smart playlist's target path, Layer is "foreground" or "background", and
    /// Communications is always false.
    /// </summary>
    internal sealed record SmartBinSettingsModel(string Type, string? Folder, string Layer,
        bool Communications);
    internal sealed record UpdateMediaPlaylistPreviewResult(AutomationReference Playlist, SmartBinSettingsModel Before);
    internal sealed record UpdateMediaPlaylistResult(AutomationReference Playlist, SmartBinSettingsModel Before,
        SmartBinSettingsModel After);
}
