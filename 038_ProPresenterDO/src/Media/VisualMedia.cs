/*
 * Manages an image media item that pairs drawing properties (crop, flip, rotation, effects) with
 * file properties, serializes both to entities and proto messages, and keeps thumbnail,
 * availability and metadata in step with a metadata loader. Loads run on the async executor, and
 * their results are applied on the UI dispatcher through OnMetadataLoaded; Core notifications take
 * the same path with a flag set. A validity counter lets UpdateValidity issue one load at a time.
 * A preview baseline records which thumbnail was shown when a request went out, and a
 * deferred-reload flag queues a second load after the transform adapts to a new media size. Clones
 * of ProContent slides share one failure-state object, so a reported import failure reaches every
 * live copy.
 */
using CommunityToolkit.Mvvm.Messaging;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Media;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;
using Pro.ssAPI;
using Pro.Text;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Presentation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WindowsMedia = System.Windows.Media;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Media
{
	public class VisualMedia : FileMediaBase, IDrawMedia, ITextFillMedia
	{
		/// <summary>
		/// Task of the EnsureThumbnailLoaded request in flight, or null; it is installed with
		/// CompareExchange so concurrent callers join the same request.
		/// </summary>
		private Task _thumbnailRequest;
		/// <summary>
		/// Either 0 or 1. UpdateValidity swaps it from 0 to 1 so only one validity load is issued;
		/// failures, source changes and Core notifications put it back to 0.
		/// </summary>
		private int _validityLoadIssued;
		/// <summary>
		/// Set once native rotation is settled by probed metadata, stored proto drawing data or a
		/// stored natural size. It is sent with each request and decides whether the drawing's
		/// rotation or the probed rotation is used.
		/// </summary>
		private bool _nativeRotationInitialized;
		/// <summary>
		/// True when metadata was applied without probed metadata, so the next probed result is
		/// still handled as the first one.
		/// </summary>
		private bool _loadedWithoutProbe;
		/// <summary>
		/// Set when applying a result changed the transform; OnMetadataLoaded then issues one more
		/// load once the current result is fully applied.
		/// </summary>
		private bool _nestedMetadataReloadDeferred;
		private bool _nestedMetadataReloadIsDeserializing;
		/// <summary>
		/// Set when a shared ProContent import failure reaches this media; a pending result then
		/// keeps the terminal missing state instead of showing progress.
		/// </summary>
		private bool _proContentImportFailed;
		/// <summary>
		/// True while OnMetadataLoaded applies a result, so UpdateValidity reached from inside it
		/// does not start another load.
		/// </summary>
		private bool _applyingResult;
		/// <summary>
		/// True while a Core notification is applied; in that case data is marked modified only if
		/// the metadata actually changed.
		/// </summary>
		private bool _applyingCoreNotification;
		/// <summary>
		/// Thumbnail reference that was displayed when the request was issued. It is meaningful
		/// only while _hasPreviewBaseline is true, which covers the OnMetadataLoaded call made from
		/// OnLoadMetadata.
		/// </summary>
		private Guid? _previewWhenRequestIssued;
		private bool _hasPreviewBaseline;
		/// <summary>
		/// Set when a placeholder arrives after the displayed reference changed, so the placeholder
		/// does not clear that newer reference.
		/// </summary>
		private bool _previewIsNewerThanCoreThumbnail;
		/// <summary>
		/// Shared by reference with clones made through CopyProperties; replaced with a fresh
		/// object when the source file changes.
		/// </summary>
		private ProContentImportFailureState _proContentImportFailureState = new ProContentImportFailureState();

		public override void SerializeToEntity(IEntityFactory entityFactory, IMedia media)
		{
			SerializeIdentityToEntity(media);
			// Existing image type properties are reused; otherwise a new one is created and
			// attached before drawing and file data are written into it.
			var data = media.TypeProperties.Value as IMedia.Types.ITypeProperties.IImage;
			if (data == null)
			{
				data = entityFactory.Create<IMedia.Types.ITypeProperties.IImage>();
				media.TypeProperties.Set(data);
			}

			Drawing.SerializeToEntity(entityFactory, data.Value.Drawing.Value);
			File.SerializeToEntity(data.Value.Source.Value, media, entityFactory);
		}

		public override void DeserializeEntity(IMedia media)
		{
			DeserializeIdentityFromEntity(media);
			// Only image type properties are read; for other types just the identity is restored.
			if (media.TypeProperties.Value is IMedia.Types.ITypeProperties.IImage data)
			{
				Drawing.DeserializeEntity(data.Value.Drawing.Value);
				// Runs before the entity's file is adopted, so the check sees the source as it was
				// before this deserialization.
				AdoptStoredNativeRotation();
				File.DeserializeEntity(data.Value.Source.Value, data.Value.File.Value, media);
				AdoptDeserializedSourceFile();
			}
		}

		/// <summary>
		/// Adopts the source file read from the entity when it differs from the current source.
		/// </summary>
		protected void AdoptDeserializedSourceFile()
		{
			// Nothing happens without a deserialized source or when it already equals the current
			// source; otherwise the new source is applied and metadata is reloaded as
			// deserializing.
			if (File?.SourceFile == null || File.SourceFile.Equals(SourceFile)) return;
			UpdateSource(false, File.SourceFile, false);
			LoadMetadata(true, false);
		}

		/// <summary>
		/// Without a source file, a stored natural size means the stored rotation is already settled.
		/// </summary>
		protected void AdoptStoredNativeRotation()
		{
			if (string.IsNullOrEmpty(SourceFile))
			{
				// With no source, a natural size above zero on either axis marks rotation as
				// settled, so later requests report it as initialized.
				if (Drawing.NaturalSize.X > 0 || Drawing.NaturalSize.Y > 0)
				{
					_nativeRotationInitialized = true;
				}
			}
		}
		/// <summary>
		/// Returns null when the type properties are not image data.
		/// </summary>
		private static IMedia.Types.IImageTypeProperties ImageData(IMedia media) => (media.TypeProperties.Value as IMedia.Types.ITypeProperties.IImage)?.Value;

		#region Public Properties

		public override MediaType MediaType => MediaType.Image;
		public ProPresenter.DO.Presentation.TimelineItemType TimelineItemType => ProPresenter.DO.Presentation.TimelineItemType.VisualMedia;
		public DrawingProperties Drawing { get; }
		public bool SupportsCustomScale { get; set; }
		public bool SupportsScaleAndBlur { get; set; } = true;
		public bool SupportsAudio { get; set; } = true;

		/// <summary>
		/// Passed as the thumbnail position of each metadata request; subclasses may override it.
		/// </summary>
		public virtual TimeSlice ThumbnailPosition => TimeSlice.FromSeconds(-1);

		public System.Windows.Media.Imaging.BitmapSource PreviewImage => Drawing?.PreviewImage;

		public ScaleBehavior ScaleBehavior => Drawing?.ScaleBehavior ?? ScaleBehavior.StretchToFill;

		/// <summary>
		/// ScaleToFill maps to FullCrop, StretchToFill to Stretch, CustomFit to Center, and any
		/// other value to Uniform.
		/// </summary>
		Pro.Text.Fills.TextFillScaleBehavior ITextFillMedia.ScaleBehavior => ScaleBehavior switch
		{
			ScaleBehavior.ScaleToFill => Pro.Text.Fills.TextFillScaleBehavior.FullCrop,
			ScaleBehavior.StretchToFill => Pro.Text.Fills.TextFillScaleBehavior.Stretch,
			ScaleBehavior.CustomFit => Pro.Text.Fills.TextFillScaleBehavior.Center,
			_ => Pro.Text.Fills.TextFillScaleBehavior.Uniform
		};

		protected IRemoteFileLoader RemoteFileLoader { get; }

		protected IAsyncExecutor Executor { get; }

		public override ITrackedMediaHelpers Helpers { get; }

		#endregion

		public event Action<ITextFillMedia> TextFillDataModified;

		/// <summary>
		/// Builds fresh drawing properties with the available effects and empty file properties; a
		/// null filename becomes an empty path.
		/// </summary>
		public VisualMedia(IMetadataLoader metadataLoader, IRemoteFileLoader remoteFileLoader, IAsyncExecutor executor,
			ITrackedMediaHelpers mediaHelpers, IFlagService flagService, IUiDispatcher uiDispatcher,
			IReadOnlyList<EffectDescription> availableEffects,
			RelativePath filename = null, Guid? overrideId = null) : this(
			new DrawingProperties(availableEffects),
			new FileProperties(), metadataLoader, remoteFileLoader, executor, mediaHelpers, flagService,
			uiDispatcher,
			filename ?? RelativePath.Empty(), overrideId)
		{ }

		protected VisualMedia(DrawingProperties drawing, FileProperties file,
			IMetadataLoader metadataLoader, IRemoteFileLoader remoteFileLoader,
			IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers,
			IFlagService flagService, IUiDispatcher uiDispatcher,
			RelativePath filename = null, Guid? overrideId = null) : base(
			filename ?? RelativePath.Empty(), metadataLoader, flagService, uiDispatcher, file, overrideId)
		{
			RemoteFileLoader = remoteFileLoader;
			Executor = executor;
			Drawing = drawing;
			// File properties start from the source the base constructor stored.
			File.SourceFile = SourceFile;
			Helpers = mediaHelpers;
			// Handlers are attached before the load below, so its result is applied with them in
			// place.
			Drawing.DataModified += Drawing_DataModified;
			File.DataModified += OnDataModified;
			Drawing.RefreshThumbnail += RefreshThumbnail;
			Drawing.PreviewImageUpdated += () => OnPropertyChanged(nameof(PreviewImage));
			// Construction loads metadata only for a stored path and when MediaType is Image;
			// subclasses that report another type skip this.
			if (SourceFile.HasStoredPath && MediaType == MediaType.Image)
			{
				LoadMetadata(false, false);
			}
		}

		ITextFillMedia ICloneable<ITextFillMedia>.Clone() => (VisualMedia)Clone();

		/// <summary>
		/// Drawing and file are cloned first. CreateNewVisualMedia lets subclasses build their own
		/// type, and CopyProperties then copies the remaining state.
		/// </summary>
		public override MediaBase Clone()
		{
			var drawing = Drawing.Clone();
			var file = File.Clone();
			return CopyProperties(CreateNewVisualMedia(drawing, file));
		}

		/// <summary>
		/// Also copies state a slide-media family member depends on. ProContent slides use this
		/// generic clone path, so the shared import-failure state must travel with the copy.
		/// </summary>
		/// <param name="newMedia"> The newly created copy. </param>
		/// <returns> The copied family member. </returns>
		protected override MediaBase CopyProperties(MediaBase newMedia)
		{
			// Custom-scale support and rotation state are copied before the base copy runs.
			if (newMedia is VisualMedia visual)
			{
				visual.SupportsCustomScale = SupportsCustomScale;
				visual._nativeRotationInitialized = _nativeRotationInitialized;
			}

			var copied = base.CopyProperties(newMedia);
			// The copy joins this media's failure group. If the group has already failed, Register
			// marks the copy failed at once.
			if (newMedia is VisualMedia slideMedia)
			{
				slideMedia._proContentImportFailureState = _proContentImportFailureState;
				_proContentImportFailureState.Register(slideMedia);
			}

			return copied;
		}

		/// <summary>
		/// Subclasses override this to return their own type. No filename or id is passed here.
		/// </summary>
		protected virtual VisualMedia CreateNewVisualMedia(DrawingProperties drawing, FileProperties file)
		{
			return new VisualMedia(drawing, file, MetadataLoader, RemoteFileLoader, Executor, Helpers,
				FlagService, UiDispatcher);
		}

		protected override void OnSourceUpdated(RelativePath originalFile, bool userInitiated, bool didFileChange)
		{
			// Only a real file change resets state: the media leaves its old failure group, joins
			// a new one, and clears its load flags.
			if (didFileChange)
			{
				_proContentImportFailureState.Unregister(this);
				_proContentImportFailureState = new ProContentImportFailureState();
				_proContentImportFailed = false;
				MetadataLoaded = false;
				// Rotation is reset only when replacing an existing file, so a first assignment
				// keeps rotation restored from stored data.
				if (!string.IsNullOrEmpty(originalFile))
				{
					_nativeRotationInitialized = false;
				}

				Interlocked.Exchange(ref _validityLoadIssued, 0);
				// Clear stale state synchronously, before the request is issued.
				Drawing.ThumbnailId = null;
				_previewIsNewerThanCoreThumbnail = false;
				IsPending = true;
				Executor.ExecuteAsync(async () =>
				{
					// A replaced source is first withdrawn from Core. An error response fails the
					// load and stops, and no new metadata is requested.
					if (!string.IsNullOrEmpty(originalFile))
					{
						try
						{
							if (await Helpers.WithdrawAsync([this], true).ConfigureAwait(false) is IMediaServiceErrorResponse withdrawError)
							{
								Log.Error("Core refused to withdraw the replaced source of media {0}: {1}", ID, withdrawError);
								await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
								return;
							}

							// The transform is applied, and a user-initiated change is not treated
							// as deserializing.
							await OnLoadMetadata(!userInitiated, isImport: false, applyTransform: true);
						}
						catch (Exception)
						{
							// Exceptions fail the load on the UI thread and are rethrown to the
							// executor.
							await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
							throw;
						}
					}
					else
					{
						LoadMetadata(!userInitiated, shouldResolve: true);
					}
				});
			}
		}

		protected override void OnSourceFileChanged(RelativePath oldValue, RelativePath newValue)
		{
			// Keeps the file properties' source in step with the media source; skipped while File
			// is null.
			if (File != null)
			{
				File.SourceFile = newValue;
			}
		}

		protected override MediaMetadataRequest GenerateMetadataRequest(bool isImport, bool userInitiated)
		{
			// Crop insets are sent only when crop is enabled, otherwise defaults. A download id is
			// sent only for ProContent remote properties, and the previous rotation only when
			// metadata is not Empty.
			return new(
				ID,
				SourceFile,
				ThumbnailPosition,
				Drawing.Effects,
				Drawing.CropEnable ? Drawing.CropInsets : new(),
				Drawing.FlipVertically,
				Drawing.FlipHorizontally,
				Drawing.NativeRotation,
				isImport,
				_nativeRotationInitialized,
				false,
				Drawing.AlphaType,
				null,
				userInitiated,
				(File.RemoteProperties as ProContentFileProperties)?.DownloadId,
				Metadata != MediaMetadata.Empty ? Metadata.Rotation : null);
		}

		protected override void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
		{
			// Listeners are notified and the loaded flag is cleared before the base load, so
			// UpdateValidity will not treat stale metadata as loaded.
			OnPropertyChanged(nameof(Metadata));
			MetadataLoaded = false;
			base.LoadMetadata(isDeserializing, shouldResolve);

			Executor.ExecuteAsync(async () =>
			{
				try
				{
					await OnLoadMetadata(isDeserializing);
				}
				catch (Exception)
				{
					// A thrown load fails metadata on the UI thread and is rethrown so the
					// executor sees it.
					await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
					throw;
				}
			});
		}

		private async Task OnLoadMetadata(bool isDeserializing, bool isImport = false,
			bool applyTransform = false)
		{
			// The request is marked user-initiated exactly when it is not deserializing.
			var request = GenerateMetadataRequest(isImport, !isDeserializing);
			// Captured before awaiting the loader, so the result can tell whether the displayed
			// reference was replaced while in flight.
			var previewWhenRequestIssued = Drawing.ThumbnailId;
			var result = await MetadataLoader.LoadMetadataAsync(request, applyTransform).ConfigureAwait(false);
			await UiDispatcher.InvokeAsync(() =>
			{
				// The baseline exists only while this result is applied; the finally block clears
				// it, so Core notifications applied later see no baseline.
				_previewWhenRequestIssued = previewWhenRequestIssued;
				_hasPreviewBaseline = true;
				try
				{
					OnMetadataLoaded(isDeserializing, result);
				}
				finally
				{
					_previewWhenRequestIssued = null;
					_hasPreviewBaseline = false;
				}
			}).ConfigureAwait(false);
		}

		public bool ThumbnailGenerationFailed { get; private set; }

		protected virtual void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result)
		{
			// Detached while applying, so drawing changes made by the result do not start another
			// thumbnail refresh; it is reattached after the switch.
			Drawing.RefreshThumbnail -= RefreshThumbnail;
			// Set only for a failed result with a Core reference error whose asset is not absent;
			// any other result clears it.
			ThumbnailGenerationFailed = result is IMetadataLoader.FailedResult failed
				&& failed.CoreReferenceError && !failed.NoAsset;
			_applyingResult = true;
			try
			{
				// MediaReferenceStateResult carries the whole derived state, which is applied at once.
				switch (result)
				{
					case IMetadataLoader.MediaReferenceStateResult state:
						ApplyMediaReferenceState(isDeserializing, state.State);
						break;
					case IMetadataLoader.ThumbnailDecodedResult:
						Drawing.OnPreviewImageUpdated();
						OnVisualInvalidated();
						break;
					// Case order matters: this guarded case must come before the plain
					// PendingResult, and the verdict case before the plain FailedResult.
					case IMetadataLoader.PendingResult when _proContentImportFailed:
						// Do not restart the failed import: the slide shows a terminal missing state.
						SetProContentImportFailedState();
						break;
					case IMetadataLoader.PendingResult:
						ApplyInProgressMediaReference();
						// Stays pending only while neither a preview image nor a thumbnail
						// reference is shown.
						IsPending = LacksDisplayedPreview;
						OnVisualInvalidated();
						break;
					case IMetadataLoader.FailedResult { Verdict: IMetadataLoader.MediaVerdict verdict }:
						IsPending = false;
						Availability = verdict.Availability;
						Drawing.ThumbnailId = null;
						_previewIsNewerThanCoreThumbnail = false;
						FailMetadataLoad();
						OnVisualInvalidated();
						break;
					case IMetadataLoader.FailedResult:
						FailMetadataLoad();
						OnVisualInvalidated();
						break;
				}
			}
			finally
			{
				_applyingResult = false;
			}

			Drawing.RefreshThumbnail += RefreshThumbnail;

			// The flag is cleared before the nested load, so that load's own result can defer once
			// more if it changes the transform again.
			if (_nestedMetadataReloadDeferred)
			{
				_nestedMetadataReloadDeferred = false;
				var deserializing = _nestedMetadataReloadIsDeserializing;
				OnLoadMetadata(deserializing, isImport: false, applyTransform: true);
			}
		}

		/// <summary>
		/// True when neither a preview image nor a thumbnail reference is displayed.
		/// </summary>
		private bool LacksDisplayedPreview => Drawing.PreviewImage == null && !Drawing.ThumbnailId.HasValue;

		private void ApplyMediaReferenceState(bool isDeserializing, IMetadataLoader.MediaReferenceState state)
		{
			// A Ready asset clears the import failure locally and for the whole shared group.
			if (state.AssetAvailability is MediaAvailability.Ready)
			{
				_proContentImportFailed = false;
				_proContentImportFailureState.ClearFailure();
			}

			// While an import failure stands and nothing was probed, the media stays Missing
			// whatever availability Core reports.
			var terminalImportFailure = _proContentImportFailed && state.ProbedMetadata is null;
			Availability = terminalImportFailure ? MediaAvailability.Missing : state.AssetAvailability;
			var metadataChanged = false;
			if (state.Metadata is MediaMetadata metadata)
			{
				ApplyCoreLocation(metadata.SourceUrl);
				// The result is recorded so scaling knows whether probed metadata exists.
				var firstMetadata = !MetadataLoaded || _loadedWithoutProbe;
				MetadataLoaded = true;
				_loadedWithoutProbe = firstMetadata && state.ProbedMetadata is null;
				// Only probed metadata replaces the stored metadata and can count as a change.
				if (state.ProbedMetadata is not null)
				{
					metadataChanged = metadata != Metadata;
					Metadata = metadata;
				}

				if (state.ProbedMetadata is not null && firstMetadata)
				{
					// With no natural size, crop covers the full frame: for 1920×1080 media the
					// crop is at (0,0), size 1920×1080, and the natural size becomes 1920×1080.
					if (Drawing.NaturalSize.X <= 0 && Drawing.NaturalSize.Y <= 0)
					{
						Drawing.CropPosition = Vector2<double>.Zero;
						Drawing.CropSize = Metadata.Size.Cast<double>();
						Drawing.NaturalSize = Metadata.Size;
					}

					var reload = false;
					// Adapts when rotation is not yet settled or the size changed. Once settled,
					// the drawing's own rotation wins over the probed one.
					if (!_nativeRotationInitialized || Drawing.NaturalSize != Metadata.Size)
					{
						var rotation = _nativeRotationInitialized
							? Drawing.NativeRotation
							: Metadata.Rotation;
						reload = Drawing.UpdateWithNewMediaSizeAndRotation(
							Metadata.Size, rotation);
					}

					_nativeRotationInitialized = true;

					// The adaptation above changed the transform, so the metadata is loaded again afterwards.
					if (reload)
					{
						_nestedMetadataReloadDeferred = true;
						_nestedMetadataReloadIsDeserializing = isDeserializing;
					}
				}
			}

			switch (state.Thumbnail)
			{
				case IMetadataLoader.ThumbnailReady ready:
					// Cached thumbnail images for the reference are reloaded before it is
					// displayed.
					MediaThumbnailImages.Reload(ready.MediaReferenceId);
					Drawing.ThumbnailId = ready.MediaReferenceId;
					_previewIsNewerThanCoreThumbnail = false;
					IsPending = false;
					break;
				case IMetadataLoader.ThumbnailPlaceholder:
					if (_hasPreviewBaseline)
					{
						var displayed = Drawing.ThumbnailId;
						var issued = _previewWhenRequestIssued;
						// The displayed reference was replaced while this request was still in flight.
						if (displayed != issued)
						{
							_previewIsNewerThanCoreThumbnail = true;
						}
					}

					// The reference is cleared only when nothing newer is shown and there is no
					// preview image.
					if (!_previewIsNewerThanCoreThumbnail && Drawing.PreviewImage == null)
					{
						Drawing.ThumbnailId = null;
					}

					IsPending = LacksDisplayedPreview;
					break;
				case IMetadataLoader.ThumbnailUnchanged:
					IsPending = LacksDisplayedPreview;
					break;
			}

			if (terminalImportFailure)
			{
				IsPending = false;
			}

			// Deserializing results never mark the media modified.
			if (!isDeserializing)
			{
				// A Core notification marks the media modified only when its metadata changed.
				if (metadataChanged || !_applyingCoreNotification)
				{
					OnDataModified();
				}
			}

			// The load counts as failed only when the media is Missing and no metadata came back.
			if (Availability is not MediaAvailability.Missing || state.Metadata is not null)
			{
				MetadataLoadSuccess();
			}
			else
			{
				FailMetadataLoad();
			}

			OnVisualInvalidated();
		}

		private void FailMetadataLoad()
		{
			// A failed request must leave validity retriable.
			Interlocked.Exchange(ref _validityLoadIssued, 0);
			IsPending = false;
			MetadataLoadFail();
		}

		/// <summary>
		/// Reports against the media's current failure group.
		/// </summary>
		public bool ReportProContentImportFailure() => ReportProContentImportFailure(_proContentImportFailureState);

		/// <summary>
		/// Captures the current group. If the source changes later, the reporter still marks the
		/// old group failed but returns false.
		/// </summary>
		public Func<bool> CaptureProContentImportFailureReporter()
		{
			var failureState = _proContentImportFailureState;
			return () => ReportProContentImportFailure(failureState);
		}

		private bool ReportProContentImportFailure(ProContentImportFailureState failureState)
		{
			// A stale group is marked failed without adding this media, and the method returns
			// false.
			if (!ReferenceEquals(_proContentImportFailureState, failureState))
			{
				failureState.MarkFailed();
				return false;
			}

			// Non-ProContent media and Ready media report nothing.
			if (File.RemoteProperties is not ProContentFileProperties
				|| Availability is MediaAvailability.Ready)
			{
				return false;
			}

			// Adds this media to the group if needed and marks every live member failed; returns
			// true.
			failureState.MarkFailed(this);
			return true;
		}

		private void MarkProContentImportFailed(ProContentImportFailureState failureState)
		{
			// Checked per member, because MarkFailed calls each one: members with a new group, no
			// ProContent source or a Ready asset are skipped.
			if (!ReferenceEquals(_proContentImportFailureState, failureState)
				|| File.RemoteProperties is not ProContentFileProperties
				|| Availability is MediaAvailability.Ready)
			{
				return;
			}

			_proContentImportFailed = true;
			SetProContentImportFailedState();
		}

		private void SetProContentImportFailedState()
		{
			IsPending = false;
			Availability = MediaAvailability.Missing;
			Drawing.ThumbnailId = null;
			_previewIsNewerThanCoreThumbnail = false;
			FailMetadataLoad();
			OnVisualInvalidated();
		}

		protected override void OnWhenMediaReferenceChanged(IMetadataLoader.UuidIdentifiedResult data)
		{
			// Core notifications are not correlated to a validity load.
			Interlocked.Exchange(ref _validityLoadIssued, 0);
			_applyingCoreNotification = true;
			try
			{
				// Applied with the notification flag set, so unchanged metadata does not mark the
				// media modified.
				OnMetadataLoaded(isDeserializing: false, data.Result);
			}
			finally
			{
				_applyingCoreNotification = false;
			}
		}

		protected override void OnWhenMediaReferenceFailed()
		{
			Interlocked.Exchange(ref _validityLoadIssued, 0);
		}

		#region File Serialization

		/// <summary>
		/// Empty when there are no remote properties.
		/// </summary>
		protected override string Manufacture => File.RemoteProperties?.GetManufacture() ?? string.Empty;

		protected internal override ProtoMedia ProtoSerialize()
		{
			// The container id is written empty, and the provider is filled from the remote
			// properties afterwards.
			var proto = SerializeIdentity(new()
			{
				ContainerId = string.Empty,
				Metadata = Metadata.ToProtoMetadata(Manufacture),
				Url = SourceFile.Serialize(),
				Image = new()
				{
					Drawing = Drawing.Serialize(),
					Source = File.SerializeSource(),
				},
			});
			SetProviderFromRemoteProperties(proto);
			return proto;
		}

		protected internal override void ProtoDeserialize(ProtoMedia protoMedia)
		{
			// Modifications are suppressed for the whole body, including the early return on null.
			SuppressDataModifications = true;
			try
			{
				if (protoMedia == null) return;

				// Handlers are detached so restoring identity, source and drawing does not raise
				// modifications or refresh thumbnails.
				Drawing.RefreshThumbnail -= RefreshThumbnail;
				DeserializeIdentity(protoMedia);
				UpdateData(ID, new(protoMedia.Url));

				//deserialize drawing properties
				Drawing.DataModified -= Drawing_DataModified;
				// Drawing, file and source data are read from either the image or the video
				// payload.
				var drawingProtoData = protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing;
				if (drawingProtoData != null)
				{
					Drawing.Deserialize(drawingProtoData);
				}

				//deserialize file properties
				var fileProtoData = protoMedia.Image?.File ?? protoMedia.Video?.File;
				File.Deserialize(protoMedia.Image?.Source ?? protoMedia.Video?.Source,
					fileProtoData, protoMedia.Provider);
				// Rotation counts as settled exactly when stored drawing data was present.
				_nativeRotationInitialized = drawingProtoData != null;

				Drawing.DataModified += Drawing_DataModified;
				Drawing.RefreshThumbnail += RefreshThumbnail;

				// Loaded as deserializing, so the result does not mark the media modified.
				LoadMetadata(true);
				OnVisualInvalidated();
			}
			finally
			{
				SuppressDataModifications = false;
			}
		}

		protected override void UndoStackChanged(UndoStack undoStack)
		{
			// Drawing edits are recorded on the media's undo stack.
			Drawing.UndoStack = undoStack;
		}

		#endregion File Serialization

		protected void Drawing_DataModified()
		{
			OnVisualInvalidated();
			OnDataModified();
		}

		/// <summary>
		/// Does nothing without a stored path. A refresh that is not user-initiated is loaded as
		/// deserializing, so it marks nothing modified.
		/// </summary>
		public virtual void RefreshThumbnail(bool userInitiated)
		{
			if (SourceFile.HasStoredPath)
			{
				Executor.ExecuteAsync(async () =>
				{
					try
					{
						await OnLoadMetadata(!userInitiated, isImport: false, applyTransform: true);
					}
					catch (Exception)
					{
						await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
						throw;
					}
				});
			}
		}

		public Task EnsureThumbnailLoaded()
		{
			// An existing thumbnail reference returns at once, without a load.
			if (Drawing.ThumbnailId.HasValue)
			{
				return Task.CompletedTask;
			}

			// Concurrent callers share the request already in flight.
			var requestCompletion = new TaskCompletionSource();
			// Only the first caller installs its task; later callers return it, and their own
			// completion source is dropped.
			var trackedRequest = Interlocked.CompareExchange(ref _thumbnailRequest, requestCompletion.Task, null);
			if (trackedRequest is not null)
			{
				return trackedRequest;
			}

			Executor.ExecuteAsync(async () =>
			{
				try
				{
					await OnLoadMetadata(false);
				}
				finally
				{
					// The slot is cleared before completion, so a caller resumed by it can start a
					// new request. The task completes even when the load throws, so errors do not
					// reach awaiting callers.
					Volatile.Write(ref _thumbnailRequest, null);
					requestCompletion.TrySetResult();
				}
			});
			return requestCompletion.Task;
		}

		/// <summary>
		/// Returns null when the load still left no thumbnail reference.
		/// </summary>
		public async Task<WindowsMedia.Imaging.BitmapSource> LoadFullSizeThumbnailAsync()
		{
			await EnsureThumbnailLoaded();
			if (Drawing.ThumbnailId is { } mediaReferenceId)
			{
				return await MetadataLoader.GetRenderedThumbnailAsync(mediaReferenceId, MediaThumbnailSize.FullPreviewSize);
			}

			return null;
		}

		public override void TransposeProperties(MediaBase media)
		{
			// The refresh handler is detached while drawing values are copied and reattached
			// afterwards; one user-initiated refresh then runs even when the given media is not
			// visual.
			if (media is VisualMedia visual)
			{
				Drawing.RefreshThumbnail -= RefreshThumbnail;
				Drawing.TransposeProperties(visual.Drawing);
				Drawing.RefreshThumbnail += RefreshThumbnail;
			}

			RefreshThumbnail(true);
		}

		protected override void OnDataModified()
		{
			base.OnDataModified();
			// The base always runs; text-fill listeners are told only while modifications are not
			// suppressed.
			if (!SuppressDataModifications)
			{
				TextFillDataModified?.Invoke(this);
			}
		}

		public virtual ProtoMedia Serialize()
		{
			return ProtoSerialize();
		}

		public void Deserialize(ProtoMedia media)
		{
			ProtoDeserialize(media);
		}

		public override void UpdateValidity()
		{
			base.UpdateValidity();
			// Skipped while a result is applied, once metadata is loaded, or when a validity load
			// is already issued; the CompareExchange claims the slot atomically.
			if (_applyingResult || MetadataLoaded || Interlocked.CompareExchange(ref _validityLoadIssued, 1, 0) != 0)
			{
				return;
			}

			LoadMetadata(false, shouldResolve: true);
		}

		/// <summary>
		/// Equal only to another VisualMedia with the same Url, the same validity and a
		/// render-equal drawing.
		/// </summary>
		public bool Equals(ITextFillMedia other)
		{
			if (other is not VisualMedia media)
			{
				return false;
			}

			return Url == media.Url
				&& IsValid == media.IsValid
				&& Drawing.RenderEquals(media.Drawing);
		}

		/// <summary>
		/// Media without a registrable location complete at once without contacting the service.
		/// </summary>
		public override Task AddToMediaServiceAsync(bool userInitiated) =>
			HasRegistrableLocation
				? Helpers.AddToMediaServiceAsync([this], userInitiated, false)
				: Task.CompletedTask;

		public override void AddToMediaService(bool userInitiated)
		{
			if (HasRegistrableLocation)
				Helpers.AddToMediaService([this], userInitiated, false);
		}

		public override void AddToMediaServiceAndApplyTransform(bool userInitiated)
		{
			// Transform edits need a Core request even for ProContent slides.
			if (HasRegistrableLocation || File.RemoteProperties is ProContentFileProperties)
				Helpers.AddToMediaService([this], userInitiated, true);
		}

		public override Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true) =>
			Helpers.RemoveFromMediaServiceAsync([this], deleteAssets, userInitiated);

		public override void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true) =>
			Helpers.RemoveFromMediaService([this], deleteAssets, userInitiated);

		public override Task WithdrawFromMediaServiceAsync(bool userInitiated = true) =>
			Helpers.WithdrawAsync([this], userInitiated);

		public override void WithdrawFromMediaService(bool userInitiated = true) =>
			Helpers.Withdraw([this], userInitiated);

		/// <summary>
		/// Members are held weakly, so copies can be collected. The lock guards the list and the
		/// flag, and members are marked failed only after it is released.
		/// </summary>
		private sealed class ProContentImportFailureState
		{
			private readonly Lock _lock = new();
			private readonly List<WeakReference<VisualMedia>> _media = [];
			private bool _failed;

			public void Register(VisualMedia media)
			{
				bool failed;
				using (_lock.EnterScope())
				{
					RemoveCollectedMedia();
					// Duplicates are detected by reference identity among live targets.
					if (!_media.Exists(reference => reference.TryGetTarget(out var existing) && ReferenceEquals(existing, media)))
					{
						_media.Add(new(media));
					}

					failed = _failed;
				}

				if (failed)
				{
					// A group that has already failed marks the new member immediately, outside
					// the lock.
					media.MarkProContentImportFailed(this);
				}
			}

			public void Unregister(VisualMedia media)
			{
				using (_lock.EnterScope())
				{
					// Also prunes every reference whose target has been collected.
					_media.RemoveAll(reference => !reference.TryGetTarget(out var existing) || ReferenceEquals(existing, media));
				}
			}

			public void ClearFailure()
			{
				using (_lock.EnterScope())
				{
					_failed = false;
				}
			}

			/// <summary>
			/// An optional media is added first. The flag is set, and a snapshot of live members is
			/// marked outside the lock.
			/// </summary>
			public void MarkFailed(VisualMedia media = null)
			{
				VisualMedia[] matching;
				using (_lock.EnterScope())
				{
					RemoveCollectedMedia();
					if (media is not null
						&& !_media.Exists(reference => reference.TryGetTarget(out var existing) && ReferenceEquals(existing, media)))
					{
						_media.Add(new(media));
					}

					_failed = true;
					matching = _media
						.Select(reference => reference.TryGetTarget(out var existing) ? existing : null)
						.OfType<VisualMedia>()
						.ToArray();
				}

				foreach (var currentMedia in matching)
				{
					currentMedia.MarkProContentImportFailed(this);
				}
			}

			private void RemoveCollectedMedia()
				=> _media.RemoveAll(reference => !reference.TryGetTarget(out _));
		}
	}
}
