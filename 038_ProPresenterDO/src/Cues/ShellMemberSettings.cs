using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Transitions;
using Pro.Common.FileSystem;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;

namespace ProPresenter.DO.Cues;

/// Lookup of the shell member cue each local media file came from, built once
/// over the distinct member files. No match leaves the caller's own seed in place.
public sealed class ShellMemberSettings
{
    readonly Dictionary<string, MediaCue> _membersByFile;

    ShellMemberSettings(Dictionary<string, MediaCue> membersByFile)
        => _membersByFile = membersByFile;

    /// Index the device-local `cues` with a valid path by their media file.
    /// Null ⇒ nothing local.
    public static ShellMemberSettings From(IEnumerable<MediaCue> cues)
    {
        // Keys compare without case, so "A.mp4" and "a.mp4" find the same member.
        var byFile = new Dictionary<string, MediaCue>(StringComparer.OrdinalIgnoreCase);
        // TryAdd keeps the first cue found for each file; later cues with the same key are
        // ignored.
        foreach (var c in cues.Where(cue => cue.IsDeviceLocal && cue.Path.IsValid)) byFile.TryAdd(FileKey(c.Path.FullPath), c);
        // An empty index yields null rather than an empty instance, so callers must check for
        // null.
        return byFile.Count > 0 ? new ShellMemberSettings(byFile) : null;
    }

    /// Apply member `file`'s media and action-level settings and completion target onto `cue`;
    /// no match → leave `cue` untouched.
    public void ApplyTo(MediaCue cue, string file)
    {
        var member = Member(file);
        if (member == null) return;

        if (cue.MediaAction is { } action && member.MediaAction is { } mAction) action.TakeMemberSettings(mAction);
        cue.CompletionTarget = CompletionTargetOf(member, cue);
    }

    /// <summary>
    /// Known target types are re-created so the cue never shares the member's instance; any other
    /// type keeps the cue's current target.
    /// </summary>
    static CompletionTargetBase CompletionTargetOf(MediaCue member, MediaCue cue) => member.CompletionTarget switch
    {
        NextTarget => new NextTarget(),
        FirstTarget => new FirstTarget(),
        RandomTarget => new RandomTarget(),
        NoTarget => new NoTarget(),
        _ => cue.CompletionTarget,
    };

    /// Apply member `file`'s media and action-level settings onto `action`;
    /// no match → leave it untouched (its seed stands).
    public void ApplyTo(MediaAction action, string file)
    {
        var memberCue = Member(file);
        if (memberCue?.MediaAction is not { } member) return;
        action.TakeMemberSettings(member);

        // A completion target other than `None` resets `PlaybackBehaviorType` to `Stop`;
        // otherwise the member's own setting copied above stands.
        if (memberCue.CompletionTarget.Type is not CompletionTargetType.None && action.Media is ITransportMedia t)
            t.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
    }

    /// Apply member `file`'s action-level settings and completion target onto an
    /// inserted `cue`; its media settings are left as they are.
    public void ApplyToInserted(MediaCue cue, string file)
    {
        var member = Member(file);
        if (member == null) return;
        if (cue.MediaAction is { } action && member.MediaAction is { } mAction) action.TakeMemberActionSettings(mAction);
        cue.CompletionTarget = CompletionTargetOf(member, cue);
    }

    /// Apply member `file`'s media-level settings onto a by-file seed `media`;
    /// no match (or a member with no media) → leave it untouched.
    public void ApplyTo(ProPresenter.DO.Media.MediaBase media, string file)
    {
        if (Member(file)?.MediaAction?.Media is not { } member) return;
        media.TakeMemberSettings(member);
    }

    /// <summary>
    /// A null file never matches.
    /// </summary>
    MediaCue Member(string file) => file != null && _membersByFile.TryGetValue(FileKey(file), out var m) ? m : null;

    /// <summary>
    /// A path that fails to normalize is keyed as given and only matches the same raw string; null
    /// becomes an empty key.
    /// </summary>
    static string FileKey(string file) =>
        PathExtensions.TryNormalizePath(file ?? string.Empty, out var canonical, false) ? canonical : file ?? string.Empty;
}

public static class ShellMemberSettingsExtensions
{
    /// Copy everything `member` configured onto `action`'s media and
    /// action level: media settings first, then action settings.
    public static void TakeMemberSettings(this MediaAction action, MediaAction member)
    {
        // Media settings are copied first; the action step then reads the media type to decide on
        // the duration.
        action.Media.TakeMemberSettings(member.Media);
        action.TakeMemberActionSettings(member);
    }

    /// Copy `member`'s action-level settings onto `action`; the duration only for video.
    /// `Offset` and `UseVideoFrameRate` are not copied.
    public static void TakeMemberActionSettings(this MediaAction action, MediaAction member)
    {
        // Take an owned copy of the transition rather than sharing the member's instance.
        action.SelectedTransition = TransitionHelper.ToOwnedCopy(member.SelectedTransition);
        action.DelayTime = member.DelayTime;
        if (action.Media.MediaType == MediaType.Video) action.Duration = member.Duration;
    }

    /// Copy `member`'s drawing, transport, audio and video settings onto `media`.
    public static void TakeMemberSettings(this MediaBase media, MediaBase member)
    {
        if (media is VisualMedia self && member is VisualMedia visual) TakeDrawing(self.Drawing, visual.Drawing);

        if (media is ITransportMedia t && member is ITransportMedia tm)
        {
            // Transport settings come from the member; an end point already set on `media` is kept.
            var p = tm.Transport.Serialize();
            // Only a positive end point counts as set on `media`; zero keeps the member's. The
            // serialized form holds it in seconds, so 1:30.5 becomes 90.5.
            if (t.Transport.EndPoint > Pro.Common.Time.TimeSlice.Zero) p.EndPoint = t.Transport.EndPoint.TotalSeconds;
            t.Transport.Deserialize(p);
        }

        if (media is IAudioMedia audio && member is IAudioMedia ma) audio.Audio.TransposeProperties(ma.Audio);

        if (media is VideoMedia vm && member is VideoMedia mvm)
        {
            vm.Video.ThumbnailPosition = mvm.Video.ThumbnailPosition;
            vm.Video.EndBehavior = mvm.Video.EndBehavior;
            vm.Video.SoftLoop = mvm.Video.SoftLoop;
            vm.Video.SoftLoopDuration = mvm.Video.SoftLoopDuration;
            vm.Video.HardwareDecodingBehavior = mvm.Video.HardwareDecodingBehavior;
        }
    }

    static void TakeDrawing(ProPresenter.DO.Media.Properties.DrawingProperties drawing, ProPresenter.DO.Media.Properties.DrawingProperties member)
    {
        // Capture the new file's own size and rotation first, because Deserialize overwrites them
        // with the member's values.
        var usize = drawing.NaturalSize;
        var rot = drawing.NativeRotation;
        drawing.Deserialize(member.Serialize());
        // A default size means the size is unknown, so the member's copied values stay; otherwise
        // the new file's size and rotation are put back.
        if (usize != default) drawing.UpdateWithNewMediaSizeAndRotation(usize, rot);
    }
}
