using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Media.Imaging;
using Pro.Common.Components.Reversibility;
using Pro.Common;
using Pro.Common.Dispatcher;
using Pro.Common.Media;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.Entity;
using Pro.Localization;
using ProPresenter.DO.Media.Properties;
using Pro.SerializationInterop;
using Pro.ssAPI;
using Pro.Common.FeatureFlag;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media;

public partial class HlsStreamMedia : MediaBase, IDrawMedia, ITransportMedia, IAudioMedia
{
    public override MediaType MediaType => MediaType.HlsStream;

    private string _url = string.Empty;
    private string _provider = string.Empty;
    private string _providerItemId = string.Empty;
    private string _providerRenditionId = string.Empty;
    private string _providerParentId = string.Empty;
    private string _providerContentVersion = string.Empty;

    public string Url
    {
        get => _url;
        set => UpdateUrl(value, true);
    }

    public string Provider
    {
        get => _provider;
        // Unlike the item and rendition ids, changing the provider keeps the cached thumbnail and
        // probe state.
        set => this.SetValue(nameof(Provider), ref _provider, value ?? string.Empty,
            Provider_DataModified);
    }

    public string ProviderItemId
    {
        get => _providerItemId;
        set => SetProviderIdentity(nameof(ProviderItemId), ref _providerItemId, value);
    }

    public string ProviderRenditionId
    {
        get => _providerRenditionId;
        set => SetProviderIdentity(nameof(ProviderRenditionId), ref _providerRenditionId, value);
    }

    public string ProviderParentId
    {
        get => _providerParentId;
        set => this.SetValue(nameof(ProviderParentId), ref _providerParentId, value ?? string.Empty,
            OnDataModified);
    }

    public string ProviderContentVersion
    {
        get => _providerContentVersion;
        set => this.SetValue(nameof(ProviderContentVersion), ref _providerContentVersion,
            value ?? string.Empty, OnDataModified);
    }

    /// <summary>
    /// The provider match ignores case.
    /// </summary>
    public bool IsAPlayStream =>
        string.Equals(_provider, APlayProvider, StringComparison.OrdinalIgnoreCase);
    public const string APlayProvider = "aplay";

    public string DefaultActionName => HostOf(_url);

    public const string ResolvedAtTriggerUrl = "https://stream.invalid/resolved-at-trigger.m3u8";

    /// <summary>
    /// Only an exact, case-sensitive match counts as the placeholder.
    /// </summary>
    public static bool IsResolvedAtTrigger(string url) =>
        string.Equals(url, ResolvedAtTriggerUrl, StringComparison.Ordinal);

    /// <summary>
    /// The placeholder URL reads as empty here, while Url still returns it.
    /// </summary>
    public string KnownUrl => IsResolvedAtTrigger(_url) ? string.Empty : _url;

    public DrawingProperties Drawing { get; }

    public AudioProperties Audio { get; }
    public TransportProperties Transport { get; }

    // Without an edited out or end point, the stream's probed length stands in as the out point.
    public TimeSlice EffectiveOutPoint =>
        Transport.EndPoint != TimeSlice.Zero || Transport.OutPoint != TimeSlice.Zero
            ? Transport.OutPoint
            : _streamDuration;

    public VideoProperties Video { get; }

    public bool SupportsScaleAndBlur => false;
    public bool SupportsCustomScale => false;

    /// <summary>
    /// An empty or whitespace URL is invalid whatever the provider.
    /// </summary>
    public override bool IsValid => !string.IsNullOrWhiteSpace(_url) && IsProviderEnabled;

    /// <summary>
    /// Streams from other providers, or with no provider, are always enabled; aplay streams depend
    /// on the flag.
    /// </summary>
    public bool IsProviderEnabled => !IsAPlayStream ||
                                     _flagService.IsFlagEnabled(Flag.AlwaysOnProviders);

    private Vector2<int> _resolution;
    public Vector2<int> Resolution => _resolution;

    // The stream's length; Zero until the thumbnail probe measures it.
    private TimeSlice _streamDuration;
    public TimeSlice StreamDuration => _streamDuration;

    public BitmapSource Thumbnail => _thumbnail;

