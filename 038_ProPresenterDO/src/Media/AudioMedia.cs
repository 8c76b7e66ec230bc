/*
 * Models an audio media item that is either a local file or, when `_streamUrl` is non-empty, a
 * stream. It owns audio, transport and file property objects and forwards their change events as
 * its own data modifications. It converts to and from the protobuf `Media` record; deserializing
 * sets the stream URL first, because `IsStream` decides which blocks are read and whether metadata
 * is probed. Metadata loads run on the executor, and each result is passed back through the UI
 * dispatcher into `OnMetadataLoaded`, which sets availability, duration, channel count and probe
 * flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Media.Properties.File;
using static Pro.Entity.IMedia.Types;
using IAudioMediaType = Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio;
using MediaActionAudioType = Pro.Entity.IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType;

namespace ProPresenter.DO.Media
{
	using Media = Pro.SerializationInterop.RVProtoData.Media;

	public partial class AudioMedia : FileMediaBase, IAudioMedia, ITransportMedia
	{
		/// <summary>
		/// Runs the metadata load in `LoadMetadata` so the caller does not wait on the loader.
		/// </summary>
		private readonly IAsyncExecutor _executor;
		private AudioType _audioType;
		private ProviderReference? _streamProvider;
		/// <summary>
		/// Empty means file media and non-empty means stream; `UpdateStreamUrl` turns null into
		/// empty, so this is never null.
		/// </summary>
		private string _streamUrl = string.Empty;

		/// <summary>
		/// Maps `AudioTrack` to `Tune` and `SoundEffect` to `Sound`, both ways; any other value
		/// falls back to `Tune` on one side and `AudioTrack` on the other.
		/// </summary>
		public static ObjectBinder<AudioMedia, IAudioMediaType> CreateMediaTypeBinder(AudioMedia left, IAudioMediaType right)
		{
			var binder = new ObjectBinder<AudioMedia, IAudioMediaType>(left, right);
			binder.Bind(
				l => l.WhenPropertyChanges(nameof(AudioType)),
				r => r.Value.AudioType.WhenValueChanges,
				(l, r) =>
				{
					r.Value.AudioType.Set(l.AudioType switch
					{
						AudioType.AudioTrack => MediaActionAudioType.Tune,
						AudioType.SoundEffect => MediaActionAudioType.Sound,
						_ => MediaActionAudioType.Tune
					});
				},
				(r, l) => l.AudioType = r.Value.AudioType.Value switch
				{
					MediaActionAudioType.Tune => AudioType.AudioTrack,
					MediaActionAudioType.Sound => AudioType.SoundEffect,
					_ => AudioType.AudioTrack
				});
			return binder;
		}

		/// <summary>
		/// Yields null when the entity's type properties hold any case other than audio.
		/// </summary>
		private static IAudioTypeProperties? AudioData(IMedia media)
			=> ((media.TypeProperties.Value as ITypeProperties.IAudio)?.Value);

		public override MediaType MediaType => MediaType.Audio;

		public AudioType AudioType
		{
			get => _audioType;
			set => SetValue(nameof(AudioType), ref _audioType, value, OnDataModified);
		}

		public string StreamUrl
		{
			get => _streamUrl;
			// The public setter takes the reversible path, so it records an undo entry and renames
			// the action; code paths that load data go through `UpdateStreamUrl` with `reversible:
			// false` instead.
			set => UpdateStreamUrl(value, reversible: true);
		}

		public bool IsStream => _streamUrl.Length > 0;

		/// <summary>
		/// Empty for a URL that `HlsStreamMedia` resolves only at trigger time; otherwise the
		/// stored URL.
		/// </summary>
		public string KnownStreamUrl => HlsStreamMedia.IsResolvedAtTrigger(_streamUrl) ? string.Empty : _streamUrl;

		public ProviderReference? StreamProvider
		{
			get => _streamProvider;
			set => SetValue(nameof(StreamProvider), ref _streamProvider, value, OnDataModified);
		}

		/// <summary>
		/// The provider name is compared ignoring case, so "APLAY" also matches; file media is
		/// never an aplay stream.
		/// </summary>
		public bool IsAPlayStream => IsStream && string.Equals(_streamProvider?.Provider, "aplay", StringComparison.OrdinalIgnoreCase);

		/// <summary>
		/// An aplay stream counts as invalid while the aplay provider flag is off.
		/// </summary>
		public override bool IsValid => base.IsValid && IsProviderEnabled;

		public bool IsProviderEnabled => !IsAPlayStream || FlagService.IsFlagEnabled(Flag.AplayProvider);

		public string DefaultActionName => DefaultActionNameOf(_streamUrl);

		public AudioProperties Audio { get; }

		public TransportProperties Transport { get; }

		public override ITrackedMediaHelpers Helpers { get; }

		/// <summary>
		/// Passes null transport and file, so the private constructor creates new ones, then copies
		/// the base source path into the file properties.
		/// </summary>
		public AudioMedia(IMetadataLoader metadataLoader,
			IAsyncExecutor executor,
			ITrackedMediaHelpers mediaHelpers,
			IFlagService flagService,
			IUiDispatcher uiDispatcher,
			Pro.DO.Audio.IAudioSetup audioSetup,
			RelativePath? filename = null,
			Guid? overrideId = default)
			: this(new AudioProperties(audioSetup), null!, null!, metadataLoader, executor, mediaHelpers, flagService, uiDispatcher, filename, overrideId)
		{
			File.SourceFile = SourceFile;
		}

		private AudioMedia(
			AudioProperties audio,
			TransportProperties? transport,
			FileProperties? file,
			IMetadataLoader metadataLoader,
			IAsyncExecutor executor,
			ITrackedMediaHelpers mediaHelpers,
			IFlagService flagService,
			IUiDispatcher uiDispatcher,
			RelativePath? filename = null,
			Guid? overrideId = default)
			: base(filename ?? RelativePath.Empty(), metadataLoader, flagService, uiDispatcher, file ?? new FileProperties(), overrideId)
		{
			Audio = audio;
			Transport = transport ?? new TransportProperties();
			_executor = executor;
			Helpers = mediaHelpers;

			// Any change inside the child property objects is reported as a change of this media.
			Audio.DataModified += OnDataModified;
			Transport.DataModified += OnDataModified;
			File.DataModified += OnDataModified;

			// Metadata is probed at construction only when a stored path exists; a stream or a
			// pathless file skips it.
			if (SourceFile.HasStoredPath)
				LoadMetadata(false);
		}

		public override MediaBase Clone()
		{
			var newAudio = Audio.Clone();
			var newTransport = Transport.Clone();
			var newFile = File.Clone();
			// The copy shares the loader, executor, helpers and services but gets its own child
			// property objects.
			var result = new AudioMedia(newAudio, newTransport, newFile, MetadataLoader, _executor, Helpers, FlagService, UiDispatcher)
			{
				AudioType = AudioType
			};

			// Not the `StreamUrl` setter: that commits a reversible undo entry and owns dirty-marking,
			// both wrong for copying the same value. `AudioType` above legitimately uses the setter.
			result._streamUrl = _streamUrl;
			result._streamProvider = _streamProvider;
			return CopyProperties(result);
		}

		protected override void OnSourceFileChanged(RelativePath oldValue, RelativePath newValue)
		{
			// Skips the copy while `File` is still unset.
			if (File != null)
				File.SourceFile = newValue;
		}

		public Media Serialize() => ProtoSerialize();

		protected internal override Media ProtoSerialize()
		{
			// A stream writes an HLS source built from `StreamUrl` in place of the file source.
			var protoMedia = SerializeIdentity(new Media
			{
				ContainerId = String.Empty,
				Metadata = Metadata?.ToProtoMetadata(Manufacture),
				// A stream has no file path, so no `url`.
				Url = IsStream ? null : SourceFile.Serialize(),
				Audio = new Media.Types.AudioTypeProperties
				{
					Audio = Audio.Serialize(),
					Transport = Transport.Serialize(),
					Source = IsStream ? MediaSourceExtensions.HlsSource(StreamUrl) : File.SerializeSource()
				}
			});
			// The provider taken from the remote properties is replaced for a stream by the stream
			// provider, which may be null.
			SetProviderFromRemoteProperties(protoMedia);
			if (IsStream)
				protoMedia.Provider = _streamProvider?.ToProto();
			return protoMedia;
		}

		public void Deserialize(Media protoMedia) => ProtoDeserialize(protoMedia);

		protected internal override void ProtoDeserialize(Media protoMedia)
		{
			// Stops change notifications for the whole load; `finally` turns them back on after an
			// exception or the early return.
			SuppressDataModifications = true;
			try
			{
				DeserializeIdentity(protoMedia);
				// Before `File.Deserialize` / the `Transport` step below: `IsStream` has to already
				// be true while they deserialize.
				UpdateStreamUrl(protoMedia.Audio?.Source?.Hls?.Url ?? String.Empty, reversible: false);
				// Only a stream keeps a provider reference; a file clears it.
				_streamProvider = IsStream ? ProviderReference.From(protoMedia.Provider) : null;
				UpdateData(ID, new RelativePath(protoMedia.Url));
				if (protoMedia.Audio != null)
				{
					Audio.Deserialize(protoMedia.Audio.Audio);
					Transport.Deserialize(protoMedia.Audio.Transport);
					// A stream saves no `transport` block, so the long-lived transport properties
					// are reset here.
					if (IsStream && protoMedia.Audio.Transport == null)
						Transport.DeserializeMissingStreamTransport();
					if (!IsStream)
						File.Deserialize(protoMedia.Audio.Source, protoMedia.Audio.File, protoMedia.Provider);
				}

				Metadata = LoadMetadataFromProtoMedia(protoMedia, false);
				// A file whose stored duration is zero, or shorter than the out point (say 5 s
				// against an out point of 8 s), is probed again; the `return` leaves
				// `ProbeAnswered` and `MetadataLoaded` for the async result to set.
				if (!IsStream && (Metadata.Duration == TimeSlice.Zero || Metadata.Duration < Transport.OutPoint))
				{
					LoadMetadata(true);
					return;
				}

				ProbeAnswered = true;
				MetadataLoaded = true;
			}
			finally
			{
				SuppressDataModifications = false;
			}
		}

		public bool SnapshotGenerationFailed { get; protected set; }

		public bool ProbeAnswered { get; protected set; }

		protected override void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
		{
			base.LoadMetadata(isDeserializing, shouldResolve);
			// The request is built and awaited off the UI thread, and only the result handling is
			// sent back through `UiDispatcher`.
			_executor.ExecuteAsync(async () =>
			{
				var request = GenerateMetadataRequest(true, !isDeserializing);
				var result = await MetadataLoader.LoadMetadataAsync(request).ConfigureAwait(false);
				await UiDispatcher.InvokeAsync(() => OnMetadataLoaded(isDeserializing, result, false)).ConfigureAwait(false);
			});
		}

		/// <summary>
		/// Core reports pass `isCoreReport` true, so they raise data-modified only when the probed
		/// metadata actually differs.
		/// </summary>
		protected override void OnWhenMediaReferenceChanged(IMetadataLoader.UuidIdentifiedResult data)
			=> OnMetadataLoaded(false, data.Result, true);

		/// <summary>
		/// Handles three result kinds: state, pending and failed; any other result is ignored.
		/// </summary>
		private void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result, bool isCoreReport)
		{
			if (result is IMetadataLoader.MediaReferenceStateResult state)
			{
				var stateResult = state.State;
				Availability = stateResult.AssetAvailability;
				var metadataHasChanged = false;
				if (stateResult.Metadata is { } metadata)
				{
					ApplyCoreLocation(metadata.SourceUrl);
					MetadataLoaded = true;
				}

				if (stateResult.ProbedMetadata is { } probedMetadata)
				{
					SnapshotGenerationFailed = false;
					// Once true it stays true; it becomes true on a positive probed duration or on
					// an unreadable asset.
					ProbeAnswered = ProbeAnswered ||
						probedMetadata.Duration > TimeSlice.Zero ||
						stateResult.AssetAvailability is MediaAvailability.Unreadable;
					// Read before `Transport.UpdateDuration` so the sound-effect check below sees
					// whether a duration was known beforehand.
					var hasDuration = DurationLearned;
					Transport.UpdateDuration(probedMetadata.Duration, Metadata.Duration);
					metadataHasChanged = probedMetadata != Metadata;
					Metadata = probedMetadata;
					Audio.InputChannelSet.Resize(probedMetadata.AudioChannelCount);
					Transport.EndPoint = probedMetadata.Duration;

					// This is a "its a sound effect"-check, not a "its a music track"-check.
					// Anything longer than 10 seconds in length is assumed to be a music track.
					if (!hasDuration && !isDeserializing && probedMetadata.Duration is {TotalSeconds: > 0 and < 10})
					{
						AudioType = AudioType.SoundEffect;
					}
				}

				// Pending holds only while the asset is downloading.
				IsPending = stateResult.AssetAvailability is MediaAvailability.Downloading;
				if (!isDeserializing)
				{
					if (metadataHasChanged || !isCoreReport)
						OnDataModified();
				}

				// Counts as failed only when the asset is missing and the core returned no
				// metadata.
				if (stateResult.AssetAvailability is MediaAvailability.Missing && stateResult.Metadata == null)
					MetadataLoadFail();
				else
					MetadataLoadSuccess();
			}
			else if (result is IMetadataLoader.PendingResult)
			{
				ApplyInProgressMediaReference();
			}
			else if (result is IMetadataLoader.FailedResult failResult)
			{
				IsPending = false;
				if (failResult.Verdict is { } verdict)
					Availability = verdict.Availability;
				// A failure with no verdict leaves this false.
				SnapshotGenerationFailed = failResult.Verdict?.SnapshotFailed == true;
				MetadataLoadFail();
			}
		}

		protected override void UndoStackChanged(UndoStack? undoStack)
		{
			// Only the audio and transport children receive the undo stack here.
			Audio.UndoStack = undoStack;
			Transport.UndoStack = undoStack;
		}

		/// <summary>
		/// A non-empty value makes this media a stream, which is marked loaded and not pending;
		/// an empty value makes it a plain file media again.
		/// </summary>
		private void UpdateStreamUrl(string? newUrl, bool reversible)
			=> SetValue(nameof(StreamUrl), ref _streamUrl, newUrl ?? String.Empty, (o, n) =>
			{
				// Undo entries are committed only for reversible, user-facing changes; the binder
				// and deserialization pass false.
				if (reversible)
					UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.HlsStreamMediaUrl), this, nameof(StreamUrl), o, n);

				// Clearing the URL leaves `IsPending` and `MetadataLoaded` unchanged.
				if (n.Length > 0)
				{
					IsPending = false;
					MetadataLoaded = true;
				}

				OnDataModified();
				OnPropertyChanged(nameof(IsStream));
				// Renames the action from the old URL's default name to the new one, only on
				// reversible changes.
				if (reversible)
					OnUpdateActionName(DefaultActionNameOf(o), DefaultActionNameOf(n));
			});

		/// <summary>
		/// An empty URL gives an empty name; otherwise the name comes from `HostOf` applied to the
		/// URL, with the localized audio-stream title also passed in.
		/// </summary>
		private static string DefaultActionNameOf(string url) => url.Length > 0
			? HlsStreamMedia.HostOf(url, LocalizedStrings.Get("ACTION_TYPE_AUDIO_STREAM_MEDIA_title"))
			: String.Empty;

		protected override void OnSourceUpdated(RelativePath originalFile, bool userInitiated, bool didFileChange)
		{
			// Reloads only when the file really changed; a user-initiated update is treated as not
			// deserializing, which lets the sound-effect check run.
			if (didFileChange)
				LoadMetadata(!userInitiated);

			OnPropertyChanged(nameof(Metadata));
		}

		/// <summary>
		/// Registration happens only when `HasRegistrableLocation` is true; otherwise the call
		/// completes at once.
		/// </summary>
		public override Task AddToMediaServiceAsync(bool userInitiated)
			=> HasRegistrableLocation ? Helpers.AddToMediaServiceAsync([this], userInitiated, false) : Task.CompletedTask;

		public override void AddToMediaService(bool userInitiated)
		{
			if (HasRegistrableLocation)
				Helpers.AddToMediaService([this], userInitiated, false);
		}

		public override void AddToMediaServiceAndApplyTransform(bool userInitiated)
		{
			// Also accepts pro-content remote files, and passes true so the helpers apply the
			// transform.
			if (HasRegistrableLocation || File.RemoteProperties is ProContentFileProperties)
				Helpers.AddToMediaService([this], userInitiated, true);
		}

		/// <summary>
		/// Removal and withdrawal delegate without any location check.
		/// </summary>
		public override Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true)
			=> Helpers.RemoveFromMediaServiceAsync([this], deleteAssets, userInitiated);

		public override void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true)
			=> Helpers.RemoveFromMediaService([this], deleteAssets, userInitiated);

		public override Task WithdrawFromMediaServiceAsync(bool userInitiated = true)
			=> Helpers.WithdrawAsync([this], userInitiated);

		public override void WithdrawFromMediaService(bool userInitiated = true)
			=> Helpers.Withdraw([this], userInitiated);
	}
}
