/*
 * Represents an image media item that keeps its drawing and file properties in step with the media
 * service. It serializes to and from both the entity model and the proto model. When the source
 * changes, it withdraws the previous registration and reloads metadata on the executor. Each
 * metadata result is marshalled onto the UI dispatcher and applied in OnMetadataLoaded, which sets
 * availability, the pending flag, the thumbnail id and the natural size and rotation. While a
 * result is being applied, the RefreshThumbnail handler is detached so drawing changes cannot
 * start loads; a size or rotation change instead queues one reload that runs afterwards.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Common.Background;
using System.Threading;
using Pro.Text;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Presentation;
using File = ProPresenter.DO.Media.Properties.File;
using Pro.Common.Time;
using Pro.ssAPI;
using System.Windows.Media.Imaging;
using Pro.DO.Storage;
using ProPresenter.DO.Media.Properties.File;
using IDrawingProperties = Pro.Entity.IMedia.Types.IDrawingProperties;
using IImage = Pro.Entity.IMedia.Types.ITypeProperties.IImage;
using IImageTypeProperties = Pro.Entity.IMedia.Types.IImageTypeProperties;
using Pro.CoreApplication.Media;

namespace ProPresenter.DO.Media;

public class VisualMedia : FileMediaBase, IDrawMedia, ITextFillMedia, ICloneable<ITextFillMedia>, IEquatable<ITextFillMedia>
{
    /// <summary>
    /// The in-flight load shared by concurrent EnsureThumbnailLoaded callers, or null when no load
    /// is running.
    /// </summary>
    private Task? _thumbnailRequest;
    /// <summary>
    /// A 0/1 flag set by CompareExchange in UpdateValidity so only one validity-triggered load is
    /// outstanding; it is reset to 0 on a source change, a failure, or a reference change or
    /// failure.
    /// </summary>
    private int _validityLoadIssued;
    /// <summary>
    /// Once true, ApplyMediaReferenceState keeps Drawing.NativeRotation instead of taking the
    /// probed rotation; the flag is also sent with each metadata request.
    /// </summary>
    private bool _nativeRotationInitialized = false;
    /// <summary>
    /// Set when a first load brought no probed metadata, so the next result is still treated as a
    /// first load.
    /// </summary>
    private bool _loadedWithoutProbe = false;
	/// <summary>
	/// Set when applying a result changed the drawing's size or rotation; OnMetadataLoaded then
	/// issues one more load after it reattaches its handlers.
	/// </summary>
	private bool _nestedMetadataReloadDeferred = false;
	private bool _nestedMetadataReloadIsDeserializing = false;
	/// <summary>
	/// True only while OnMetadataLoaded runs its switch; UpdateValidity returns early during that
	/// time so it cannot start a load.
	/// </summary>
	private bool _applyingResult = false;
	/// <summary>
	/// The thumbnail id captured when the request now being applied was issued; it is only
	/// meaningful while _hasPreviewBaseline is true.
	/// </summary>
	private Guid? _previewWhenRequestIssued;
	private bool _hasPreviewBaseline;
	/// <summary>
	/// Set when a placeholder result arrives after the thumbnail id has changed since the request;
	/// the newer preview is then kept instead of being cleared.
	/// </summary>
	private bool _previewIsNewerThanCoreThumbnail;

    #region IEntityConvertible

    /// <summary>
    /// Replaces the type properties with a new IImage when they are not already an image, then
    /// writes the drawing and the source into it.
    /// </summary>
    public virtual void SerializeToEntity(IEntityFactory entityFactory, IMedia media)
    {
        SerializeIdentityToEntity(media);

        var image = media.TypeProperties.Value as IImage;

        if (image == null)
        {
            image = entityFactory.Create<IImage>();
            media.TypeProperties.Set(image);
        }

        Drawing.SerializeToEntity(entityFactory, image.Value.Drawing.Value);
        File.SerializeToEntity(image.Value.Source.Value, media, entityFactory);
    }

    /// <summary>
    /// Non-image type properties leave the drawing and file untouched. The rotation is adopted
    /// before the source because adopting the source can start a metadata load whose request
    /// carries _nativeRotationInitialized.
    /// </summary>
    public virtual void DeserializeEntity(IMedia media)
    {
        DeserializeIdentityFromEntity(media);

        var typeProps = media.TypeProperties.Value;
        var imageProps = typeProps as IImage;

        if (imageProps != null)
        {
            Drawing.DeserializeEntity(imageProps.Value.Drawing.Value);
            AdoptStoredNativeRotation();
            File.DeserializeEntity(imageProps.Value.Source.Value, imageProps.Value.File.Value, media);
            AdoptDeserializedSourceFile();
        }
    }

    /// <summary>
    /// Does nothing when the file has no source or the source already matches. Otherwise it
    /// switches the source with didFileChange false, which skips the withdraw and the async reload
    /// in UpdateSource, and loads metadata as deserializing without resolving.
    /// </summary>
    protected void AdoptDeserializedSourceFile()
    {
        if (File?.SourceFile == null || File.SourceFile.Equals(SourceFile))
        {
            return;
        }

        UpdateSource(false, File.SourceFile, didFileChange: false);
        LoadMetadata(isDeserializing: true, shouldResolve: false);
    }

    /// <summary>
    /// With no source path yet, a stored natural size on either axis (for example 1920x0) marks the
    /// stored rotation as already set, so the first metadata load keeps it.
    /// </summary>
    protected void AdoptStoredNativeRotation()
    {
        if (string.IsNullOrEmpty(SourceFile) &&
            (Drawing.NaturalSize.X > 0 || Drawing.NaturalSize.Y > 0))
        {
            _nativeRotationInitialized = true;
        }
    }

    /// <summary>
    /// Yields null when the type properties are not an image.
    /// </summary>
    private static IImageTypeProperties? ImageData(IMedia media)
    {
        return ((media.TypeProperties.Value as IImage)!)?.Value;
    }

    #endregion

    public override MediaType MediaType => MediaType.Image;

    public TimelineItemType TimelineItemType => TimelineItemType.VisualMedia;
    
    /// <summary>
    /// The properties of this media associated with its display.
    /// </summary>
    public DrawingProperties Drawing { get; }

    public bool SupportsScaleAndBlur { get; set; } = true;

    /// <summary>
    /// Copied to clones in CopyProperties.
    /// </summary>
    public bool SupportsCustomScale { get; set; }

    public bool SupportsAudio { get; set; } = true;

    public event Action<ITextFillMedia>? TextFillDataModified;

    /// <summary>
    /// Virtual so subclasses can choose another position; the value is passed into every metadata
    /// request.
    /// </summary>
    public virtual TimeSlice ThumbnailPosition => TimeSlice.FromSeconds(-1);

    public BitmapSource PreviewImage => Drawing?.PreviewImage;

    public ScaleBehavior ScaleBehavior => Drawing?.ScaleBehavior ?? ScaleBehavior.Fill;

    protected File.IRemoteFileLoader RemoteFileLoader { get; }

    protected IAsyncExecutor Executor { get; }

    public ITrackedMediaHelpers Helpers { get; }

    /// <summary>
    /// Passes the filename to the base and then copies the base's SourceFile into File, so both
    /// begin with the same path.
    /// </summary>
    protected VisualMedia(DrawingProperties drawing, ProPresenter.DO.Media.Properties.FileProperties file,
        IMetadataLoader metadataLoader, File.IRemoteFileLoader remoteFileLoader, IAsyncExecutor executor,
        ITrackedMediaHelpers mediaHelpers,
        IFlagService flagService,
        IUiDispatcher uiDispatcher,
        RelativePath? filename = null,
        Guid? overrideId = null)
        : base(filename ?? RelativePath.Empty(), metadataLoader, flagService, uiDispatcher, file, overrideId)
    {
        RemoteFileLoader = remoteFileLoader;
        Executor = executor;
        Drawing = drawing;
        File.SourceFile = SourceFile;
        Helpers = mediaHelpers;

        Drawing.DataModified += Drawing_DataModified;
        File.DataModified += OnDataModified;

        Drawing.RefreshThumbnail += RefreshThumbnail;
        Drawing.PreviewImageUpdated += () => OnPropertyChanged(nameof(PreviewImage));

        // Loads metadata at construction only when a stored path exists and MediaType, which
        // subclasses may override, reports NotAMedia.
        if (SourceFile.HasStoredPath && MediaType == MediaType.NotAMedia)
        {
            LoadMetadata(isDeserializing: false, shouldResolve: false);
        }
    }

    /// <summary>
    /// Builds a fresh drawing from the available effects and empty file properties.
    /// </summary>
    public VisualMedia(IMetadataLoader metadataLoader, File.IRemoteFileLoader remoteFileLoader, IAsyncExecutor executor,
        ITrackedMediaHelpers mediaHelpers, IFlagService flagService, IUiDispatcher uiDispatcher,
        IReadOnlyList<Pro.DO.Effects.Descriptions.EffectDescription> availableEffects,
        RelativePath? filename = null, Guid? overrideId = null)
        : this(new DrawingProperties(availableEffects), new ProPresenter.DO.Media.Properties.FileProperties(), metadataLoader, remoteFileLoader, executor, mediaHelpers, flagService, uiDispatcher, filename ?? RelativePath.Empty(), overrideId)
    {
    }

    #region IClonable

    ITextFillMedia ICloneable<ITextFillMedia>.Clone()
    {
        return (VisualMedia)Clone();
    }

    /// <summary>
    /// Clones the drawing and file first, then lets the virtual CreateNewVisualMedia build the
    /// instance so subclasses return their own type; CopyProperties then adds the remaining
    /// settings.
    /// </summary>
    public override MediaBase Clone()
    {
        var newDrawing = Drawing.Clone();
        var newFile = File.Clone();
        var newMedia = CreateNewVisualMedia(newDrawing, newFile);
        return CopyProperties(newMedia);
    }

    protected override MediaBase CopyProperties(MediaBase newMedia)
    {
        if (newMedia is VisualMedia cast)
        {
            cast.SupportsCustomScale = SupportsCustomScale;
        }

        return base.CopyProperties(newMedia);
    }

    /// <summary>
    /// No filename or override id is passed, so the constructor defaults of an empty path and a
    /// null id apply.
    /// </summary>
    protected virtual VisualMedia CreateNewVisualMedia(DrawingProperties drawing, ProPresenter.DO.Media.Properties.FileProperties file)
    {
        return new VisualMedia(drawing, file, MetadataLoader, RemoteFileLoader, Executor, Helpers, FlagService, UiDispatcher);
    }

    #endregion

    /// <summary>
    /// The original source is captured before the base replaces it. The rotation flag is reset only
    /// when there was a previous source, so a first assignment keeps a rotation adopted from a
    /// stored drawing. userInitiated is inverted and passed as isDeserializing.
    /// </summary>
    public override void UpdateSource(bool userInitiated, RelativePath filename, bool didFileChange = true)
    {
        var originalFile = SourceFile;
        base.UpdateSource(userInitiated, filename, didFileChange);

        if (didFileChange)
        {
            MetadataLoaded = false;

            if (!string.IsNullOrEmpty(originalFile))
            {
                _nativeRotationInitialized = false;
            }

            // Clears the flag so UpdateValidity may issue a new load for the new source.
            Interlocked.Exchange(ref _validityLoadIssued, 0);

            Drawing.ThumbnailId = null;
			_previewIsNewerThanCoreThumbnail = false;
            IsPending = true;
                
            Executor.ExecuteAsync(async () =>
            {
                // With a previous source, the withdraw must succeed before the reload with
                // transform; a core error response fails the load on the UI thread and skips the
                // reload.
                if (!string.IsNullOrEmpty(originalFile))
                {
                    try
                    {
                        var error = await Helpers.WithdrawAsync(this, true);
                        if (error is IMediaServiceErrorResponse coreError)
                        {
                            Log.Error("Core refused to withdraw the replaced source of media {0}: {1}", ID,
                                coreError);
                            await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
                            return;
                        }
                        await OnLoadMetadata(!userInitiated, applyTransform: true);
                    }
                    catch (Exception)
                    {
                        await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
                        throw;
                    }
                }
                else
                {
                    // With no previous source there is nothing to withdraw, so a plain load is
                    // enough.
                    LoadMetadata(!userInitiated);
                }

                return;
            });

        }
    }


    /// <summary>
    /// File is checked for null before it is written.
    /// </summary>
    protected override void OnSourceFileChanged(RelativePath oldValue, RelativePath newValue)
    {
        if (File != null)
        {
            File.SourceFile = newValue;
        }
    }

    /// <summary>
    /// Crop insets are sent only when cropping is enabled, and empty insets otherwise. A download
    /// id is sent only for ProContent remote files.
    /// </summary>
    protected override MediaMetadataRequest GenerateMetadataRequest(bool isImport, bool userInitiated)
    {
        return new MediaMetadataRequest(ID, SourceFile, ThumbnailPosition,
            Drawing.Effects, Drawing.CropEnable ? Drawing.CropInsets : new CropInsets(), Drawing.FlipVertically, Drawing.FlipHorizontally, Drawing.NativeRotation, isImport, _nativeRotationInitialized, false, Drawing.AlphaType, null, userInitiated, File.RemoteProperties is ProContentFileProperties remoteProps ? remoteProps.DownloadId : null);
    }

    /// <summary>
    /// Raises the Metadata change and clears MetadataLoaded before the async load. Any exception
    /// fails the load on the UI thread and is then rethrown to the executor.
    /// </summary>
    protected override void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
    {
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
                await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
                throw;
            }
        });
    }

    /// <summary>
    /// ThumbnailId is captured before the await so the result handler can tell whether a newer
    /// preview arrived meanwhile. The baseline exists only while OnMetadataLoaded runs and is
    /// cleared in finally, so results pushed through OnWhenMediaReferenceChanged carry no baseline.
    /// </summary>
    private async Task OnLoadMetadata(bool isDeserializing, bool isImport = false, bool applyTransform = false)
    {
        var request = GenerateMetadataRequest(isImport, !isDeserializing);
        var previewWhenRequestIssued = Drawing.ThumbnailId;
        var result = await MetadataLoader.LoadMetadataAsync(request, applyTransform).ConfigureAwait(false);
        await UiDispatcher.InvokeAsync(() =>
        {
            _previewWhenRequestIssued = previewWhenRequestIssued;
            _hasPreviewBaseline = true;
            try { OnMetadataLoaded(isDeserializing, result); }
            finally { _previewWhenRequestIssued = null; _hasPreviewBaseline = false; }
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// True only for a failed result with a core reference error when an asset exists; the
    /// ProContent downloading case clears it again.
    /// </summary>
    public bool ThumbnailGenerationFailed { get; private set; }

    protected virtual void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result)
    {
        // Detached so drawing updates made while applying the result do not trigger
        // RefreshThumbnail and a new load.
        Drawing.RefreshThumbnail -= RefreshThumbnail;

        ThumbnailGenerationFailed = result is IMetadataLoader.FailedResult { CoreReferenceError: true, NoAsset: false };

        _applyingResult = true;
        try
        {
            switch (result)
            {
                case IMetadataLoader.MediaReferenceStateResult state:
                    ApplyMediaReferenceState(isDeserializing, state.State);
                    break;

                case IMetadataLoader.ThumbnailDecodedResult:
                    Drawing.OnPreviewImageUpdated();
                    OnVisualInvalidated();
                    break;

                case IMetadataLoader.PendingResult:
                    ApplyInProgressMediaReference();
                    IsPending = LacksDisplayedPreview;
                    OnVisualInvalidated();
                    break;

                // A ProContent remote file with no asset yet is shown as downloading rather than
                // missing.
                case IMetadataLoader.FailedResult { NoAsset: true } when File.RemoteProperties is ProContentFileProperties:
                    ThumbnailGenerationFailed = false;
                    Availability = MediaAvailability.Downloading;
                    IsPending = LacksDisplayedPreview;
                    OnVisualInvalidated();
                    break;

                // Any other failure marks the media missing and drops the thumbnail and the
                // newer-preview flag.
                case IMetadataLoader.FailedResult:
                    IsPending = false;
                    Availability = MediaAvailability.Missing;
                    Drawing.ThumbnailId = null;
                    _previewIsNewerThanCoreThumbnail = false;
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

        // The flag is cleared before the reload, so each deferred request triggers exactly one
        // reload, which is not awaited.
        if (_nestedMetadataReloadDeferred)
        {
            _nestedMetadataReloadDeferred = false;
            var reloadIsDeserializing = _nestedMetadataReloadIsDeserializing;
            _ = OnLoadMetadata(reloadIsDeserializing, applyTransform: true);
        }
    }

    /// <summary>
    /// True only when neither a decoded preview nor a core thumbnail id is present.
    /// </summary>
    private bool LacksDisplayedPreview
    {
        get { return Drawing.PreviewImage == null && Drawing.ThumbnailId == null; }
    }

    /// <summary>
    /// Applies availability, metadata, size and rotation, and the thumbnail state from one core
    /// reference state, then reports success or failure.
    /// </summary>
    private void ApplyMediaReferenceState(bool isDeserializing, IMetadataLoader.MediaReferenceState state)
    {
        Availability = state.AssetAvailability;

        if (state.Metadata is not null)
        {
            ApplyCoreLocation(state.Metadata.SourceUrl);
            // A result counts as a first load when metadata was not yet loaded or the earlier load
            // had no probed metadata.
            var firstMetadataLoad = !MetadataLoaded || _loadedWithoutProbe;
            MetadataLoaded = true;
            _loadedWithoutProbe = firstMetadataLoad && state.ProbedMetadata == null;

            if (state.ProbedMetadata != null)
            {
                Metadata = state.Metadata;
                if (firstMetadataLoad)
                {
                    // The crop and natural size are seeded from the metadata only when both axes
                    // are zero or less, so a stored size is kept.
                    if (Drawing.NaturalSize.X <= 0 && Drawing.NaturalSize.Y <= 0)
                    {
                        Drawing.CropPosition = Vector2<double>.Zero;
                        Drawing.CropSize = Metadata.Size.Cast<double>();
                        Drawing.NaturalSize = Metadata.Size;
                    }
                    var updated = false;
                    // Example: with no rotation adopted and metadata of 1920x1080 at 90, the
                    // drawing is updated with 1920x1080 and 90. An adopted rotation keeps
                    // Drawing.NativeRotation and is only reapplied when the size differs.
                    if (!_nativeRotationInitialized || Drawing.NaturalSize != Metadata.Size)
                    {
                        var rotation = _nativeRotationInitialized ? Drawing.NativeRotation : Metadata.Rotation;
						updated = Drawing.UpdateWithNewMediaSizeAndRotation(Metadata.Size, rotation);
					}
					_nativeRotationInitialized = true;
					// The next request carries the drawing's new rotation and crop, so one reload
					// is deferred until OnMetadataLoaded finishes.
					if (updated)
					{
						_nestedMetadataReloadDeferred = true;
						_nestedMetadataReloadIsDeserializing = isDeserializing;
					}
				}
			}
		}

        switch (state.Thumbnail)
        {
            case IMetadataLoader.ThumbnailReady ready:
                Drawing.ThumbnailId = ready.MediaReferenceId;
                MediaThumbnailImages.Reload(ready.MediaReferenceId);
                _previewIsNewerThanCoreThumbnail = false;
                IsPending = false;
                break;
            case IMetadataLoader.ThumbnailPlaceholder:
				// Example: the request was issued with thumbnail A and the drawing now shows B, so
				// the newer preview B is kept rather than cleared.
				if (_hasPreviewBaseline && Drawing.ThumbnailId != _previewWhenRequestIssued)
				{
					_previewIsNewerThanCoreThumbnail = true;
				}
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

        // Deserializing loads do not mark the media modified.
        if (!isDeserializing)
        {
            OnDataModified();
        }

        // The load counts as failed only when the asset is missing and no metadata came back.
        if (state.AssetAvailability != MediaAvailability.Missing || state.Metadata is not null)
        {
            MetadataLoadSuccess();
        }
        else
        {
            FailMetadataLoad();
        }

        OnVisualInvalidated();
    }

    /// <summary>
    /// Clearing the flag lets a later UpdateValidity retry the load.
    /// </summary>
    private void FailMetadataLoad()
    {
        Interlocked.Exchange(ref _validityLoadIssued, 0);
        IsPending = false;
        MetadataLoadFail();
    }

    /// <summary>
    /// A pushed reference result is applied as a non-deserializing load and re-enables validity
    /// loads.
    /// </summary>
    protected override void OnWhenMediaReferenceChanged(IMetadataLoader.UuidIdentifiedResult data)
    {
        Interlocked.Exchange(ref _validityLoadIssued, 0);
        OnMetadataLoaded(false, data.Result);
    }

    protected override void OnWhenMediaReferenceFailed()
    {
        Interlocked.Exchange(ref _validityLoadIssued, 0);
    }

    #region Serialization

    /// <summary>
    /// The metadata records the remote properties' manufacture value, or an empty string when there
    /// are no remote properties.
    /// </summary>
    protected internal override RVProtoData.Media ProtoSerialize()
    {
        var media = SerializeIdentity(new RVProtoData.Media()
        {
            ContainerId = string.Empty,
            Metadata = Metadata.ToProtoMetadata(File.RemoteProperties?.GetManufacture() ?? string.Empty),
            Url = SourceFile.Serialize(),
            Image = new RVProtoData.Media.Types.ImageTypeProperties
            {
                Drawing = Drawing.Serialize(),
                Source = File.SerializeSource()
            }
        });
        SetProviderFromRemoteProperties(media);
        return media;
    }

    /// <summary>
    /// Data modifications stay suppressed for the whole body. A null proto returns early, but
    /// finally still lifts the suppression.
    /// </summary>
    protected internal override void ProtoDeserialize(RVProtoData.Media protoMedia)
    {
        SuppressDataModifications = true;

        try
        {
            if (protoMedia == null)
            {
                return;
            }

            // The drawing handlers are detached while the drawing is overwritten, so the many
            // property sets raise neither a modification nor a thumbnail refresh.
            Drawing.RefreshThumbnail -= RefreshThumbnail;

            DeserializeIdentity(protoMedia);

            UpdateData(ID, new RelativePath(protoMedia.Url));

            Drawing.DataModified -= Drawing_DataModified;

            // Drawing, source and file are taken from the image properties, falling back to the
            // video properties.
            var drawingProtoProps = protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing;
            if (drawingProtoProps != null)
            {
                Drawing.Deserialize(drawingProtoProps);
            }

            File.Deserialize(protoMedia.Image?.Source ?? protoMedia.Video?.Source,
                protoMedia.Image?.File ?? protoMedia.Video?.File, protoMedia.Provider);
            // The rotation counts as adopted exactly when the proto carried drawing properties.
            _nativeRotationInitialized = drawingProtoProps != null;
            Drawing.DataModified += Drawing_DataModified;

            Drawing.RefreshThumbnail += RefreshThumbnail;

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
        Drawing.UndoStack = undoStack;
    }

    #endregion

    protected void Drawing_DataModified()
    {
        OnVisualInvalidated();
        OnDataModified();
    }

    /// <summary>
    /// Reloads with transform only when a stored path exists, failing the load on the UI thread if
    /// the load throws.
    /// </summary>
    public virtual void RefreshThumbnail(bool userInitiated)
    {
        if (SourceFile.HasStoredPath)
        {
            Executor.ExecuteAsync(async () =>
            {
                try
                {
                    await OnLoadMetadata(!userInitiated, applyTransform: true);
                }
                catch (Exception)
                {
                    await UiDispatcher.InvokeAsync(FailMetadataLoad).ConfigureAwait(false);
                    throw;
                }
            });
        }
    }

    /// <summary>
    /// Returns at once when a thumbnail id exists. Otherwise the CompareExchange lets only the
    /// first caller start a load, and later callers share its task. The task completes even when
    /// the load throws, and the field is cleared first, so a later call can start afresh.
    /// </summary>
    public Task EnsureThumbnailLoaded()
    {
        if (Drawing.ThumbnailId.HasValue)
        {
            return Task.CompletedTask;
        }

        var requestCompletion = new TaskCompletionSource();
        var request = Interlocked.CompareExchange(ref _thumbnailRequest, requestCompletion.Task, null);
        if (request is not null)
        {
            return request;
        }

        Executor.ExecuteAsync(async () =>
        {
            try
            {
                await OnLoadMetadata(isDeserializing: false);
            }
            finally
            {
                Volatile.Write(ref _thumbnailRequest, null);
                requestCompletion.TrySetResult();
            }
        });

        return requestCompletion.Task;
    }

    /// <summary>
    /// Returns null when no thumbnail id exists after the load.
    /// </summary>
    public async Task<BitmapSource?> LoadFullSizeThumbnailAsync()
    {
        await EnsureThumbnailLoaded();

        return Drawing.ThumbnailId is { } id
            ? await MetadataLoader.GetRenderedThumbnailAsync(id, MediaThumbnailSize.FullPreviewSize)
            : null;
    }

    /// <summary>
    /// The handler is detached while drawing properties are copied, so the copy triggers no refresh
    /// per property. One user-initiated refresh follows, even when the media is not a VisualMedia.
    /// </summary>
    public override void TransposeProperties(MediaBase media)
    {
        if (media is VisualMedia cast)
        {
            Drawing.RefreshThumbnail -= RefreshThumbnail;
            Drawing.TransposeProperties(cast.Drawing);
            Drawing.RefreshThumbnail += RefreshThumbnail;
        }

        RefreshThumbnail(userInitiated: true);
    }

    /// <summary>
    /// TextFillDataModified is raised only when modifications are not suppressed, so it stays
    /// silent during ProtoDeserialize.
    /// </summary>
    protected override void OnDataModified()
    {
        base.OnDataModified();

        if (!SuppressDataModifications)
        {
            TextFillDataModified?.Invoke(this);
        }
    }

    public virtual RVProtoData.Media Serialize() => ProtoSerialize();

    public void Deserialize(RVProtoData.Media media)
    {
        ProtoDeserialize(media);
    }

    /// <summary>
    /// Skips the load while a result is being applied or once metadata has loaded. The
    /// CompareExchange lets only the first caller issue the load until the flag is reset.
    /// </summary>
    public override void UpdateValidity()
    {
        base.UpdateValidity();

        if (_applyingResult || MetadataLoaded)
        {
            return;
        }

        if (Interlocked.CompareExchange(ref _validityLoadIssued, 1, 0) != 0)
        {
            return;
        }

        LoadMetadata(false);
    }

    /// <summary>
    /// Two text fill media are equal when both are VisualMedia with the same Url and validity, and
    /// their drawings render the same.
    /// </summary>
    public bool Equals(ITextFillMedia? other)
    {
        return other is VisualMedia otherImgMedia
               && Url == otherImgMedia.Url
               && IsValid == otherImgMedia.IsValid
               && Drawing.RenderEquals(otherImgMedia.Drawing);
    }

    /// <summary>
    /// Registration happens only when HasRegistrableLocation; otherwise the call completes at once.
    /// </summary>
    public override Task AddToMediaServiceAsync(bool userInitiated)
    {
        return HasRegistrableLocation ? Helpers.AddToMediaServiceAsync(this, userInitiated) : Task.CompletedTask;
    }

    public override void AddToMediaService(bool userInitiated)
    {
        if (HasRegistrableLocation)
        {
            Helpers.AddToMediaService(this, userInitiated);
        }
    }

    /// <summary>
    /// Unlike the plain add, this also registers ProContent remote files that lack a registrable
    /// location.
    /// </summary>
    public override void AddToMediaServiceAndApplyTransform(bool userInitiated)
    {
        if (HasRegistrableLocation || File.RemoteProperties is ProContentFileProperties)
        {
            Helpers.AddToMediaService(this, userInitiated, true);
        }
    }

    public override Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true)
    {
        return Helpers.RemoveFromMediaServiceAsync(this, deleteAssets, userInitiated);
    }

    public override void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true)
    {
        Helpers.RemoveFromMediaService(this, deleteAssets, userInitiated);
    }

    public override Task WithdrawFromMediaServiceAsync(bool userInitiated = true) => Helpers.WithdrawAsync(this, userInitiated);

    public override void WithdrawFromMediaService(bool userInitiated = true) => Helpers.Withdraw(this, userInitiated);
}