    private readonly IHlsStreamThumbnailLoader _thumbnailLoader;
    private readonly IFlagService _flagService;
    private BitmapSource _thumbnail;
    /// <summary>
    /// The same size is passed to the stream probe and the provider fetch.
    /// </summary>
    private static readonly Vector2<int> ThumbnailSize = new(640, 360);
    // Set once a probe for the current URL has completed.
    private bool _thumbnailAttempted;
    // Set when the user sets the URL; updates from the bound model leave it clear.
    private bool _urlRetyped;
    // Set once a provider image or a seeked frame was taken; later unseeked probes keep it.
    private bool _thumbnailSettled;

    private int _thumbnailRequestInFlight; // 0 = none, 1 = one in flight
    private int _thumbnailRequestGeneration; // bumped on any thumbnail-affecting change

    public Task EnsureThumbnail()
    {
        if (string.IsNullOrWhiteSpace(_url))
        {
            return Task.CompletedTask;
        }

        if (_thumbnailAttempted)
        {
            // ProbeAgainIfDue returns null when no probe is owed, so the provider check runs only
            // then; an owed probe takes priority.
            return ProbeAgainIfDue() ?? AskProviderAgainIfDue();
        }

        // Only one request runs at a time. A call made while a request is in flight returns at
        // once without probing, and does not wait for that request.
        if (Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
        {
            return Task.CompletedTask;
        }

        return LoadThumbnailAsync(_url, Volatile.Read(ref _thumbnailRequestGeneration));
    }

    // Repeats an owed probe once the provider thumbnail epoch has moved; null when none is due.
    private Task ProbeAgainIfDue()
    {
        if (_probeOwedSinceEpoch is { } owedEpoch &&
            _thumbnailLoader.ProviderThumbnailEpoch != owedEpoch &&
            Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) == 0)
        {
            return LoadThumbnailAsync(_url, Volatile.Read(ref _thumbnailRequestGeneration));
        }

        return null;
    }

