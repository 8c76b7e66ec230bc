namespace ProPresenter.DO.Media;

using Pro.Common.Background;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using IAudio = Pro.Entity.IMedia.Types.ITypeProperties.IAudio;
using IAudioTypeProperties = Pro.Entity.IMedia.Types.IAudioTypeProperties;
using ActionAudio = Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio;
using MediaActionAudioType = Pro.Entity.IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType;

/// <summary>
/// Audio media that plays either a local file or a stream URL. A non-empty stream URL marks it as a
/// stream; an empty one means file-backed.
/// </summary>
public class AudioMedia : FileMediaBase, IAudioMedia, ITransportMedia
{
    // MARK: - Action binding
    public static ObjectBinder<AudioMedia, ActionAudio> CreateMediaTypeBinder(AudioMedia left, ActionAudio right)
    {
        // Keeps AudioType in sync both ways with the Action's audio type. Unrecognised values on
        // either side map to AudioTrack.
        var binder = new ObjectBinder<AudioMedia, ActionAudio>(left, right);
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(AudioType)),
            r => r.Value.AudioType.WhenValueChanges,
            (l, r) => r.Value.AudioType.Set(l.AudioType switch
            {
                AudioType.AudioTrack => MediaActionAudioType.AudioTrack,
                AudioType.SoundEffect => MediaActionAudioType.SoundEffect,
                _ => MediaActionAudioType.AudioTrack,
            }),
            (r, l) => l.AudioType = r.Value.AudioType.Value switch
            {
                MediaActionAudioType.AudioTrack => AudioType.AudioTrack,
                MediaActionAudioType.SoundEffect => AudioType.SoundEffect,
                _ => AudioType.AudioTrack,
            });
        return binder;
    }

    /// <summary>
    /// Returns null when the media's type properties are not audio.
    /// </summary>
    private static IAudioTypeProperties? AudioData(IMedia media) =>
        media.TypeProperties.Value is IAudio d ? d.Value : null;

    // MARK: - Type
	public override MediaType MediaType => MediaType.Audio;

    private AudioType _audioType;
    public AudioType AudioType
    {
        get => _audioType;
        set => SetValue(nameof(AudioType), ref _audioType, value, OnDataModified);
    }

    // MARK: - Stream
    private string _streamUrl = string.Empty;
    public string StreamUrl
    {
        get => _streamUrl;
        // Every assignment goes through the reversible path, so it commits an undo entry and may
        // rename the Action. Restore code must call UpdateStreamUrl with reversible false instead.
        set => UpdateStreamUrl(value, reversible: true);
    }
    /// Whether playback streams from <see cref="StreamUrl"/> instead of the on-disk
    /// file. Single member of truth shared with the ``.rvia3`` serializer.
    public bool IsStream => _streamUrl.Length > 0;
    /// The location to show for labels / Action readers: the stream URL, or
    /// empty for a file or for a reference that is resolved at trigger time.
    public string KnownStreamUrl => !HlsStreamMedia.IsResolvedAtTrigger(_streamUrl) ? _streamUrl : string.Empty;

    private ProviderReference? _streamProvider;
    /// Provider-backed transport for a stream/fetch audio (currently only
    /// ``aplay`` fetch audio); null for file-backed audio. Provider/id ride
    /// ``Media.Provider``; any content id is owned by resolved ``StreamUrl``.
    public ProviderReference? StreamProvider
    {
        get => _streamProvider;
        set => SetValue(nameof(StreamProvider), ref _streamProvider, value, OnDataModified);
    }

    /// An aplay-provided stream is gated behind its feature flag. Plain HTTP(S)
    /// stream audio is always available.
    public bool IsAPlayStream => IsStream &&
        string.Equals(_streamProvider?.Provider, "aplay",
            StringComparison.OrdinalIgnoreCase);
    /// <summary>
    /// An aplay stream stays invalid while the SoundStreams flag is off. File audio and plain
    /// streams are unaffected.
    /// </summary>
    public override bool IsValid => base.IsValid && IsProviderEnabled;
    public bool IsProviderEnabled => !IsAPlayStream ||
        FlagService.IsFlagEnabled(Flag.SoundStreams);

    /// Default Action name for this media's current URL: the URL's host,
    /// falling back to the generic audio verb when it has no host.
    public string DefaultActionName => DefaultActionNameOf(_streamUrl);

    // MARK: - Bundles
	public AudioProperties Audio { get; }
	public TransportProperties Transport { get; }

	// MARK: - Helpers
	protected ITrackedMediaHelpers Helpers { get; }

    // MARK: - Initializers
    public AudioMedia(
        IMetadataLoader metadataLoader,
        IAsyncExecutor executor,
        ITrackedMediaHelpers mediaHelpers,
        IFlagService flagService,
        IUiDispatcher uiDispatcher,
        IAudioSetup audioSetup,
        RelativePath? filename = null, Guid? overrideId = null)
            : this(new AudioProperties(audioSetup), null, null,
                   metadataLoader, executor, mediaHelpers, flagService, uiDispatcher,
                   filename, overrideId)
    {
        // Copies the initial path into the File bundle. The private constructor used by Clone
        // skips this and keeps the cloned bundle's own source.
        File.SourceFile = SourceFile;
    }

    private AudioMedia(
        AudioProperties audio, TransportProperties? transport, FileProperties? file,
        IMetadataLoader metadataLoader, IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers,
        IFlagService flagService, IUiDispatcher uiDispatcher,
        RelativePath? filename = null, Guid? overrideId = null) : base(
            filename ?? RelativePath.Empty(),
            metadataLoader,
            flagService,
            uiDispatcher,
            file ?? new(),
            overrideId)
    {
        Audio = audio;
		Transport = transport ?? new TransportProperties();
		_executor = executor;
		Helpers = mediaHelpers;
        // Edits inside any bundle mark this media as modified.
        Audio.DataModified += OnDataModified;
		Transport.DataModified += OnDataModified;
		File.DataModified += OnDataModified;
        // Only a stored path triggers a metadata load here. Streams and clones, built with an
        // empty path, skip it.
        if(SourceFile.HasStoredPath)
        {
            LoadMetadata(false, true);
        }
    }

	// MARK: - Clone
    public override MediaBase Clone()
    {
        var audio = Audio.Clone();
        var transport = Transport.Clone();
		var file = File.Clone();
        // No filename is passed, so the constructor does not start a metadata load for the clone.
        var clonedMedia = new AudioMedia(audio, transport, file, MetadataLoader, _executor, Helpers, FlagService, UiDispatcher)
        {
            AudioType = AudioType,
        };
        // Fields are set directly, bypassing UpdateStreamUrl, so cloning records no undo entry,
        // renames no Action and raises no modification.
        clonedMedia._streamUrl = _streamUrl;
        clonedMedia._streamProvider = _streamProvider;
        return CopyProperties(clonedMedia);
    }

	protected override void OnSourceFileChanged(RelativePath oldValue, RelativePath newValue)
    {
        if (File != null!)
        {
			File.SourceFile = newValue;
		}
    }

    // MARK: - Media Methods

    /// <summary>
    /// Serialize this audio media to ProtoBuf format for .rvia3 export
    /// </summary>
    public Media Serialize() => ProtoSerialize();

	protected internal override Media ProtoSerialize()
	{
		// Build the canonical audio source directly (``localfile://`` placeholder
		// + ``Localfile`` member-point, or external HTTP(S) URL).
        var proto = SerializeIdentity(new Media
        {
            ContainerId = string.Empty,
            Metadata = Metadata?.ToProtoMetadata(),
            // Provider-backed streams keep provider state in
            // ``Media.Provider`` and resolution state in the audio source.
            Url = IsStream ? null : SourceFile.Serialize(),
            // Audio source: a stream URL becomes the bundle-free https source;
            // otherwise the shared file-source pipeline carries the
            // ``localfile://`` placeholder + Localfile member-point.
            Audio = new Media.Types.AudioTypeProperties
            {
                Audio = Audio.Serialize(),
                Transport = Transport.Serialize(),
                Source = IsStream
                    ? MediaSourceExtensions.HlsSource(StreamUrl)
                    : File.SerializeSource(),
            }
        });
        // Mirror resolved asset identity to ``Media.Provider``.
        SetProviderFromRemoteProperties(proto);
        // Runs after SetProviderFromRemoteProperties, so a stream's provider replaces the mirrored
        // one. File audio keeps the mirrored value.
        if (IsStream)
        {
            proto.Provider = _streamProvider?.ToProto();
        }
		return proto;
	}

    /// <summary>
    /// Deserialize audio media from ProtoBuf format for .rvia3 import
    /// </summary>
    public void Deserialize(Media protoMedia) => ProtoDeserialize(protoMedia);

	protected internal override void ProtoDeserialize(Media protoMedia)
	{
        // Stops the restore from marking the media modified. The finally block resets this even if
        // deserialization throws.
        SuppressDataModifications = true;
        try
        {
			// Identity is restored first. The stream URL is restored next, because the provider,
			// transport, file and metadata steps below all read IsStream.
			DeserializeIdentity(protoMedia);

            // Restore stream-vs-file state (INV-1: this IS the stream marker).
            // A stream's https URL rides the audio source's hls_url; a file has
            // none.
            UpdateStreamUrl(protoMedia.Audio?.Source?.Hls?.Url ?? string.Empty, reversible: false);

            // Restore provider-backed transport ([play_audio/stop_audio]): the
            // provider identity (and any content id) rides Media.Provider. Only a
            // stream media carries transport.
            _streamProvider = IsStream ? ProviderReference.From(protoMedia.Provider) : null;

            // Update base media data
            UpdateData(ID, new RelativePath(protoMedia.Url));

            // Update audio-specific data if available
            if(protoMedia.Audio is not null)
            {
                Audio.Deserialize(protoMedia.Audio.Audio);
				Transport.Deserialize(protoMedia.Audio.Transport);
                // A stream audio Action may carry media + its own transport point.
                if(IsStream && protoMedia.Audio.Transport is null)
                {
                    // A stream saved without its own transport falls back to stream transport
                    // defaults.
                    Transport.DeserializeMissingStreamTransport();
                }
                if(!IsStream)
                {
                    // File source data is read only for file audio. A stream has no file source.
                    File.Deserialize(protoMedia.Audio.Source, protoMedia.Audio.File, protoMedia.Provider);
                }
            }

            // Restore metadata when available.
            Metadata = LoadMetadataFromProtoMedia(protoMedia, false);
            // File audio reloads metadata when the stored duration is unusable. For example, a
            // duration of 0, or 30 s against a 45 s out point, reloads; 60 s against 45 s does
            // not. Streams always keep the stored metadata.
            if (!IsStream &&
                (Metadata.Duration == TimeSlice.Zero ||
                    Metadata.Duration < Transport.OutPoint))
            {
                // Regenerate duration or waveform
                LoadMetadata(true);
            } else
            {
                // Trusts the restored metadata and skips a probe.
                MetadataLoaded = true;
            }
		}
        finally
        {
            SuppressDataModifications = false;
        }
	}

    // MARK: - Metadata Loading
    protected override void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
    {
        base.LoadMetadata(isDeserializing, shouldResolve);

        // Fire-and-forget: the load runs on the executor and its result is applied on the UI
        // dispatcher. Images are reset only outside deserialization.
        _ = _executor.ExecuteAsync(async () =>
        {
            var result = await MetadataLoader.LoadMetadataAsync(
                GenerateMetadataRequest(shouldResolve: true, resetImages: !isDeserializing));

            await UiDispatcher.InvokeAsync(() => OnMetadataLoaded(isDeserializing, result));
        });
    }

    protected override void OnWhenMediaReferenceChanged(IMetadataLoader.UuidIdentifiedResult data)
    {
        // Reference changes are handled as live edits, so they can mark the media modified and
        // reclassify short clips.
        OnMetadataLoaded(false, data.Result);
    }

    private readonly IAsyncExecutor _executor;

    private void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result)
    {
        if (result is IMetadataLoader.MediaReferenceStateResult stateResult)
        {
            var state = stateResult.State;
            Availability = state.AssetAvailability;
            if (state.Metadata is MediaMetadata metadata)
            {
                // A core/follower resolve pins the pointing audio's SourceUrl
                // to the observed URL; asset-only metadata preserves the
                // current URL / localfile state.
                ApplyCoreLocation(metadata.SourceUrl);
                MetadataLoaded = true;
            }
            if (state.ProbedMetadata is MediaMetadata duration)
            {
                // Must be read before the duration is applied below, or every probe after the
                // first would look like an initial import.
                var initialImport = !DurationLearned;
                // Receives both the new and the previous duration, so it has to run before
                // Metadata is replaced.
                Transport.UpdateDuration(duration.Duration, Metadata.Duration);
                Metadata = duration;
                // The audio probes its stream up front, so the probed layout
                // is the primary ("main") authority for the channel picker.
                Audio.InputChannelSet.Resize(duration.AudioChannelCount);
                Transport.EndPoint = duration.Duration;
                if (initialImport && !isDeserializing)
                {
                    // A first live import shorter than 10 s becomes a sound effect. For example,
                    // 4.5 s switches; 0 s and 10 s stay as they are.
                    var seconds = duration.Duration.TotalSeconds;
                    if (seconds > 0 && seconds < 10)
                    {
                        AudioType = AudioType.SoundEffect;
                    }
                }
            }
            // Pending is true only while the asset is downloading.
            IsPending = state.AssetAvailability == MediaAvailability.Downloading;
            if(!isDeserializing)
            {
                OnDataModified();
            }
            // A missing asset with no metadata reports failure and returns without also reporting
            // success.
            if(state.AssetAvailability == MediaAvailability.Missing &&
                state.Metadata is null)
            {
                // Asset-missing still reports metadata-load failure for download
                // prompts after the asset was removed.
                MetadataLoadFail();
                return;
            }
            MetadataLoadSuccess();
        } else if (result is IMetadataLoader.PendingResult)
        {
            ApplyInProgressMediaReference();
        }
        else if (result is IMetadataLoader.FailedResult)
        {
            // A failed load clears pending and marks the asset missing before reporting failure.
            IsPending = false;
            Availability = MediaAvailability.Missing;
            MetadataLoadFail();
        }
    }

    // Fans the media undo stack to the grouped property bundles.
    protected override void UndoStackChanged(UndoStack undoStack)
    {
        Audio.UndoStack = undoStack;
        Transport.UndoStack = undoStack;
    }

    /// Shared ``StreamUrl`` ingress for transform replay, editor fields, and
    /// deserialization. Field edits register undo/redo; enclosing undo replay
    /// paths pass false.
    private void UpdateStreamUrl(string newUrl, bool reversible)
    {
        // Null is stored as empty, which IsStream reads as file audio.
        SetValue(nameof(StreamUrl), ref _streamUrl, newUrl ?? string.Empty, (oldUrl, value) =>
        {
            if(reversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(
                    UndoActionTypes.HlsStreamMediaUrl, hidden: false), this,
                    nameof(StreamUrl), oldUrl, value);
            }
            // A non-empty stream is playable now — clear pending download state.
            if(value.Length > 0)
            {
                // A non-empty stream is playable at once, so pending download state is cleared.
                IsPending = false;
                MetadataLoaded = true;
            }
            OnDataModified();
            // Explorer icons key off stream state separately from audio image imagery.
            OnPropertyChanged(nameof(IsStream));
            if(reversible)
            {
                // Only user-facing edits rename the Action, from the old URL's default name to the
                // new one. Restores leave the name unchanged.
                OnUpdateActionName(DefaultActionNameOf(oldUrl), DefaultActionNameOf(value));
            }
        });
    }

    /// <summary>
    /// An empty URL gives an empty name. Otherwise the name is the URL's host, with the localized
    /// audio-stream title as the fallback.
    /// </summary>
    private static string DefaultActionNameOf(string url) => url.Length > 0
        ? HlsStreamMedia.HostOf(url, LocalizedStrings.Get("ACTION_TYPE_AUDIO_STREAM_MEDIA_title"))
        : string.Empty;

    public override void UpdateSource(bool userInitiated, RelativePath filename, bool didFileChange = true)
    {
        base.UpdateSource(userInitiated, filename, didFileChange);
        if(didFileChange)
        {
            // A non-user update is loaded as if deserializing: images are not reset, no
            // modification is raised and no sound-effect classification happens.
            LoadMetadata(!userInitiated);
        }
        // Raised even when the file is unchanged.
        OnPropertyChanged(nameof(Metadata));
    }


    #region Tracked media
    /// Register with the local media service — skipped for a stream
    /// (``HasRegistrableLocation`` false); stream identity is URL-backed.
    public override Task AddToMediaServiceAsync(bool userInitiated)
    {
        return HasRegistrableLocation
            ? Helpers.AddToMediaServiceAsync([this], userInitiated, shouldTransform: false)
            : Task.CompletedTask;
    }
    /// Register only. Streams have nothing to prepare locally for playback,
    /// so the register skips them.
    public override void AddToMediaService(bool userInitiated)
    {
        if (HasRegistrableLocation)
        {
            Helpers.AddToMediaService([this], userInitiated, shouldTransform: false);
        }
    }
    public override void AddToMediaServiceAndApplyTransform(bool userInitiated)
    {
        // ProContent remote files are registered with the transform even without a registrable
        // location.
        if (HasRegistrableLocation || File.RemoteProperties is ProContentFileProperties)
        {
            Helpers.AddToMediaService([this], userInitiated, shouldTransform: true);
        }
    }
    public override Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true)
    {
        // Removal is not gated on the location, so streams are passed to the helpers too.
        return Helpers.RemoveFromMediaServiceAsync([this], deleteAssets, userInitiated);
    }
    public override void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true)
    {
        Helpers.RemoveFromMediaService([this], deleteAssets, userInitiated);
    }
    public override Task WithdrawFromMediaServiceAsync(bool userInitiated = true)
    {
        // Withdrawal is likewise passed through for streams and files alike.
        return Helpers.WithdrawAsync([this], userInitiated);
    }
    public override void WithdrawFromMediaService(bool userInitiated = true)
    {
        Helpers.Withdraw([this], userInitiated);
    }
    #endregion
}
