using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media;

namespace ProPresenter.Controller.Links;

/// <summary>Holds data used to resolve link tags.</summary>
public class LinkData : ILinkData
{
	/// <summary>Creates a new instance of the <see cref="LinkData"/> class.</summary>
	/// <param name="dispatcher">The UI dispatcher object.</param>
	/// <param name="cueInfo">The cue info object, used to resolve the presentation background color on the UI thread.</param>
	public LinkData( IUiDispatcher dispatcher, ISlideCueInfo cueInfo )
	{
		// cueInfo is only read on the UI thread, through the dispatcher.
		_dispatcher = dispatcher;
		_cueInfo    = cueInfo;
	}

	/// <inheritdoc/>
	public Color? PresentationBackgroundColor
	{
		get
		{
			using var gate = _presentationBackgroundColorGate.EnterScope( );

			// Cold path: resolve from the cue info if we haven't yet.
			if ( !_presentationBackgroundColor.HasValue )
			{
				// The check and the store both happen under the gate, so concurrent readers wait
				// for a single resolution. That resolution runs synchronously on the UI thread
				// through the dispatcher.
				_presentationBackgroundColor.Value = _dispatcher.Invoke( ( ) =>
				{
					// Null unless the presentation explicitly turns UseBackgroundColor on. A
					// missing cue, action or presentation also gives null.
					return _cueInfo?.OriginalDocumentCue?.DocumentAction?.Presentation?.UseBackgroundColor != true
						? ( Color? )null
						: _cueInfo?.OriginalDocumentCue.DocumentAction.Presentation.BackgroundColor;
				} );
			}

			// Once resolved, the value is fixed for this instance, and later changes to the cue
			// are not seen.
			return _presentationBackgroundColor.Value;
		}
	}

	/// <inheritdoc/>
	public SlideBase? CurrentSlide { get; init; }

	/// <inheritdoc/>
	public SlideBase? NextSlide { get; init; }
	/// <inheritdoc/>
	public ICountdownInfo? CountdownInfo { get; init; }
	/// <inheritdoc/>
	public string? StageMessage { get; init; }
	/// <inheritdoc/>
	public IPCOLiveInformation? PCOLiveInformation { get; init; }
	/// <inheritdoc/>
	public ISlideGroupInformation? GroupInformation { get; init; }
	/// <inheritdoc/>
	public ISlideLabelInfo? SlideLabelInfo { get; init; }
	/// <inheritdoc/>
	public IPlaylistItemInfo? PlaylistItemInfo { get; init; }
	/// <inheritdoc/>
	public IAutoAdvanceTimeInfo? AutoAdvanceTimeInfo { get; init; }
	/// <inheritdoc/>
	public IArrangementInformation? ArrangementInformation { get; init; }
	/// <inheritdoc/>
	public IKeyInformation? KeyInformation { get; init; }
	/// <inheritdoc/>
	public IPresentationInfo? PresentationInfo { get; init; }
	/// <inheritdoc/>
	public ICaptureInformation? CaptureInformation { get; init; }
	/// <inheritdoc/>
	public IPlaybackMarkerInformation? CurrentPresentationPlaybackMarkers { get; init; }
	/// <inheritdoc/>
	public IPlaybackMarkerInformation? CurrentAnnouncementPlaybackMarkers { get; init; }
	/// <inheritdoc/>
	public IPlaybackMarkerInformation? CurrentAudioPlaybackMarkers { get; init; }
	/// <inheritdoc/>
	public ITimecodeInformation? Timecode                                            { get; init; }
	/// <inheritdoc/>
	public IEnumerable<TimerData>? Timers                                            { get; init; }
	/// <inheritdoc/>
	public IEnumerable<TriggerTransferRenderState.Types.TimerState>? CoreTimers { get; init; }

	/// <inheritdoc/>
	public required IRestClientFactory RestClientFactory { get; init; }

	/// <summary>
	/// Every other member is init-only, so an instance is a snapshot taken when it is built. Only
	/// the background color is resolved, on first read.
	/// </summary>
	private readonly IUiDispatcher _dispatcher;
	private readonly ISlideCueInfo _cueInfo;

	private readonly Lock _presentationBackgroundColorGate = new( );
	private readonly Optional<Color?> _presentationBackgroundColor = new( );
}