    // Asks the provider again for an unsettled thumbnail once its epoch has moved.
    private Task AskProviderAgainIfDue()
    {
        // Nothing is fetched once the thumbnail is settled, when the stream has no provider item,
        // or while the epoch is unchanged since the last ask.
        if (_thumbnailSettled || !AsksProviderForThumbnail ||
            _thumbnailLoader.ProviderThumbnailEpoch == _providerThumbnailEpochAsked ||
            Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
        {
            return Task.CompletedTask;
        }

        return LoadProviderThumbnailAsync(Volatile.Read(ref _thumbnailRequestGeneration));
    }

    // Regenerates the thumbnail at a given point in the stream's timeline.
    public Task RefreshThumbnailAt(TimeSlice time)
    {
        // A seek request made while another request is in flight is dropped, not queued.
        if (string.IsNullOrWhiteSpace(_url) ||
            Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
        {
            return Task.CompletedTask;
        }

        return LoadThumbnailAsync(_url, Volatile.Read(ref _thumbnailRequestGeneration),
            seekTime: time);
    }

    private async Task LoadThumbnailAsync(string url, int generation,
        TimeSlice? seekTime = null)
    {
        try
        {
            // The provider fetch runs alongside the probe; a seeked fetch skips it.
            var providerThumbnail = seekTime == null &&
                AsksProviderForThumbnail && !_thumbnailSettled
                ? AskProviderForThumbnailAsync()
                : Task.FromResult<BitmapSource>(null);
            // The epoch is read before the probe starts. If the epoch moves while an unresolved
            // probe runs, the owed epoch already differs, so the next EnsureThumbnail probes
            // again.
            var epoch = _thumbnailLoader.ProviderThumbnailEpoch;
            var probeUrl = await ProbeUrlAsync(url).ConfigureAwait(true);
            var result = probeUrl == null
                ? new HlsStreamThumbnailResult(null, Vector2<int>.Zero, TimeSlice.Zero, null)
                : await _thumbnailLoader.LoadAsync(probeUrl, ThumbnailSize, seekTime).ConfigureAwait(true);
            // This is awaited only after the probe, so the two fetches overlap. A provider image
            // wins over the probed frame.
            var providerBitmap = await providerThumbnail;
            var bitmap = providerBitmap ?? result.Thumbnail;
            // A URL change or a reload bumps the generation while this is in flight; the result
            // then describes a stream that is no longer there.
            if (generation != Volatile.Read(ref _thumbnailRequestGeneration))
            {
                return;
            }

            // This is set even when the probe learned nothing, so later calls only repeat an owed
            // probe or a provider fetch. If the probe throws, it stays clear and the next
            // EnsureThumbnail probes again.
            _thumbnailAttempted = true;
            // A URL that could not be resolved leaves the probe owed until the epoch moves.
            _probeOwedSinceEpoch = probeUrl != null ? null : epoch;
            // A zero resolution means the probe did not measure one.
            if (!result.Resolution.Equals(Vector2<int>.Zero))
            {
                // A probe that learned nothing keeps the known extent and length.
                if (!result.Resolution.Equals(_resolution))
                {
                    _resolution = result.Resolution;
                    OnPropertyChanged(nameof(Resolution));
                }
            }
            if (!result.Duration.Equals(TimeSlice.Zero))
            {
                if (!result.Duration.Equals(_streamDuration))
                {
                    _streamDuration = result.Duration;
                    OnPropertyChanged(nameof(StreamDuration));
                }
            }
            if (bitmap != null)
            {
                // A seeked frame replaces even a settled thumbnail.
                if (!_thumbnailSettled || seekTime != null)
                {
                    // A plain probed frame leaves the thumbnail unsettled, so a later provider
                    // image can still replace it.
                    _thumbnailSettled = providerBitmap != null || seekTime != null;
                    _thumbnail = bitmap;
                    OnPropertyChanged(nameof(Thumbnail));
                }
            }

            // Only an unseeked probe resizes the input channels, and only for a retyped URL or
            // an empty channel set.
            if (seekTime == null && (_urlRetyped || Audio.InputChannelSet.Count == 0) &&
                result.AudioChannelCount is { } channelCount)
            {
                // This stays set until a probe reports a channel count, so a probe without one
                // leaves the next probe free to resize.
                _urlRetyped = false;
                Audio.InputChannelSet.Resize(channelCount);
            }

            OnVisualInvalidated();
        }
        finally
        {
            // Only the current generation releases the flag. ResetThumbnail has already released
            // it for a newer request, which a stale request must not clear.
            if (generation == Volatile.Read(ref _thumbnailRequestGeneration))
            {
                Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
            }
        }
    }

    private async Task<string> ProbeUrlAsync(string url)
    {
        // Only aplay streams with both an item id and a rendition id are resolved through the
        // provider. All others probe the stored URL as is.
        if (!IsAPlayStream || _providerItemId.Length == 0 ||
            _providerRenditionId.Length == 0 || !NeedsResolveToProbe(url))
        {
            return url;
        }

        var resolved = await _thumbnailLoader.ResolveProviderStreamUrlAsync(_providerItemId,
            _providerRenditionId, _providerContentVersion).ConfigureAwait(true);
        // A resolved URL replaces the stored one for probing.
        if (!string.IsNullOrEmpty(resolved))
        {
            return resolved;
        }

        // Without a resolution, a resolved-at-trigger URL has nothing to probe.
        return IsResolvedAtTrigger(url) ? null : url;
    }

    // Resolved-at-trigger URLs, and provider streams without a content version, need a fresh
    // URL to probe.
    private bool NeedsResolveToProbe(string url) =>
        IsResolvedAtTrigger(url) || _providerContentVersion.Length == 0;

    private bool AsksProviderForThumbnail =>
        IsAPlayStream && _providerItemId.Length > 0;

    private async Task LoadProviderThumbnailAsync(int generation)
    {
        try
        {
            // An exception here reaches the caller; the finally block still releases the flag for
            // the current generation.
            var bitmap = await AskProviderForThumbnailAsync().ConfigureAwait(true);
            // A stream change while fetching makes the bitmap stale.
            if (bitmap == null || _thumbnailSettled || generation !=
                    Volatile.Read(ref _thumbnailRequestGeneration))
            {
                return;
            }

            // The first provider image settles the thumbnail.
            _thumbnailSettled = true;
            _thumbnail = bitmap;
            OnPropertyChanged(nameof(Thumbnail));
            OnVisualInvalidated();
        }
        finally
        {
            if (generation == Volatile.Read(ref _thumbnailRequestGeneration))
            {
                Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
            }
        }
    }

    private Task<BitmapSource> AskProviderForThumbnailAsync()
    {
        // The epoch is recorded at ask time, so AskProviderAgainIfDue asks again only once the
        // loader's epoch has moved past it.
        _providerThumbnailEpochAsked = _thumbnailLoader.ProviderThumbnailEpoch;
        return _thumbnailLoader.LoadProviderThumbnailAsync(_providerItemId,
            _providerRenditionId, ThumbnailSize);
    }

    // The provider thumbnail epoch at the last provider fetch.
    private long _providerThumbnailEpochAsked;

    // The provider thumbnail epoch at which a probe could not resolve its URL; null while no
    // probe is owed.
    private long? _probeOwedSinceEpoch;

    // Returns to the unprobed state when the stream changes.
    private void ResetThumbnail()
    {
        // Invalidates requests in flight: a probe that returns for a stream that has moved on
        // neither writes its size or thumbnail here nor consumes the current request's flag.
        Interlocked.Increment(ref _thumbnailRequestGeneration);
        _thumbnailAttempted = false;
        _thumbnailSettled = false;
        _probeOwedSinceEpoch = null;
        _urlRetyped = false;
        if (_thumbnail != null)
        {
            _thumbnail = null;
            OnPropertyChanged(nameof(Thumbnail));
        }

        if (!_resolution.Equals(Vector2<int>.Zero))
        {
            _resolution = Vector2<int>.Zero;
            OnPropertyChanged(nameof(Resolution));
        }

        if (!_streamDuration.Equals(TimeSlice.Zero))
        {
            _streamDuration = TimeSlice.Zero;
            OnPropertyChanged(nameof(StreamDuration));
        }

        // This releases the flag even while an older request is still running, so a probe for the
        // new stream can start at once.
        Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
    }

    protected HlsStreamMedia(ProPresenter.DO.Media.Properties.DrawingProperties drawing, ProPresenter.DO.Media.Properties.AudioProperties audio, 
        ProPresenter.DO.Media.Properties.TransportProperties transport, ProPresenter.DO.Media.Properties.VideoProperties video, 
        IHlsStreamThumbnailLoader thumbnailLoader, IFlagService flagService)
    {
        Drawing = drawing;
        Audio = audio;
        Transport = transport;
        Video = video;
        _thumbnailLoader = thumbnailLoader;
        _flagService = flagService;

        // Only drawing changes redraw the media; the other property sets only mark the data
        // modified.
        Drawing.DataModified += Drawing_DataModified;
        Audio.DataModified += OnDataModified;
        Transport.DataModified += OnDataModified;
        Video.DataModified += OnDataModified;
    }

    public HlsStreamMedia(IAudioSetup audioSetup, IHlsStreamThumbnailLoader thumbnailLoader, IFlagService flagService)
        : this(new ProPresenter.DO.Media.Properties.DrawingProperties(Array.Empty<EffectDescription>()),
            new ProPresenter.DO.Media.Properties.AudioProperties(audioSetup),
            new ProPresenter.DO.Media.Properties.TransportProperties { PlaybackBehaviorType = PlaybackBehaviorType.Loop },
            new ProPresenter.DO.Media.Properties.VideoProperties(),
            thumbnailLoader, flagService)
    {
    }

    public HlsStreamMedia(IAudioSetup audioSetup, string url, IHlsStreamThumbnailLoader thumbnailLoader, IFlagService flagService)
        : this(audioSetup, thumbnailLoader, flagService)
    {
        Url = url;
    }

    public override MediaBase Clone()
    {
        // The clone shares the loader and flag service. Thumbnail, resolution and length are not
        // copied, so it starts unprobed.
        var media = new HlsStreamMedia(Drawing.Clone(), Audio.Clone(), Transport.Clone(), Video.Clone(), _thumbnailLoader, _flagService);
        return CopyProperties(media);
    }

    protected override MediaBase CopyProperties(MediaBase newMedia)
    {
        var httpsMedia = (HlsStreamMedia)newMedia;
        // Fields are written directly, so the clone gets no undo record, thumbnail reset or change
        // events.
        httpsMedia._url = _url;
        httpsMedia._provider = _provider;
        httpsMedia._providerItemId = _providerItemId;
        httpsMedia._providerRenditionId = _providerRenditionId;
        httpsMedia._providerParentId = _providerParentId;
        httpsMedia._providerContentVersion = _providerContentVersion;

        return base.CopyProperties(newMedia);
    }

    protected internal override RVProtoData.Media ProtoSerialize()
    {
        var protoMedia = SerializeIdentity(new RVProtoData.Media
        {
            Video = new RVProtoData.Media.Types.VideoTypeProperties
            {
                Drawing = Drawing.Serialize(),
                Audio = Audio.Serialize(),
                Transport = SerializeTransport(),
                Video = Video.Serialize(),
                Source = MediaSourceExtensions.HlsSource(Url)
            }
        });
        // Provider info is written only when some field is non-empty; on load, a missing block
        // leaves every provider field empty.
        if (!string.IsNullOrEmpty(Provider) || !string.IsNullOrEmpty(ProviderItemId) ||
            !string.IsNullOrEmpty(ProviderRenditionId) || !string.IsNullOrEmpty(ProviderParentId) ||
            !string.IsNullOrEmpty(ProviderContentVersion))
        {
            protoMedia.Provider = new RVProtoData.ProviderInfo
            {
                Provider = Provider,
                ItemId = ProviderItemId,
                RenditionId = ProviderRenditionId,
                ParentId = ProviderParentId,
                ContentVersion = ProviderContentVersion
            };
        }
        return protoMedia;
    }

    // Saves the effective out point, as out and end point, when it differs from the
    // transport's own.
    private RVProtoData.Media.Types.TransportProperties SerializeTransport()
    {
        var transport = Transport.Serialize();
        if (EffectiveOutPoint != Transport.OutPoint)
        {
            // For example, with out and end points both Zero and a probed length of 90 seconds, 90
            // is saved as both out and end point. Once either point is edited, the transport is
            // saved unchanged.
            transport.OutPoint = transport.EndPoint = EffectiveOutPoint.TotalSeconds;
        }

        return transport;
    }

    protected internal override void ProtoDeserialize(RVProtoData.Media protoMedia)
    {
        DeserializeIdentity(protoMedia);
        var hlsMedia = protoMedia.HlsStream;
        // Without an HlsStream variant, the video properties and their source carry the data.
        var video = protoMedia.Video ?? new RVProtoData.Media.Types.VideoTypeProperties();
        // The earlier URL is kept to decide below whether the thumbnail state belongs to another
        // stream.
        var old = _url;
        // The HlsStream variant takes precedence over the video source's HLS URL.
        _url = (hlsMedia != null ? hlsMedia.Url : video.Source?.Hls?.Url) ?? string.Empty;
        _provider = protoMedia.Provider?.Provider ?? string.Empty;
        _providerItemId = protoMedia.Provider?.ItemId ?? string.Empty;
        _providerRenditionId = protoMedia.Provider?.RenditionId ?? string.Empty;
        _providerParentId = protoMedia.Provider?.ParentId ?? string.Empty;
        _providerContentVersion = protoMedia.Provider?.ContentVersion ?? string.Empty;

        // Avoid circular dependencies
        Drawing.DataModified -= Drawing_DataModified;
        Audio.DataModified -= OnDataModified;
        Transport.DataModified -= OnDataModified;
        Video.DataModified -= OnDataModified;

        var drawing = hlsMedia != null ? hlsMedia.Drawing : video.Drawing;
        var audio = hlsMedia != null ? hlsMedia.Audio : video.Audio;
        var transport = hlsMedia != null ? hlsMedia.Transport : video.Transport;
        Drawing.Deserialize(drawing);
        Audio.Deserialize(audio);
        Transport.Deserialize(transport);
        // This runs only when the saved data carried no transport.
        if (transport == null)
        {
            Transport.DeserializeMissingStreamTransport();
        }

        Video.Deserialize(hlsMedia != null ? hlsMedia.Video : video.Video);

        // Handlers are reattached only after all four property sets are loaded, so loading itself
        // raises no DataModified here.
        Drawing.DataModified += Drawing_DataModified;
        Audio.DataModified += OnDataModified;
        Transport.DataModified += OnDataModified;
        Video.DataModified += OnDataModified;

        // A first load into an empty URL, or a reload of the same URL, keeps the current
        // thumbnail, size and length.
        if (old.Length > 0 && !string.Equals(old, _url, StringComparison.Ordinal))
        {
            ResetThumbnail();
        }
        OnPropertyChanged(nameof(IsValid));
        OnVisualInvalidated();
    }

    protected override void UndoStackChanged(UndoStack undoStack)
    {
        Drawing.UndoStack = undoStack;
        Audio.UndoStack = undoStack;
        Transport.UndoStack = undoStack;
        Video.UndoStack = undoStack;
    }

    private void Drawing_DataModified()
    {
        OnVisualInvalidated();
        OnDataModified();
    }

    private void Provider_DataModified()
    {
        OnDataModified();
        OnPropertyChanged(nameof(IsValid));
        OnPropertyChanged(nameof(IsAPlayStream));
        OnPropertyChanged(nameof(IsProviderEnabled));
    }

    // A changed provider identity names another stream, so the cached thumbnail is dropped.
    private void SetProviderIdentity(string propertyName, ref string field, string value)
    {
        // This is compared before SetValue assigns the field; afterwards the two would always be
        // equal.
        var changed = field != (value ?? string.Empty);
        this.SetValue(propertyName, ref field, value ?? string.Empty, OnDataModified);
        if (changed)
        {
            ResetThumbnail();
        }
    }

    private void UpdateUrl(string newUrl, bool reversible)
    {
        this.SetValue(nameof(Url), ref _url, newUrl ?? string.Empty,
            (oldUrl, updatedUrl) =>
            {
                if (reversible)
                {
                    // With no undo stack attached, the change is applied without an undo record.
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.HlsStreamMediaUrl),
                        this, nameof(Url), oldUrl, updatedUrl, null, null);
                }
                // ResetThumbnail clears _urlRetyped, so the flag is set after this call, not
                // before.
                ResetThumbnail();
                // Set afresh by the user: the next probe replaces the carried-over audio shape.
                _urlRetyped = reversible;
                OnVisualInvalidated();
                OnDataModified();
                OnPropertyChanged(nameof(IsValid));
                if (reversible)
                {
                    // Only user edits rename the action; model updates leave the name as it is.
                    OnUpdateActionName(HostOf(oldUrl), HostOf(updatedUrl));
                }
            });
    }

