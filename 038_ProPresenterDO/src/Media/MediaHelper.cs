/*
 * Applies import settings to media cues and slide media, and converts scale behavior between this
 * layer's enum and the stored and entity enums. It also checks dropped files, inserts visual
 * playlists, and walks slides, actions, playlists and other resources to collect media objects and
 * file paths. It also gives new IDs to media that share one. The MapEnum attributes on the partial
 * class declare further enum conversions by method name, and code elsewhere calls those names. The
 * methods share no state of their own; the only outside state read is Settings.Import.Settings, in
 * the parameterless ApplyImportSettings.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.ssAPI;
using Pro.Text;
using Pro.Text.Fills;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoData = Pro.SerializationInterop.RVProtoData;
using MediaActionAudioType = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.Audio.Types.MediaActionAudioType;

namespace ProPresenter.DO.Media;

// Each attribute names a pair of conversion methods between an enum of this layer and a stored or
// entity enum, with a default value for each side. The EndBehavior and AudioType entries also list
// names on each side that have no same-named counterpart, such as HoldLastFrame against Stop, or
// AudioTrack against Tune.
[MapEnum(typeof(ScaleAlignment), typeof(ProtoData.Media.Types.ScaleAlignment),
    DestinationToSourceMethodName = "ToScaleAlignment",
    SourceToDestinationMethodName = "ToProtoScaleAlignment",
    DestinationDefaultValue = nameof(ProtoData.Media.Types.ScaleAlignment.MiddleCenter),
    SourceDefaultValue = nameof(ScaleAlignment.MiddleCenter))]
[MapEnum(typeof(ScaleAlignment), typeof(IMedia.Types.ScaleAlignment),
    DestinationToSourceMethodName = "ToScaleAlignment",
    SourceToDestinationMethodName = "ToEntityScaleAlignment")]
[MapEnum(
    typeof(PlaybackBehaviorType),
    typeof(ProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior),
    DestinationToSourceMethodName = "GetPlaybackBehaviorType",
    SourceToDestinationMethodName = "GetProtoPlaybackBehavior",
    DestinationDefaultValue = nameof(ProtoData.Media.Types.TransportProperties.Types.PlaybackBehavior.Stop),
    SourceDefaultValue = nameof(PlaybackBehaviorType.Stop))]
[MapEnum(
    typeof(PlaybackBehaviorType),
    typeof(IMedia.Types.ITransportProperties.Types.PlaybackBehavior),
    DestinationToSourceMethodName = "ToPlaybackBehaviorType",
    SourceToDestinationMethodName = "ToEntityPlaybackBehavior",
    DestinationDefaultValue = nameof(IMedia.Types.ITransportProperties.Types.PlaybackBehavior.Stop),
    SourceDefaultValue = nameof(PlaybackBehaviorType.Stop))]
[MapEnum(
    typeof(EndBehaviorType),
    typeof(ProtoData.Media.Types.VideoProperties.Types.EndBehavior),
    DestinationToSourceMethodName = "GetEndBehaviorType",
    SourceToDestinationMethodName = "GetProtoEndBehavior",
    DestinationDefaultValue = nameof(ProtoData.Media.Types.VideoProperties.Types.EndBehavior.Stop),
    SourceDefaultValue = nameof(EndBehaviorType.HoldLastFrame),
    UnmatchedSourceNames = [nameof(EndBehaviorType.HoldLastFrame), nameof(EndBehaviorType.BlackAfterLastFrame), nameof(EndBehaviorType.ClearAfterLastFrame)],
    UnmatchedDestinationNames = [nameof(ProtoData.Media.Types.VideoProperties.Types.EndBehavior.Stop), nameof(ProtoData.Media.Types.VideoProperties.Types.EndBehavior.StopOnBlack), nameof(ProtoData.Media.Types.VideoProperties.Types.EndBehavior.StopOnClear)])]
[MapEnum(
    typeof(EndBehaviorType),
    typeof(IMedia.Types.IVideoProperties.Types.EndBehavior),
    DestinationToSourceMethodName = "ToEndBehaviorType",
    SourceToDestinationMethodName = "ToEntityEndBehavior",
    DestinationDefaultValue = nameof(IMedia.Types.IVideoProperties.Types.EndBehavior.Stop),
    SourceDefaultValue = nameof(EndBehaviorType.HoldLastFrame),
    UnmatchedSourceNames = [nameof(EndBehaviorType.HoldLastFrame), nameof(EndBehaviorType.BlackAfterLastFrame), nameof(EndBehaviorType.ClearAfterLastFrame)],
    UnmatchedDestinationNames = [nameof(IMedia.Types.IVideoProperties.Types.EndBehavior.Stop), nameof(IMedia.Types.IVideoProperties.Types.EndBehavior.StopOnBlack), nameof(IMedia.Types.IVideoProperties.Types.EndBehavior.StopOnClear)])]
[MapEnum(typeof(AudioType), typeof(MediaActionAudioType),
    SourceToDestinationMethodName = "ToProtoAudioType",
    DestinationToSourceMethodName = "ToAudioType",
    DestinationDefaultValue = nameof(MediaActionAudioType.Tune),
    SourceDefaultValue = nameof(AudioType.AudioTrack),
    UnmatchedSourceNames = [nameof(AudioType.AudioTrack), nameof(AudioType.SoundEffect)],
    UnmatchedDestinationNames = [nameof(MediaActionAudioType.Tune), nameof(MediaActionAudioType.Sound)])]
[MapEnum(typeof(RetriggerBehavior), typeof(ProtoData.Media.Types.TransportProperties.Types.RetriggerSetting),
    DestinationToSourceMethodName = "GetRetriggerBehavior",
    SourceToDestinationMethodName = "GetProtoRetriggerBehavior",
    DestinationDefaultValue = nameof(ProtoData.Media.Types.TransportProperties.Types.RetriggerSetting.Unset),
    SourceDefaultValue = nameof(RetriggerBehavior.Unset))]
[MapEnum(typeof(RetriggerBehavior), typeof(IMedia.Types.ITransportProperties.Types.RetriggerSetting),
    DestinationToSourceMethodName = "ToRetriggerBehavior",
    SourceToDestinationMethodName = "ToEntityRetriggerBehavior",
    DestinationDefaultValue = nameof(IMedia.Types.ITransportProperties.Types.RetriggerSetting.Unset),
    SourceDefaultValue = nameof(RetriggerBehavior.Unset))]
public static partial class MediaHelper
{
    #region Import

    // Chooses what to set by the runtime type of the cue's media. When the cue has no media action
    // or no media, no case matches and the IDrawMedia check below fails, so the cue is left
    // unchanged. The VisualMedia case is reached only by media that matched neither of the two
    // earlier cases.
    public static void ApplyImportSettings(MediaCue cue, IImport settings)
    {
        var media = cue.MediaAction?.Media;
        var action = cue.MediaAction;

        switch (media)
        {
            // Video sets the layer, the transport, the end behavior and the cue's completion
            // target, all from the video-specific settings.
            case VideoMedia video:
                action.TriggerLayer = GetTriggerLayer(settings.VideoLayer);
                video.Transport.PlaybackBehaviorType = settings.VideoPlaybackBehavior;
                video.Video.EndBehavior = settings.VideoEndBehavior;
                cue.CompletionTarget = GetCompletionTarget(settings.VideoNextBehavior);
                break;
            // Audio leaves TriggerLayer as it was. Playback and completion are derived together
            // from a single AudioBehaviorType.
            case AudioMedia audio:
                switch (settings.AudioPlaybackBehavior)
                {
                    // Default shares the Stop branch, so an unknown behavior value acts like Stop
                    // with no completion target.
                    case AudioBehaviorType.Stop:
                    default:
                        audio.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                        cue.CompletionTarget = new NoTarget();
                        break;
                    case AudioBehaviorType.Loop:
                        audio.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Loop;
                        cue.CompletionTarget = new NoTarget();
                        break;
                    // Next is not a playback behavior: the media stops at its end and the cue's
                    // NextTarget moves on.
                    case AudioBehaviorType.Next:
                        audio.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                        cue.CompletionTarget = new NextTarget();
                        break;
                }
                // Streams are forced back to Stop after the behavior switch, overriding a Loop
                // setting; this must stay after the switch to win.
                if (audio.IsStream)
                    audio.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                break;
            // Any other visual media sets Duration only for Time and Random; other duration types
            // leave the action's existing Duration.
            case VisualMedia:
                action.TriggerLayer = GetTriggerLayer(settings.ImageLayer);
                switch (settings.ImportDurationType)
                {
                    case ImportDurationType.Time:
                        action.Duration = settings.ImageDurationTime;
                        break;
                    case ImportDurationType.Random:
                        // Both bounds are whole seconds and the upper one is raised by one before
                        // the call. For example, min 5 and max 10 call Generate(5, 11).
                        action.Duration =
                            TimeSlice.FromSeconds(
                                RandomNumber.Generate(settings.RandomMinTime, settings.RandomMaxTime + 1));
                        break;
                }

                cue.CompletionTarget = GetCompletionTarget(settings.ImageNextBehavior);
                break;
        }

        // This runs after the switch because it reads the TriggerLayer just chosen there. A layer
        // other than Background or Foreground leaves ScaleBehavior untouched.
        if (media is IDrawMedia drawMedia)
            switch (action.TriggerLayer)
            {
                case TriggerLayer.Background:
                    drawMedia.Drawing.ScaleBehavior = settings.BackgroundScaleBehavior;
                    break;
                case TriggerLayer.Foreground:
                    drawMedia.Drawing.ScaleBehavior = settings.ForegroundScaleBehavior;
                    break;
            }
    }

    // Any ImportLayer value other than Foreground, including unknown ones, gives Background.
    public static TriggerLayer GetTriggerLayer(ImportLayer importLayer)
    {
        return importLayer switch
        {
            ImportLayer.Background => TriggerLayer.Background,
            ImportLayer.Foreground => TriggerLayer.Foreground,
            _ => TriggerLayer.Background
        };
    }

    // Same as the two-argument overload, but reads the settings from the global
    // Settings.Import.Settings.
    public static void ApplyImportSettings(this MediaCue cue)
    {
        ApplyImportSettings(cue, Settings.Import.Settings);
    }

    // Counterpart of ApplyImportSettings for media held by a slide's media action. With no cue, it
    // sets no trigger layer, completion target or duration, and video and visual media always take
    // the background scale behavior.
    public static void ApplyImportSetingsForSlideMediaAction(this MediaBase media, IImport settings)
    {
        switch (media)
        {
            case VideoMedia video:
                video.Transport.PlaybackBehaviorType = settings.VideoPlaybackBehavior;
                video.Video.EndBehavior = settings.VideoEndBehavior;
                video.Drawing.ScaleBehavior = settings.BackgroundScaleBehavior;
                break;
            case AudioMedia audio:
                // Next collapses to Stop because there is no completion target here to carry it.
                // Unlike the cue version, streams get no special case.
                audio.Transport.PlaybackBehaviorType = settings.AudioPlaybackBehavior switch
                {
                    AudioBehaviorType.Loop => PlaybackBehaviorType.Loop,
                    AudioBehaviorType.Next => PlaybackBehaviorType.Stop,
                    _ => PlaybackBehaviorType.Stop
                };
                break;
            case VisualMedia visual:
                visual.Drawing.ScaleBehavior = settings.BackgroundScaleBehavior;
                break;
        }
    }

    // Returns a new target object on each call. An unknown type gives NoTarget.
    private static CompletionTargetBase GetCompletionTarget(CompletionTargetType type)
    {
        return type switch
        {
            CompletionTargetType.Next => new NextTarget(),
            CompletionTargetType.Random => new RandomTarget(),
            _ => new NoTarget()
        };
    }

    // The stored form has a single Fit value; the isBlurred flag chooses between the blurred and
    // black fill. Unknown values become ScaleToFit.
    public static ScaleBehavior ToScaleBehavior(this ProtoData.Media.Types.ScaleBehavior protoScaleBehavior, bool isBlurred)
    {
        // Center in the stored form corresponds to CustomFit. For example, CustomFit goes to
        // Center through ToProtoScaleBehavior and comes back as CustomFit here.
        return protoScaleBehavior switch
        {
            ProtoData.Media.Types.ScaleBehavior.Fit => isBlurred ? ScaleBehavior.ScaleAndBlur : ScaleBehavior.ScaleToFit,
            ProtoData.Media.Types.ScaleBehavior.Fill => ScaleBehavior.ScaleToFill,
            ProtoData.Media.Types.ScaleBehavior.Stretch => ScaleBehavior.StretchToFill,
            ProtoData.Media.Types.ScaleBehavior.Center => ScaleBehavior.CustomFit,
            _ => ScaleBehavior.ScaleToFit
        };
    }

    // Entity-enum twin of the proto overload: the same mapping, with Custom in place of Center.
    public static ScaleBehavior ToScaleBehavior(this IMedia.Types.ScaleBehavior entityScaleBehavior, bool isBlurred)
    {
        return entityScaleBehavior switch
        {
            IMedia.Types.ScaleBehavior.Fit => isBlurred ? ScaleBehavior.ScaleAndBlur : ScaleBehavior.ScaleToFit,
            IMedia.Types.ScaleBehavior.Fill => ScaleBehavior.ScaleToFill,
            IMedia.Types.ScaleBehavior.Stretch => ScaleBehavior.StretchToFill,
            IMedia.Types.ScaleBehavior.Custom => ScaleBehavior.CustomFit,
            _ => ScaleBehavior.ScaleToFit
        };
    }

    // Reverse of ToScaleBehavior: ScaleAndBlur and ScaleToFit both become Fit, and isBlurred
    // carries the difference, so callers must store the flag too or the blur is lost.
    public static ProtoData.Media.Types.ScaleBehavior ToProtoScaleBehavior(this ScaleBehavior scaleBehavior,
        out bool isBlurred)
    {
        // The out value is set before the switch, so every branch except ScaleAndBlur reports
        // false.
        isBlurred = false;

        switch (scaleBehavior)
        {
            case ScaleBehavior.ScaleToFit:
                return ProtoData.Media.Types.ScaleBehavior.Fit;
            case ScaleBehavior.ScaleToFill:
                return ProtoData.Media.Types.ScaleBehavior.Fill;
            case ScaleBehavior.CustomFit:
                return ProtoData.Media.Types.ScaleBehavior.Center;
            case ScaleBehavior.StretchToFill:
                return ProtoData.Media.Types.ScaleBehavior.Stretch;
            case ScaleBehavior.ScaleAndBlur:
                isBlurred = true;
                return ProtoData.Media.Types.ScaleBehavior.Fit;
            default:
                // An unknown behavior is stored as an unblurred Fit, which reads back as
                // ScaleToFit.
                return ProtoData.Media.Types.ScaleBehavior.Fit;
        }
    }

    // Entity-enum twin of ToProtoScaleBehavior. ScaleAndBlur again collapses to Fit with isBlurred
    // true, and CustomFit goes to Custom.
    public static IMedia.Types.ScaleBehavior ToEntityScaleBehavior(this ScaleBehavior scaleBehavior, out bool isBlurred)
    {
        isBlurred = false;

        switch (scaleBehavior)
        {
            case ScaleBehavior.ScaleToFit:
                return IMedia.Types.ScaleBehavior.Fit;
            case ScaleBehavior.ScaleToFill:
                return IMedia.Types.ScaleBehavior.Fill;
            case ScaleBehavior.CustomFit:
                return IMedia.Types.ScaleBehavior.Custom;
            case ScaleBehavior.StretchToFill:
                return IMedia.Types.ScaleBehavior.Stretch;
            case ScaleBehavior.ScaleAndBlur:
                isBlurred = true;
                return IMedia.Types.ScaleBehavior.Fit;
            default:
                return IMedia.Types.ScaleBehavior.Fit;
        }
    }

    #endregion

    #region Common media

    // Calls back only for file-backed media that reports IsValid and whose Url passes IsMediaFile.
    // Other media, a null Url and a null callback all do nothing.
    public static void FindMedia(this MediaBase media, Action<string> callback)
    {
        if (media is FileMediaBase { IsValid: true } source && (source.Url?.IsMediaFile() ?? false))
            callback?.Invoke(source.Url);
    }

    #endregion

    #region Drag & Drop

    // Rejects blank paths, paths that are not importable visual media, and files whose name starts
    // with "~$". Any exception thrown by these checks gives false instead of propagating.
    public static bool IsValidMediaFilenameToHandle(this string filepath, bool includeLottie = false)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(filepath))
                return false;
            if (!filepath.IsImportableVisualMediaFile(includeLottie))
                return false;
            return !Path.GetFileName(filepath).StartsWith("~$");
        }
        catch (Exception)
        {
            return false;
        }
    }

    // Directories pass the file check so a folder drop can be expanded later with
    // ExpandDroppedFile. The drop is also refused for a non-null playlist that is not Custom. An
    // empty file set passes the file check, since All returns true.
    public static bool CanDropFile(IEnumerable<FileInfo> files, IPlaylist<MediaCue> playlist,
        IFileFilterProvider fileFilterProvider)
    {
        return files.All(f => f.Attributes.HasFlag(FileAttributes.Directory)
                              || fileFilterProvider.IsImportableVisualMediaFile(f.FullName))
               && (playlist == null || playlist.Type == PlaylistType.Custom);
    }

    /// <summary>The files of a dropped folder, its subfolders included.</summary>
    public static IEnumerable<string> ExpandDroppedFile(string folder)
        => System.IO.Directory.EnumerateFiles(folder, "*", System.IO.SearchOption.AllDirectories);

    // String-path overload: every entry must pass the filter, with no exemption for directories;
    // an empty set passes.
    public static bool CanDropFile(IEnumerable<string> files, IPlaylist<MediaCue> playlist,
        IFileFilterProvider fileFilterProvider)
    {
        return files.All(fileFilterProvider.IsImportableVisualMediaFile)
               && (playlist == null || playlist.Type == PlaylistType.Custom);
    }

    #endregion

    #region Timeline

    // A null action is ignored. Video and image media are moved to the background layer and audio
    // media is marked AudioTrack; any other media type is left alone.
    public static void UpdatePropertiesForTimeline(this MediaAction mediaAction)
    {
        if (mediaAction == null)
            return;
        if (mediaAction.Media.MediaType.IsAnyOf(MediaType.Video, MediaType.Image))
            mediaAction.TriggerLayer = TriggerLayer.Background;
        else if (mediaAction.Media.MediaType == MediaType.Audio)
            mediaAction.AudioMedia.AudioType = AudioType.AudioTrack;
    }

    #endregion

    #region Playlist

    // Adds the playlist next to the current selection. It returns without change when there is no
    // collection or when a playlist with the same ID is already in it, so the playlist is never
    // added twice.
    public static void InsertPlaylist(this VisualPlaylist playlist, IVisualPlaylistCollection playlists,
        Guid? selectedPlaylistId)
    {
        // These defaults, no parent and index -1, are passed on when nothing suitable is selected.
        var index = -1;
        VisualGroupPlaylist parent = null;
        if (playlists == null ||
            playlists.GetPlaylists<MediaCue>(p => p.ID == playlist.ID).Any())
            return;
        var selectedPlaylist = selectedPlaylistId.HasValue
            ? playlists.GetPlaylists<MediaCue>(p => p.ID == selectedPlaylistId.Value)
                ?.FirstOrDefault()
            : null;
        if (selectedPlaylist is VisualPlaylist selectedVisualPlaylist)
        {
            parent = selectedVisualPlaylist.PlaylistParent as VisualGroupPlaylist;
            // Inserts just after the selected playlist in its group. For example, a selection at
            // position 2 gives index 3. A parent that is not a VisualGroupPlaylist leaves parent
            // null and index -1.
            index = parent != null ? parent.IndexOf(selectedVisualPlaylist) + 1 : -1;
        }
        else if (selectedPlaylist is VisualGroupPlaylist selectedVisualGroupPlaylist)
        {
            // A selected group becomes the parent with index left at -1, so no position inside it
            // is chosen.
            parent = selectedVisualGroupPlaylist;
        }

        playlists.AddPlaylist(playlist, parent, index, true);
    }

    /// <summary>Takes a playlist added by <see cref="InsertPlaylist"/> out of the collection again.</summary>
    public static void DiscardInsertedPlaylist(this VisualPlaylist playlist, IVisualPlaylistCollection playlists)
        => playlists?.RemovePlaylist(playlist);

    #endregion

    #region Find All Media File

    // A lazy iterator. From text runs it yields only VisualMedia with a non-null Url; after all
    // runs it yields the shape's own media fill of any kind, whatever its Url.
    public static IEnumerable<MediaBase> FindAllMedia(this ClosedBezierPath closedBezierPath)
    {
        foreach (Paragraph paragraph in closedBezierPath.Text)
        {
            foreach (RunBase runBase in paragraph)
            {
                if (runBase.Settings.Fill is MediaTextFill source
                    && source.Media is VisualMedia { Url: not null } visualMedia)
                {
                    yield return visualMedia;
                }
            }
        }

        // The shape fill comes last, so callers see text-run media first.
        if (closedBezierPath.Fill is MediaFill fill
            && fill.Media is not null)
        {
            yield return fill.Media;
        }
    }

    // A null element sequence gives an empty result. Null and empty URLs are dropped, and
    // duplicates are kept.
    public static IEnumerable<string> FindAllMediaFiles(this IEnumerable<SlideElementBase> elements)
    {
        return elements
            ?.FindAllMedia()
            ?.OfType<FileMediaBase>()
            ?.Select(m => m.Url)
            ?.Where(f => !string.IsNullOrEmpty(f))
            ?.Select(f => f)
            ?? Enumerable.Empty<string>();
    }

    // Only ClosedBezierPath elements are searched; other element types contribute nothing.
    public static IEnumerable<MediaBase> FindAllMedia(this IEnumerable<SlideElementBase> elements)
    {
        return elements
            ?.OfType<ClosedBezierPath>()
            ?.SelectMany(c => c.FindAllMedia())
            ?.NonNull()
            ?? Enumerable.Empty<MediaBase>();
    }

    // Returns only shape-level MediaFill objects, not text-run fills. The switch maps other fills
    // to null, and NonNull removes them.
    public static IEnumerable<MediaFill> FindAllMediaFill(this IEnumerable<SlideElementBase> elements)
    {
        return elements
            ?.OfType<ClosedBezierPath>()
            ?.Select(c => c.Fill switch 
            { 
                MediaFill media => media,
                _ => null
            })
            ?.NonNull()
            ?? Enumerable.Empty<MediaFill>();
    }

    // Unlike FindAllMedia, it yields every MediaTextFill, even ones whose media is not visual or
    // has no Url.
    public static IEnumerable<MediaTextFill> FindAllMediaTextFill(this IEnumerable<SlideElementBase> elements)
    {
        foreach (var element in elements?.OfType<ClosedBezierPath>() ?? Enumerable.Empty<ClosedBezierPath>())
        {
            foreach (Paragraph paragraph in element.Text)
            {
                foreach (RunBase runBase in paragraph)
                {
                    if (runBase.Settings.Fill is MediaTextFill media)
                        yield return media;
                }
            }
        }
    }

    // Keeps only audio, video and image media with a non-null Media; other media types and
    // non-media actions are skipped.
    public static IEnumerable<MediaBase> FindAllMedia(this IEnumerable<Pro.DO.Triggering.IAction> actions)
    {
        foreach (var action in actions.OfType<MediaAction>())
        {
            var media = action.Media;
            if (media != null &&
                media.MediaType.IsAnyOf(MediaType.Audio, MediaType.Video, MediaType.Image))
                yield return media;
        }
    }

    // Removes null URLs but, unlike the element overload, keeps empty strings.
    public static IEnumerable<string> FindAllMediaFiles(this IEnumerable<Pro.DO.Triggering.IAction> actions)
    {
        return actions
            .FindAllMedia()
            .OfType<FileMediaBase>()
            .Select(m => m.Url)
            .NonNull();
    }

    // Collects the media of every action of every cue in the playlist, in cue order.
    public static IEnumerable<MediaBase> FindAllMedia(this IPlaylist<MediaCue> playlist)
    {
        return playlist.SelectMany(c => c.Actions.FindAllMedia());
    }

    // Same as the MediaCue overload, for ProPresenterCue playlists.
    public static IEnumerable<MediaBase> FindAllMedia(this IPlaylist<ProPresenterCue> playlist)
    {
        return playlist.SelectMany(c => c.Actions.FindAllMedia());
    }

    // Builds one list of media file paths from library documents, the three playlist trees,
    // macros, props, the RALVAVIA presentation, masks, themes and stage layouts. Duplicates are
    // removed only at the end.
    public static IEnumerable<string> GetAllMediaFiles(
        IProPresenterResourceService resourceService,
        IAudienceLookCollection looks,
        IMaskCollection masks,
        IDocumentLifecycleService lifecycleService)
    {
        var filePaths = new List<string>();

        foreach(ProPresenter.DO.Librarian.ILibrary lib in resourceService.LibraryCollection)
        {
            foreach(DocumentCue cue in lib)
            {
                // The handle is held while the presentation's paths are read and is disposed at
                // the end of each loop pass. This keeps one document acquired at a time.
                using var handle = lifecycleService.Acquire(cue.DocumentAction.Descriptor.ID);
                // Keep track of all files
                filePaths.AddRange(cue.DocumentAction.Presentation?.GetAllMediaFilePaths() ?? []);
            }
        }

        // Flatten is applied to each of the three playlist trees, and each playlist's media are
        // then reduced to non-null file URLs.
        filePaths.AddRange(resourceService.LibraryPlaylists.Flatten().SelectMany(playlist => playlist.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull()));
        filePaths.AddRange(resourceService.AudioPlaylists.Flatten().SelectMany(playlist => playlist.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull()));
        filePaths.AddRange(resourceService.VisualPlaylists.Flatten().SelectMany(playlist => playlist.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull()));

        // Walks every macro in every group, taking the file paths of its actions.
        filePaths.AddRange(resourceService.MacroGroups.SelectMany(g => g.SelectMany(m => m.Actions.FindAllMediaFiles())));

        // Get props
        foreach (var prop in resourceService.PropGroupCollection)
        {
            foreach (var propCue in prop)
            {
                // A slide that is not a CustomSlide gives null Elements, and FindAllMediaFiles
                // turns that into an empty sequence.
                var file = (propCue.SlideAction?.Slide as CustomSlide)?.Elements;
                filePaths.AddRange(file.FindAllMediaFiles());
                filePaths.AddRange(propCue.Actions.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull());
            }
        }

        // Get Presentation Files
        if (resourceService.RALVAVIAPresentation is RALVAVIAPresentation presentation)
        {
            foreach (var layout in presentation)
            {
                // Each layout adds both its slide elements' files and its actions' media files.
                filePaths.AddRange(layout.Slide.Elements.FindAllMediaFiles());
                filePaths.AddRange(layout.Actions.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull());
            }
        }

        // Get file from Mask
        foreach (var mask in masks)
        {
            var file = (mask.SlideAction?.Slide as CustomSlide)?.Elements;
            filePaths.AddRange(file.FindAllMediaFiles());
        }

        // Get media from Theme
        foreach (var theme in resourceService.Themes)
        {
            foreach (var slide in theme)
            {
                // Theme slides contribute element files and action media files, as presentation
                // layouts do.
                filePaths.AddRange(slide.Slide.Elements.FindAllMediaFiles());
                filePaths.AddRange(slide.Actions.FindAllMedia().OfType<FileMediaBase>().Select(m => m.Url).NonNull());
            }
        }

        // Get file from Stage message
        var stagePresentation = resourceService.StagePresentation;
        // Stage layouts contribute only slide element files, not action media.
        if(stagePresentation is not null)
        {
            foreach (var stage in stagePresentation.Layouts)
            {
                var file = (stage.SlideAction?.Slide as CustomSlide)?.Elements;
                filePaths.AddRange(file.FindAllMediaFiles());
            }
        }

        // Distinct uses default string equality, so paths that differ only in letter case stay
        // separate. The first occurrence keeps its place in the order.
        return filePaths.Distinct().NonNull();
    }

    #endregion

    #region Get Proto Media Fills

    // A null input gives an empty result. One element can yield two media: its shape fill first,
    // then its text media fill.
    public static IEnumerable<ProtoData.Media> GetProtoMediaFills(this IEnumerable<ProtoData.Slide.Types.Element> protoElements)
    {
        foreach (var element in protoElements ?? Enumerable.Empty<ProtoData.Slide.Types.Element>())
        {
            if (element.Element_?.Fill is not null && element.Element_.Fill.Media is not null)
            {
                yield return element.Element_.Fill.Media;
            }

            // A text element's media fill is returned only when its Media is set.
            if (element.Element_?.Text?.Attributes?.MediaFill is not null
                && element.Element_.Text.Attributes.MediaFill.Media is not null)
            {
                yield return element.Element_.Text.Attributes.MediaFill.Media;
            }
        }
    }

    // Returns null when the fill has no media.
    public static string GetProtoMediaFillFile(this ProtoData.Graphics.Types.Fill fill)
    {
        if (fill.Media is null)
            return null;

        // The source is taken from image, then video, then audio. The source's file URL wins over
        // any LocalUrl; for example, an image with both returns the source URL.
        var sourceInfo = fill.Media.Image?.Source ?? fill.Media.Video?.Source ?? fill.Media.Audio?.Source;
        return sourceInfo?.File?.Url?.AbsoluteString ??
               fill.Media.Image?.File?.LocalUrl.AbsoluteString ??
               fill.Media.Video?.File?.LocalUrl.AbsoluteString ??
               fill.Media.Audio?.File?.LocalUrl.AbsoluteString;
    }

    // The result is built eagerly into a list. It looks only at the base-slide elements of each
    // action's slide presentation, and actions without one are skipped by NonNull.
    public static IEnumerable<ProtoData.Media> GetProtoMediaFills(this IEnumerable<ProtoData.Cue> cues)
    {
        if (cues is not null)
        {
            var medias = new List<ProtoData.Media>();

            foreach (var slide in cues.SelectMany(c => c.Actions.Select(a => a.Slide?.Presentation?.BaseSlide?.Elements)).NonNull())
            {
                medias.AddRange(slide.GetProtoMediaFills());
            }

            return medias;
        }

        return Enumerable.Empty<ProtoData.Media>();
    }
    #endregion

    #region Fix Media Fill Ids

    // Groups stored media by Uuid and gives a new UUID to every member of a group except the
    // first. For example, three fills sharing one Uuid get two new IDs and the method returns 2.
    // The changes are made on the media objects reached through the cues.
    public static int FixMediaFillIds(this IEnumerable<ProtoData.Cue> cues)
    {
        int count = 0;

        var mediaFills = cues.GetProtoMediaFills().GroupBy(f => f.Uuid).Where(g => g.Count() > 1);
        foreach(var group in mediaFills)
        {
            var mediaToFix = group.Skip(1);
            count += mediaToFix.Count();
            foreach (var media in mediaToFix)
                media.Uuid = Guid.NewGuid().ToUUID();
        }

        return count;
    }

    // Same repair for in-memory slide cues, keyed on media ID. ToArray fixes the set before any ID
    // changes, and the array is both the set to renumber and, through Length, the count returned.
    public static int FixMediaFillIds(this IEnumerable<SlideCue> cues)
    {
        var mediaCount = cues.SelectMany(cue => cue.SlideAction?.Slide is CustomSlide slide ? slide.Elements.FindAllMedia() : [])
            .GroupBy(media => media.ID)
            .SelectMany(group => group.Skip(1))
            .ToArray();
        mediaCount.ForEach(media => media.AssignNewReferenceId());
        return mediaCount.Length;
    }

    #endregion
}
