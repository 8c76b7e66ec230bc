/*
 * Bundles the state a slide link needs (current and next slide, timers, playback markers,
 * presentation, capture and timecode details) into one object filled in by an object initializer.
 * Nearly every member is a plain init-only property. The exception is the presentation background
 * color, which is read from the cue info on the UI dispatcher the first time it is asked for and
 * then kept in a lock-guarded cache for later reads.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.Controller.Links;

public class LinkData : ILinkData
{
    private readonly IUiDispatcher _dispatcher;
    private readonly ISlideCueInfo? _cueInfo;

    /// <summary>
    /// The cue info may be null, in which case the background color resolves to null.
    /// </summary>
    public LinkData(IUiDispatcher dispatcher, ISlideCueInfo? cueInfo)
    {
        _dispatcher = dispatcher;
        _cueInfo = cueInfo;
    }
    
    public SlideBase? CurrentSlide { get; init; }
    public SlideBase? NextSlide { get; init; }

    private readonly Lock _presentationBackgroundColorGate = new();
    private readonly Optional<Color?> _presentationBackgroundColor = new();

    public Color? PresentationBackgroundColor
    {
        get
        {
            // The lock keeps concurrent readers from checking and filling the cache at the same
            // time.
            using (_presentationBackgroundColorGate.EnterScope())
            {
                if (!_presentationBackgroundColor.HasValue) 
                    _presentationBackgroundColor.Value = _dispatcher.Invoke(() =>
                    {
                        // The background color counts only when the presentation's
                        // UseBackgroundColor flag is true, so a stored color with the flag off
                        // still yields null.
                        return _cueInfo?.OriginalDocumentCue?.DocumentAction?.Presentation?.UseBackgroundColor == true
                            ? _cueInfo?.OriginalDocumentCue.DocumentAction.Presentation.BackgroundColor
                            : null;
                    });
            }

            return _presentationBackgroundColor.Value;
        }
    }

    public ICountdownInfo? CountdownInfo { get; init; }
    public string? StageMessage { get; init; }
    public IPCOLiveInformation? PCOLiveInformation { get; init; }
    public ISlideGroupInformation? GroupInformation { get; init; }
    public ISlideLabelInfo? SlideLabelInfo { get; init; }
    public IPlaylistItemInfo? PlaylistItemInfo { get; init; }
    public IAutoAdvanceTimeInfo? AutoAdvanceTimeInfo { get; init; }
    public IArrangementInformation? ArrangementInformation { get; init; }
    public IKeyInformation? KeyInformation { get; init; }
    public IPresentationInfo? PresentationInfo { get; init; }
    public ICaptureInformation? CaptureInformation { get; init; }
    public IPlaybackMarkerInformation? CurrentPresentationPlaybackMarkers { get; init; }
    public IPlaybackMarkerInformation? CurrentAnnouncementPlaybackMarkers { get; init; }
    public IPlaybackMarkerInformation? CurrentAudioPlaybackMarkers { get; init; }
    public ITimecodeInformation? Timecode { get; init; }
    public IEnumerable<TimerData>? Timers { get; init; }
    public IEnumerable<TriggerTransferRenderState.Types.TimerState>? CoreTimers { get; init; }
    /// <summary>
    /// This is the one property the initializer must set.
    /// </summary>
    public required IRestClientFactory RestClientFactory { get; init; }
}