    // The stream's host, else the localized stream action title.
    private static string HostOf(string url) =>
        HostOf(url, LocalizedStrings.Get("ACTION_TYPE_HLS_STREAM_title"));

    // The host of an absolute URL, else the caller's fallback; resolved-at-trigger URLs always
    // fall back.
    internal static string HostOf(string url, string fallback)
    {
        // The placeholder is checked first so its host never becomes an action name. Relative,
        // empty or host-less URLs return the fallback.
        if (!IsResolvedAtTrigger(url) &&
            Uri.TryCreate(url, UriKind.Absolute, out var uri) &&
            uri.Host.Length > 0)
        {
            return uri.Host;
        }

        return fallback;
    }

    public override IReadOnlyObjectBinder<MediaBase, IEntity> CreateBinder(
        IUiScheduler scheduler, IEntityFactory entityFactory, Pro.Entity.IMedia right)
    {
        // Legacy documents carry the stream in its own type properties; otherwise it rides the
        // video properties with an HLS source.
        if (((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IMedia.Types.ITypeProperties>)right.TypeProperties).Value
            is Pro.Entity.IMedia.Types.ITypeProperties.IHlsStream hlsStream)
        {
            var hlsProperties = ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IMedia.Types.IHlsStreamTypeProperties>)hlsStream).Value;
            return AttachProviderBinder<Pro.Entity.IMedia.Types.IHlsStreamTypeProperties>(
                CreateLegacyStreamBinder(scheduler, entityFactory, right, hlsProperties),
                entityFactory, right);
        }

        return AttachProviderBinder<Pro.Entity.IMedia.Types.IVideoTypeProperties>(
            CreateVideoStreamBinder(scheduler, entityFactory, right), entityFactory, right);
    }
}
