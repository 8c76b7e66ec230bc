/*
 * Works out, once in the constructor, which inspector tabs and fields to show for a media cue,
 * from its media type, the audio channel count in its file metadata and the option flags passed
 * in. Every value is get-only and never recomputed, so a cue whose media changes needs a new
 * instance to update them.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.UI;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.ViewModels.CueInspector;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.ViewModels.CueInspector;

public class InspectedMediaCueVM : NotifyPropertyChangedBase, IInspectedMediaCueVM
{
    #region IInspectedMediaCueVM Members
    public MediaCue MediaCue { get; }

    #endregion

    #region Properties

    public bool ShowTransitionTab { get; }
    public bool ShowEffectsTab { get; }
    public bool ShowAudioTab { get; }
    public bool ShowMarkersTab { get; }
    public bool SupportsAudioNextBehavior { get; }
    public bool ShowRetriggeringBehaviorField { get; }
    public InlineType ActiveInlineView { get; }
    #endregion

    #region Constructors

    public InspectedMediaCueVM(MediaCue mediaCue, InlineType activeInlineView, InspectorOptions options)
    {
        MediaCue = mediaCue;
        var type = mediaCue.MediaAction?.Media?.MediaType;
        // Missing metadata at any step counts as zero channels, which hides the audio tab for
        // video and web streams.
        var audioChannelCount = mediaCue.MediaAction?.FileMedia?.Metadata?.AudioChannelCount ?? 0;
        var primaryTabs = options.HasFlag(InspectorOptions.PrimaryTabs);
        var audioNextBehavior = options.HasFlag(InspectorOptions.SupportsAudioNextBehavior);
        var retriggeringBehavior = options.HasFlag(InspectorOptions.SupportsRetriggerBehavior);
        // The transition tab needs both the PrimaryTabs flag and image or PDF media.
        ShowTransitionTab = primaryTabs && (type == MediaType.Image || type == MediaType.PDF);
        // A cue with no media has a null type, which is not IPCamera, so the effects tab still
        // shows.
        ShowEffectsTab = type != MediaType.IPCamera && !(mediaCue.MediaAction?.Media is HlsStreamMedia hlsStreamMedia && hlsStreamMedia.IsAPlayStream);
        // Audio media always gets the tab; video needs at least one channel and SupportsAudio
        // true; web streams need at least one channel. A video with 2 channels whose media reports
        // no audio support stays hidden.
        ShowAudioTab = type == MediaType.Audio || (audioChannelCount > 0 && ((type == MediaType.Video && (mediaCue.MediaAction?.Media as VisualMedia)?.SupportsAudio == true) || type == MediaType.WebStream));
        ShowMarkersTab = mediaCue.SupportsPlaybackMarkers;
        SupportsAudioNextBehavior = audioNextBehavior;
        ActiveInlineView = activeInlineView;
        // Needs both the option flag and a MediaAction among the cue's actions that fires on the
        // primary trigger layer.
        ShowRetriggeringBehaviorField = retriggeringBehavior && MediaCue.Actions.AnyOf<MediaAction>(a => a.TriggerLayer == TriggerLayer.Primary);
    }
    #endregion
}
