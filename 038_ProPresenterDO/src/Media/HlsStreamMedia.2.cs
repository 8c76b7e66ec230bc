/*
 * Models an HLS stream media item: a URL, five provider identity strings, and drawing, audio,
 * transport and video property groups. Two entity binder shapes read and write these values. One
 * uses legacy HLS stream type properties, the other video type properties with an HLS source, and
 * a provider-record binder is added to both. Proto serialization always writes the video shape. A
 * thumbnail and probe pipeline fills in the thumbnail, resolution, duration and audio channel
 * count. It uses an in-flight flag so only one load runs at a time, and a generation counter so
 * results that finish after the URL or provider identity changed are dropped.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using ProPresenter.DO.Media.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.Localization;
using Pro.Reporting;
using Pro.ssAPI;

namespace ProPresenter.DO.Media;

using Media = Pro.SerializationInterop.RVProtoData.Media;

public partial class HlsStreamMedia : MediaBase, IDrawMedia, ITransportMedia, IAudioMedia
{
	/// <summary>
	/// Compared case-insensitively by IsAPlayStream. Streams from this provider need a feature flag
	/// to count as valid, can have thumbnails fetched from the provider, and can have their URL
	/// resolved through the loader before probing.
	/// </summary>
	public const string APlayProvider = "aplay";
	/// <summary>
	/// Marks a stream whose real URL is only known later. KnownUrl hides it, HostOf falls back to
	/// the localized title for it, and ProbeUrlAsync must resolve it before any probe.
	/// </summary>
	public const string ResolvedAtTriggerUrl = "https://stream.invalid/resolved-at-trigger.m3u8";

	private readonly IHlsStreamThumbnailLoader _thumbnailLoader;
	private readonly IFlagService _flagService;
	private Vector2<int> _resolution;
	private TimeSlice _streamDuration;
	private BitmapSource _thumbnail;
	/// <summary>
	/// Set once a load finishes for the current generation. After that, EnsureThumbnail only takes
	/// the retry paths.
	/// </summary>
	private bool _thumbnailAttempted;
	/// <summary>
	/// True after the URL changed through the public setter, so that the next untimed load resizes
	/// the audio input channels even when some already exist.
	/// </summary>
	private bool _urlRetyped;
	/// <summary>
	/// True when the shown thumbnail came from the provider or from a seek, so plain probe frames
	/// no longer replace it.
	/// </summary>
	private bool _thumbnailSettled;
	/// <summary>
	/// Loader epoch recorded at the last provider request. AskProviderAgainIfDue only asks again
	/// after the loader's epoch moves.
	/// </summary>
	private long _providerThumbnailEpochAsked;
	/// <summary>
	/// Holds 0 or 1 and is claimed with Interlocked.CompareExchange, so at most one load holds it
	/// at a time.
	/// </summary>
	private int _thumbnailRequestInFlight;
	/// <summary>
	/// Bumped by ResetThumbnail. Each load captures it at start and discards its results if it
	/// changed.
	/// </summary>
	private int _thumbnailRequestGeneration;
	/// <summary>
	/// Loader epoch from just before a probe that got no URL. While set, a new probe is owed once
	/// that epoch changes.
	/// </summary>
	private long? _probeOwedSinceEpoch;

	/// <summary>
	/// The entity's current type properties pick the shape: HLS stream properties get the legacy
	/// binder, and anything else gets the video binder. The provider binder is attached in both
	/// cases.
	/// </summary>
	public override IReadOnlyObjectBinder<MediaBase, IEntity> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMedia right)
	{
		if (right.TypeProperties.Value is IMedia.Types.ITypeProperties.IHlsStream h)
		{
			return AttachProviderBinder(CreateLegacyStreamBinder(scheduler, entityFactory, right, h.Value), entityFactory, right);
		}
		return AttachProviderBinder(CreateVideoStreamBinder(scheduler, entityFactory, right), entityFactory, right);
	}

	/// <summary>
	/// Subscribing adds a DataModified handler, and disposing the subscription removes it.
	/// </summary>
	private static IObservable<MediaBase> WhenDataModified(MediaBase media) =>
		Observable.FromEvent<MediaBase>(h => media.DataModified += h, h => media.DataModified -= h);

	// The stream as legacy documents hold it: URL and settings in the HLS stream type properties.
	private ObjectBinder<MediaBase, IMedia> CreateLegacyStreamBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMedia right, IMedia.Types.IHlsStreamTypeProperties stream)
	{
		// Writes go into the stream properties captured when this binder was built, not into ones
		// re-read from r.
		return new ObjectBinder<MediaBase, IMedia>(this, right)
			.Bind(l => WhenDataModified(l),
				r => r.TypeProperties.WhenAnyValueChanges,
				(l, r) =>
				{
					SerializeIdentityToEntity(r);
					stream.Url.Set(Url);
					Drawing.SerializeToEntity(entityFactory, stream.Drawing.Value);
					Audio.SerializeToEntity(entityFactory, stream.Audio.Value);
					Transport.SerializeToEntity(entityFactory, stream.Transport.Value);
					Video.SerializeToEntity(entityFactory, stream.Video.Value);
				},
				(r, l) =>
				{
					DeserializeIdentityFromEntity(r);
					// Assigning through Url runs UpdateUrl with reversible true. When the value
					// differs, the undo commit, thumbnail reset and action-name update run here
					// too.
					Url = stream.Url.Value;
					Drawing.DeserializeEntity(stream.Drawing.Value);
					Audio.DeserializeEntity(stream.Audio.Value);
					Transport.DeserializeEntity(stream.Transport.Value);
					Video.DeserializeEntity(stream.Video.Value);
				});
	}

	// The stream as video type properties whose source is an HLS URL.
	private ObjectBinder<MediaBase, IMedia> CreateVideoStreamBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMedia right)
	{
		return new ObjectBinder<MediaBase, IMedia>(this, right)
			.Bind(l => WhenDataModified(l),
				r => r.TypeProperties.WhenAnyValueChanges,
				(l, r) =>
				{
					SerializeIdentityToEntity(r);
					// If the entity holds no video type properties, new ones are created and set,
					// replacing whatever the entity held.
					if (r.TypeProperties.Value is not IMedia.Types.ITypeProperties.IVideo data)
					{
						data = entityFactory.Create<IMedia.Types.ITypeProperties.IVideo>();
						r.TypeProperties.Set(data);
					}

					data.Value.Source.Value.WriteHlsUrl(Url, entityFactory);
					Drawing.SerializeToEntity(entityFactory, data.Value.Drawing.Value);
					Audio.SerializeToEntity(entityFactory, data.Value.Audio.Value);
					Transport.SerializeToEntity(entityFactory, data.Value.Transport.Value);
					Video.SerializeToEntity(entityFactory, data.Value.Video.Value);
				},
				(r, l) =>
				{
					DeserializeIdentityFromEntity(r);
					// When the entity is not in the video shape, nothing is read and the media
					// keeps its current values.
					if (r.TypeProperties.Value is not IMedia.Types.ITypeProperties.IVideo data)
						return;
					Url = data.Value.Source.Value.HlsUrl();
					Drawing.DeserializeEntity(data.Value.Drawing.Value);
					Audio.DeserializeEntity(data.Value.Audio.Value);
					Transport.DeserializeEntity(data.Value.Transport.Value);
					Video.DeserializeEntity(data.Value.Video.Value);
				});
	}

	// Where the stream came from, kept in the media's provider record.
	private ObjectBinder<MediaBase, IMedia> AttachProviderBinder(ObjectBinder<MediaBase, IMedia> binder, IEntityFactory entityFactory, IMedia right)
	{
		// On a local change all five provider values are written. When the provider record
		// changes, all five are read back.
		return binder.Bind(l => WhenDataModified(l),
			r => r.Provider.WhenValueChanges,
			(l, r) => r.WriteProviderInfo(entityFactory, Provider, ProviderItemId, ProviderRenditionId, ProviderParentId, ProviderContentVersion),
			(r, l) =>
			{
				// A missing record gives null values, which the setters turn into empty strings.
				IProviderInfo? provider = r.Provider.Value;
				Provider = provider?.Provider.Value;
				ProviderItemId = provider?.ItemId.Value;
				ProviderRenditionId = provider?.RenditionId.Value;
				ProviderParentId = provider?.ParentId.Value;
				ProviderContentVersion = provider?.ContentVersion.Value;
			});
	}

	/// <summary>
	/// Exact, case-sensitive match only.
	/// </summary>
	public static bool IsResolvedAtTrigger(string url)
	{
		return string.Equals(url, ResolvedAtTriggerUrl, StringComparison.Ordinal);
	}

	public override MediaType MediaType => MediaType.HlsStream;

	public string Url
	{
		get { return _url; }
		set { UpdateUrl(value, true); }
	}

	public string Provider
	{
		get { return _provider; }
		// A change also raises notifications for IsValid, IsAPlayStream and IsProviderEnabled,
		// since all three read the provider.
		set { SetValue(nameof(Provider), ref _provider, value ?? string.Empty, Provider_DataModified); }
	}

	public string ProviderItemId
	{
		get { return _providerItemId; }
		// The item and rendition ids go through SetProviderIdentity, so changing either resets the
		// thumbnail state. The parent id and content version do not.
		set { SetProviderIdentity(nameof(ProviderItemId), ref _providerItemId, value); }
	}

	public string ProviderRenditionId
	{
		get { return _providerRenditionId; }
		set { SetProviderIdentity(nameof(ProviderRenditionId), ref _providerRenditionId, value); }
	}

	public string ProviderParentId
	{
		get { return _providerParentId; }
		set { SetValue(nameof(ProviderParentId), ref _providerParentId, value ?? string.Empty, OnDataModified); }
	}

	public string ProviderContentVersion
	{
		get { return _providerContentVersion; }
		set { SetValue(nameof(ProviderContentVersion), ref _providerContentVersion, value ?? string.Empty, OnDataModified); }
	}

	public bool IsAPlayStream => string.Equals(_provider, APlayProvider, StringComparison.OrdinalIgnoreCase);

	/// <summary>
	/// The URL's host, or the localized title when no host can be found.
	/// </summary>
	public string DefaultActionName => HostOf(_url);

	/// <summary>
	/// Empty for the placeholder URL, otherwise the URL itself.
	/// </summary>
	public string KnownUrl => IsResolvedAtTrigger(_url) ? string.Empty : _url;

	public DrawingProperties Drawing { get; }
	public AudioProperties Audio { get; }
	public TransportProperties Transport { get; }

	/// <summary>The OutPoint when an end or out point is set, else the stream's length.</summary>
	public TimeSlice EffectiveOutPoint =>
		Transport.EndPoint != TimeSlice.Zero || Transport.OutPoint != TimeSlice.Zero
			? Transport.OutPoint
			: _streamDuration;
	public VideoProperties Video { get; }

	public bool SupportsScaleAndBlur => false;
	public bool SupportsCustomScale => false;
	/// <summary>
	/// An APlay stream is invalid while its feature flag is off, even with a URL set.
	/// </summary>
	public override bool IsValid => !String.IsNullOrWhiteSpace(_url) && IsProviderEnabled;

	/// <summary>Whether this media can be played in the current edition.</summary>
	public bool IsProviderEnabled => !IsAPlayStream || _flagService.IsFlagEnabled(Flag.AProAudioSupport);
	public Vector2<int> Resolution => _resolution;
	public TimeSlice StreamDuration => _streamDuration;

	public BitmapSource Thumbnail => _thumbnail;

	/// <summary>
	/// New streams start with no effects and loop playback.
	/// </summary>
	public HlsStreamMedia(
		IAudioSetup audioSetup,
		IHlsStreamThumbnailLoader thumbnailLoader,
		IFlagService flagService) :
		this(
			new DrawingProperties(Array.Empty<EffectDescription>()),
			new AudioProperties(audioSetup),
			new TransportProperties {PlaybackBehaviorType = PlaybackBehaviorType.Loop},
			new VideoProperties(),
			thumbnailLoader,
			flagService)
	{ }

	public HlsStreamMedia(
		IAudioSetup audioSetup,
		string url,
		IHlsStreamThumbnailLoader thumbnailLoader,
		IFlagService flagService) :
		this(audioSetup, thumbnailLoader, flagService)
	{
		// Assigned through the setter rather than the field, so UpdateUrl's change handling
		// applies.
		Url = url;
	}

	private string _url = string.Empty;
	private string _provider = string.Empty;
	private string _providerItemId = string.Empty;
	private string _providerRenditionId = string.Empty;
	private string _providerParentId = string.Empty;
	private string _providerContentVersion = string.Empty;

	protected HlsStreamMedia(
		DrawingProperties drawing,
		AudioProperties audio,
		TransportProperties transport,
		VideoProperties video,
		IHlsStreamThumbnailLoader thumbnailLoader,
		IFlagService flagService)
	{
		Drawing = drawing;
		Audio = audio;
		Transport = transport;
		Video = video;
		_thumbnailLoader = thumbnailLoader;
		_flagService = flagService;

		// Drawing changes also invalidate visuals. The other groups only report data modification.
		Drawing.DataModified += Drawing_DataModified;
		Audio.DataModified += OnDataModified;
		Transport.DataModified += OnDataModified;
		Video.DataModified += OnDataModified;
	}

	/// <summary>
	/// The groups are cloned, but the loader and flag service are shared. Thumbnail, resolution and
	/// duration are not copied, so the clone loads its own.
	/// </summary>
	public override MediaBase Clone()
	{
		var copy = new HlsStreamMedia(
			Drawing.Clone(),
			Audio.Clone(),
			Transport.Clone(),
			Video.Clone(),
			_thumbnailLoader,
			_flagService);
		return CopyProperties(copy);
	}

	protected override MediaBase CopyProperties(MediaBase newMedia)
	{
		var media = (HlsStreamMedia)newMedia;
		// Fields are written directly, which skips the setters, so no undo entry or thumbnail
		// reset happens on the copy.
		media._url = _url;
		media._provider = _provider;
		media._providerItemId = _providerItemId;
		media._providerRenditionId = _providerRenditionId;
		media._providerParentId = _providerParentId;
		media._providerContentVersion = _providerContentVersion;
		return base.CopyProperties(newMedia);
	}

	/// <summary>
	/// Always writes the video shape with an HLS source, even when the media was read from the
	/// legacy shape. A provider record is added only when at least one provider field is non-empty.
	/// </summary>
	protected internal override Media ProtoSerialize()
	{
		var media = SerializeIdentity(new()
		{
			Video = new()
			{
				Drawing = Drawing.Serialize(),
				Audio = Audio.Serialize(),
				Transport = SerializeTransport(),
				Video = Video.Serialize(),
				Source = MediaSourceExtensions.HlsSource(Url),
			}
		});
		if (!string.IsNullOrEmpty(Provider) || !string.IsNullOrEmpty(ProviderItemId) ||
		    !string.IsNullOrEmpty(ProviderRenditionId) || !string.IsNullOrEmpty(ProviderParentId) ||
		    !string.IsNullOrEmpty(ProviderContentVersion))
		{
			media.Provider = new()
			{
				Provider = Provider,
				ItemId = ProviderItemId,
				RenditionId = ProviderRenditionId,
				ParentId = ProviderParentId,
				ContentVersion = ProviderContentVersion
			};
		}
		return media;
	}

	/// <summary>
	/// With no end or out point set, EffectiveOutPoint is the stream duration and is written to
	/// both fields. For example, both points 0 with a 90 s duration gives OutPoint = EndPoint = 90.
	/// With the duration also 0, both stay 0.
	/// </summary>
	private Media.Types.TransportProperties SerializeTransport()
	{
		var transport = Transport.Serialize();
		if (EffectiveOutPoint != Transport.OutPoint)
		{
			transport.OutPoint = transport.EndPoint = EffectiveOutPoint.TotalSeconds;
		}
		return transport;
	}

	protected internal override void ProtoDeserialize(Media protoMedia)
	{
		DeserializeIdentity(protoMedia);
		var streamProps = protoMedia.HlsStream;
		var videoProps = protoMedia.Video ?? new();
		var urlBefore = _url;
		// The legacy HLS properties win when present. Otherwise the URL is read from the video
		// source, with empty used when it is missing.
		_url = (streamProps is not null ? streamProps.Url : videoProps.Source?.Hls?.Url) ?? string.Empty;
		_provider = protoMedia.Provider?.Provider ?? string.Empty;
		_providerItemId = protoMedia.Provider?.ItemId ?? string.Empty;
		_providerRenditionId = protoMedia.Provider?.RenditionId ?? string.Empty;
		_providerParentId = protoMedia.Provider?.ParentId ?? string.Empty;
		_providerContentVersion = protoMedia.Provider?.ContentVersion ?? string.Empty;

		// Detached so that deserializing the groups raises no DataModified back into binders or
		// the undo stack. The handlers are reattached below.
		Drawing.DataModified -= Drawing_DataModified;
		Audio.DataModified -= OnDataModified;
		Transport.DataModified -= OnDataModified;
		Video.DataModified -= OnDataModified;

		Drawing.Deserialize(streamProps is not null ? streamProps.Drawing : videoProps.Drawing);
		Audio.Deserialize(streamProps is not null ? streamProps.Audio : videoProps.Audio);
		var transportProps = streamProps is not null ? streamProps.Transport : videoProps.Transport;
		Transport.Deserialize(transportProps);
		// A missing transport record gets the stream defaults instead of empty ones.
		if (transportProps is null) Transport.DeserializeMissingStreamTransport();
		Video.Deserialize(streamProps is not null ? streamProps.Video : videoProps.Video);

		Drawing.DataModified += Drawing_DataModified;
		Audio.DataModified += OnDataModified;
		Transport.DataModified += OnDataModified;
		Video.DataModified += OnDataModified;

		// A reset happens only when a previous URL existed and differs. Loading into an empty
		// media keeps its state, and provider id changes read here cause no reset.
		if (urlBefore.Length > 0 && !string.Equals(urlBefore, _url, StringComparison.Ordinal))
		{
			ResetThumbnail();
		}
		OnPropertyChanged(nameof(IsValid));
		OnVisualInvalidated();
	}

	/// <summary>
	/// Each group records its own undo actions, so each needs the same stack.
	/// </summary>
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

	/// <summary>
	/// A blank URL does nothing. Once a load has completed, only the owed-probe and provider
	/// retries run. Otherwise the in-flight flag is claimed and a full load starts.
	/// </summary>
	public Task EnsureThumbnail()
	{
		if (String.IsNullOrWhiteSpace(_url))
		{
			return Task.CompletedTask;
		}

		if (_thumbnailAttempted)
		{
			// An owed probe takes precedence. Null means none is due, so the provider retry is
			// tried instead.
			return ProbeAgainIfDue() ?? AskProviderAgainIfDue();
		}
		// Another load already holds the flag, so this returns at once without waiting for it.
		if (Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
		{
			return Task.CompletedTask;
		}
		return LoadThumbnailAsync(_url, Volatile.Read(in _thumbnailRequestGeneration));
	}

	private Task ProbeAgainIfDue()
	{
		// Due only when a probe is owed, the loader epoch moved since it was recorded, and the
		// flag can be claimed.
		if (_probeOwedSinceEpoch is { } owedSince
			&& _thumbnailLoader.ProviderThumbnailEpoch != owedSince
			&& Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) == 0)
		{
			return LoadThumbnailAsync(_url, Volatile.Read(in _thumbnailRequestGeneration));
		}
		return null;
	}

	private Task AskProviderAgainIfDue()
	{
		// Skipped when already settled, when this is not an APlay stream with an item id, when the
		// epoch is unchanged since the last ask, or when a load is running.
		if (_thumbnailSettled || !AsksProviderForThumbnail ||
		    _thumbnailLoader.ProviderThumbnailEpoch == _providerThumbnailEpochAsked ||
		    Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
		{
			return Task.CompletedTask;
		}
		return LoadProviderThumbnailAsync(Volatile.Read(in _thumbnailRequestGeneration));
	}

	private bool AsksProviderForThumbnail => IsAPlayStream && _providerItemId.Length > 0;

	/// <summary>
	/// Returns the URL unchanged unless this is an APlay stream with both ids and
	/// NeedsResolveToProbe holds. A non-empty resolved URL is used. If resolution fails, the
	/// placeholder yields null, meaning no probe, and a real URL is probed as it is.
	/// </summary>
	private async Task<string> ProbeUrlAsync(string url)
	{
		if (!IsAPlayStream || _providerItemId.Length == 0 || _providerRenditionId.Length == 0 ||
		    !NeedsResolveToProbe(url))
		{
			return url;
		}
		var resolved = await _thumbnailLoader.ResolveProviderStreamUrlAsync(
			_providerItemId,
			_providerRenditionId,
			_providerContentVersion);
		if (!String.IsNullOrEmpty(resolved))
		{
			return resolved;
		}
		return IsResolvedAtTrigger(url) ? null : url;
	}

	/// <summary>
	/// Resolution is needed for the placeholder, or when no content version is known.
	/// </summary>
	private bool NeedsResolveToProbe(string url) => IsResolvedAtTrigger(url) || _providerContentVersion.Length == 0;

	private async Task LoadProviderThumbnailAsync(int generation)
	{
		try
		{
			var thumbnail = await AskProviderForThumbnailAsync();
			// The frame is dropped if none came back, if a seek or another load settled the
			// thumbnail meanwhile, or if the generation moved on.
			if (thumbnail is null || _thumbnailSettled || generation != Volatile.Read(in _thumbnailRequestGeneration))
			{
				return;
			}
			_thumbnailSettled = true;
			_thumbnail = thumbnail;
			OnPropertyChanged(nameof(Thumbnail));
			OnVisualInvalidated();
		}
		finally
		{
			// The flag is cleared only for the current generation. After a reset, ResetThumbnail
			// has already cleared it and a newer load may hold it.
			if (generation == Volatile.Read(in _thumbnailRequestGeneration))
			{
				Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
			}
		}
	}

	private Task<BitmapSource> AskProviderForThumbnailAsync()
	{
		// The epoch is recorded before the request, so a change that happens during the request
		// triggers another ask later.
		_providerThumbnailEpochAsked = _thumbnailLoader.ProviderThumbnailEpoch;
		return _thumbnailLoader.LoadProviderThumbnailAsync(
			_providerItemId,
			_providerRenditionId,
			ThumbnailSize);
	}

	/// <summary>
	/// Seeks to the given time. It never asks the provider, and any frame it gets replaces the
	/// thumbnail and settles it.
	/// </summary>
	public Task RefreshThumbnailAt(TimeSlice time)
	{
		if (String.IsNullOrWhiteSpace(_url) || Interlocked.CompareExchange(ref _thumbnailRequestInFlight, 1, 0) != 0)
		{
			return Task.CompletedTask;
		}
		return LoadThumbnailAsync(_url, Volatile.Read(in _thumbnailRequestGeneration), time);
	}

	private async Task LoadThumbnailAsync(string url, int generation, TimeSlice? seekTime = null)
	{
		try
		{
			// The provider request starts first so it runs alongside the probe. It is skipped for
			// seeks and once the thumbnail is settled.
			var providerThumbnail = seekTime is null && AsksProviderForThumbnail && !_thumbnailSettled
				? AskProviderForThumbnailAsync()
				: Task.FromResult<BitmapSource>(null);
			// Captured before probing so that an epoch change during the probe still makes the
			// probe owed.
			var epochBeforeProbe = _thumbnailLoader.ProviderThumbnailEpoch;
			var probeUrl = await ProbeUrlAsync(url).ConfigureAwait(true);
			// A null probe URL gives an empty result: zero resolution and duration, no frame and
			// no channel count.
			var result = probeUrl is null
				? new HlsStreamThumbnailResult(null, Vector2<int>.Zero, TimeSlice.Zero, null)
				: await _thumbnailLoader.LoadAsync(probeUrl, ThumbnailSize, seekTime).ConfigureAwait(true);
			var providerFrame = await providerThumbnail.ConfigureAwait(true);
			// A provider frame is preferred over the probe frame.
			var thumbnail = providerFrame ?? result.Thumbnail;
			if (generation != Volatile.Read(in _thumbnailRequestGeneration))
			{
				return;
			}

			_thumbnailAttempted = true;
			// Only a probe that had no URL leaves a debt; any completed probe clears it.
			_probeOwedSinceEpoch = probeUrl is null ? epochBeforeProbe : null;
			// Zero values from a failed probe never overwrite known ones.
			if (!result.Resolution.Equals(Vector2<int>.Zero) && !result.Resolution.Equals(_resolution))
			{
				_resolution = result.Resolution;
				OnPropertyChanged(nameof(Resolution));
			}
			if (!result.Duration.Equals(TimeSlice.Zero) && !result.Duration.Equals(_streamDuration))
			{
				_streamDuration = result.Duration;
				OnPropertyChanged(nameof(StreamDuration));
			}
			// An untimed probe frame is shown only while unsettled and leaves it unsettled, so a
			// later provider frame can still replace it. Provider and seek frames settle it.
			if (thumbnail is not null && (!_thumbnailSettled || seekTime is not null))
			{
				_thumbnailSettled = providerFrame is not null || seekTime is not null;
				_thumbnail = thumbnail;
				OnPropertyChanged(nameof(Thumbnail));
			}
			// Channels are resized only on untimed loads with a reported count, and only when the
			// URL was retyped or no channels exist yet.
			if (seekTime is null &&
			    (_urlRetyped || Audio.InputChannelSet.ChannelCount == 0) &&
			    result.AudioChannelCount is { } channelCount)
			{
				_urlRetyped = false;
				Audio.InputChannelSet.Resize(channelCount);
			}
			OnVisualInvalidated();
		}
		finally
		{
			if (generation == Volatile.Read(in _thumbnailRequestGeneration))
			{
				Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
			}
		}
	}

	private void SetProviderIdentity(string propertyName, ref string field, string value)
	{
		// Compared before SetValue, with null treated as empty, so the reset runs only on a real
		// change.
		var changed = !string.Equals(field, value ?? string.Empty, StringComparison.Ordinal);
		SetValue(propertyName, ref field, value ?? string.Empty, OnDataModified);
		if (changed)
		{
			ResetThumbnail();
		}
	}

	private void ResetThumbnail()
	{
		// The generation is bumped first so running loads discard their results. The flag is
		// cleared last so a new load can start right away.
		Interlocked.Increment(ref _thumbnailRequestGeneration);
		_thumbnailAttempted = false;
		_thumbnailSettled = false;
		_probeOwedSinceEpoch = null;
		_urlRetyped = false;
		if (_thumbnail is not null)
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
		Interlocked.Exchange(ref _thumbnailRequestInFlight, 0);
	}

	private void UpdateUrl(string newUrl, bool reversible)
	{
		// The callback gets the old and new values and runs the change handling.
		SetValue(nameof(Url), ref _url, newUrl ?? string.Empty, (o, n) =>
		{
			if (reversible)
			{
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.HlsStreamMediaUrl, false), this, nameof(Url), o, n);
			}
			// Must come before _urlRetyped is set, because the reset clears that flag.
			ResetThumbnail();
			_urlRetyped = reversible;
			OnVisualInvalidated();
			OnDataModified();
			OnPropertyChanged(nameof(IsValid));
			if (reversible)
			{
				// Passes the old and new hosts so the action name can follow the URL.
				OnUpdateActionName(HostOf(o), HostOf(n));
			}
		});
	}

	private static string HostOf(string url) => HostOf(url, LocalizedStrings.Get("ACTION_TYPE_HLS_STREAM_title"));

	/// <summary>
	/// Falls back for the placeholder, for strings that are not absolute URIs (such as
	/// "stream.m3u8"), and for absolute URIs with an empty host.
	/// </summary>
	internal static string HostOf(string url, string fallback) =>
		IsResolvedAtTrigger(url) ||
		!System.Uri.TryCreate(url, System.UriKind.Absolute, out var uri) ||
		uri.Host.Length == 0
		? fallback : uri.Host;

	/// <summary>
	/// One fixed request size is used for probe frames and provider thumbnails.
	/// </summary>
	private static readonly Vector2<int> ThumbnailSize = new(640, 360);

}
