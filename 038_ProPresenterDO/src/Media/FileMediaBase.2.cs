using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;

namespace ProPresenter.DO.Media;

/// <summary>
/// Base class for file-based media (<see cref="MediaFile" />, <see cref="MediaColor" />).
/// </summary>
public abstract class FileMediaBase : MediaBase, IFileMedia, ITrackedMedia
{
    #region - - - - - Private Members - - - - -

    private RelativePath _sourceFile = RelativePath.Empty();
    private MediaMetadata _metadata;
    private bool _metadataLoaded;
    private string? _coreUrl;
    /// <summary>
    /// Starts pending, until a subclass clears it.
    /// </summary>
    private bool _isPending = true;
    private MediaAvailability _availability;
    private IDisposable? _mediaReferenceChangedSubscription;
    private readonly Lock _subscriptionLock = new();

    #endregion

    #region - - - - - Public Properties - - - - -

    public MediaMetadata Metadata
    {
        get => _metadata;
        protected set
        {
            _metadata = value;

            // Once a non-zero duration has been learned for this media, it stays.
            DurationLearned |= value.Duration > TimeSlice.Zero;

            OnPropertyChanged(nameof(Metadata));
        }
    }

    /// <summary>
    /// True once this media has been given a real duration.
    /// </summary>
    protected bool DurationLearned { get; private set; }

    /// <summary>
    /// True once metadata has been loaded.
    /// </summary>
    public bool MetadataLoaded
    {
        get => _metadataLoaded;
        protected set => SetValue(nameof(MetadataLoaded), ref _metadataLoaded, value);
    }

    /// <summary>
    /// True when the file is still being prepared for playback or a cleaned version of the file is not yet written and ready.
    /// </summary>
    public bool IsPending
    {
        get => _isPending;
        protected set => SetValue(nameof(IsPending), ref _isPending, value);
    }

    /// <summary>
    /// The file's source path relative to it's workspace
    /// </summary>
    public RelativePath SourceFile
    {
        get => _sourceFile;
        private set
        {
            // Detach from the old path first, so later edits to it no longer raise events here.
            _sourceFile.PropertyChanged -= SourceFile_PropertyChanged;

            // Overrides see the old path still in place.
            OnSourceFileChanged(_sourceFile, value);

            _sourceFile = value;
            // A new source drops the core-reported location, so Url falls back to the path until
            // the core reports again.
            _coreUrl = null;

            _sourceFile.PropertyChanged += SourceFile_PropertyChanged;

            OnPropertyChanged(nameof(SourceFile));
            OnPropertyChanged(nameof(Url));
        }
    }

    public override bool IsValid => Availability != MediaAvailability.Missing;

    /// <summary>
    /// With no core location, Url is the path's FullPath. After ApplyCoreLocation, Url is the
    /// core's string even if it is not workspace-rooted.
    /// </summary>
    public string Url => _coreUrl ?? SourceFile.FullPath;
    public FileProperties File { get; }
    protected IUiDispatcher UiDispatcher { get; }
    protected IMetadataLoader MetadataLoader { get; }
    protected IFlagService FlagService { get; }

    public bool IsRemoteMedia => File?.RemoteProperties is not null;

    /// <summary>
    /// True when this media has a path reference track notifications can match on. False while the reference is placeholder-only.
    /// </summary>
    protected bool HasRegistrableLocation => !string.IsNullOrEmpty(SourceFile.FullPath);

    public MediaAvailability Availability
    {
        get => _availability;
        // IsValid is raised too, because it is derived from Availability.
        protected set => SetValue(nameof(Availability), ref _availability, value, null, false, nameof(IsValid));
    }

    #endregion

    #region - - - - - Events - - - - -

    public event Action<FileMediaBase>? MetadataLoadSuccessful;
    public event Action<FileMediaBase>? MetadataLoadFailed;

    #endregion

    #region - - - - - Media Service - - - - -

    public abstract Task AddToMediaServiceAsync(bool userInitiated);

    public abstract void AddToMediaService(bool userInitiated);

    public abstract void AddToMediaServiceAndApplyTransform(bool userInitiated);

    public abstract Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true);

    public abstract void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true);

    public abstract Task WithdrawFromMediaServiceAsync(bool userInitiated = true);

    public abstract void WithdrawFromMediaService(bool userInitiated = true);

    #endregion

    protected FileMediaBase(RelativePath filename, IMetadataLoader metadataLoader, IFlagService flagService, IUiDispatcher uiDispatcher, FileProperties file,
                            Guid? overrideId = null)
    {
        // Assigned through the setter so the path's change handler is attached from the start.
        // This also runs OnSourceFileChanged.
        SourceFile = filename;
        MetadataLoader = metadataLoader;
        FlagService = flagService;
        UiDispatcher = uiDispatcher;
        File = file;

        if (overrideId is not null)
        {
            ID = overrideId.Value;
        }

        // Set directly, bypassing the setter, so no PropertyChanged is raised and DurationLearned
        // stays false.
        _metadata = MediaMetadata.Empty;

        // The subscription is keyed by ID, so it is made after any override ID has been applied.
        ConnectMediaNotifications();
    }

    protected override void OnIdChanged(Guid previous, Guid current)
    {
        base.OnIdChanged(previous, current);

        // The registration is keyed by identifier, so one held under the old ID would never be disposed by Disconnect on the new one.
        using Lock.Scope scope = _subscriptionLock.EnterScope();
        // Only media that were connected are re-subscribed. Disconnected media stay disconnected.
        if (_mediaReferenceChangedSubscription is null)
        {
            return;
        }

        // The field is cleared so the ??= in ConnectMediaNotifications subscribes under the new
        // ID. The old subscription is disposed only after the new one exists.
        IDisposable stale = _mediaReferenceChangedSubscription;
        _mediaReferenceChangedSubscription = null;
        ConnectMediaNotifications();
        stale.Dispose();
    }

    private void OnMediaReferenceChanged(IMetadataLoader.IIdentifiedResult data)
    {
        // Results for other identifiers, or without a UUID, are ignored.
        if (data is not IMetadataLoader.UuidIdentifiedResult message || message.Identifier != ID)
        {
            return;
        }

        switch (message.Result)
        {
            case IMetadataLoader.MediaReferenceStateResult:
            case IMetadataLoader.ThumbnailDecodedResult:
            case IMetadataLoader.PendingResult:
                OnWhenMediaReferenceChanged(message);
                break;

            // The failure hook runs before the general change hook.
            case IMetadataLoader.FailedResult:
                OnWhenMediaReferenceFailed();
                OnWhenMediaReferenceChanged(message);
                break;

            case IMetadataLoader.ImportedResult state:
                // Takes the core's final path without marking the file as changed. FinalUrl is
                // expected to be present for an imported result.
                UpdateSource(true, (RelativePath)state.FinalUrl!, false); // Use core given URL.
                break;
        }
    }

    /// <summary>
    /// Default: nothing. Sub-classes can override if they wish to alter their behaviour regarding media references.
    /// </summary>
    protected virtual void OnWhenMediaReferenceChanged(IMetadataLoader.UuidIdentifiedResult data)
    {
    }

    /// <summary>
    /// Default: nothing. Sub-classes can override if they wish to alter their behaviour regarding media references.
    /// </summary>
    protected virtual void OnWhenMediaReferenceFailed()
    {
    }

    protected void ApplyInProgressMediaReference()
    {
        // Only Missing is reset. Every other availability is left as it is.
        if (Availability == MediaAvailability.Missing)
        {
            Availability = MediaAvailability.Unset;
        }
    }

    protected override MediaBase CopyProperties(MediaBase newMedia)
    {
        if (newMedia is FileMediaBase file)
        {
            // Cloned so the copy does not share this media's mutable path.
            file.SourceFile = SourceFile.Clone();

            if (Metadata != null)
            {
                // Goes through the setter, so the copy's DurationLearned also picks up a non-zero
                // duration.
                file.Metadata = Metadata with { };
            }

            file.MetadataLoaded = MetadataLoaded;
            file.IsPending = IsPending;
        }

        return base.CopyProperties(newMedia);
    }

    /// <summary>
    /// Update the stored reference to the media behind this instance.
    /// </summary>
    /// <param name="userInitiated">True when this source request was user initiated.</param>
    /// <param name="filename">The workspace-relative path to set.</param>
    /// <param name="didFileChange">
    /// True if the media file has changed, false when the file has not changed but other information has been updated.
    /// </param>
    public virtual void UpdateSource(bool userInitiated, RelativePath filename, bool didFileChange = true)
    {
        // An equal path raises nothing and keeps any core-reported location.
        if (SourceFile.Equals(filename))
        {
            return;
        }

        SourceFile = filename;
    }

    /// <summary>
    /// Sets the provider info on the protobuf media based on the remote properties.
    /// </summary>
    protected void SetProviderFromRemoteProperties(Pro.SerializationInterop.RVProtoData.Media media)
    {
        if (File.RemoteProperties is ProContentFileProperties procontentRemoteProperties)
        {
            media.Provider = new ProviderInfo
            {
                Provider = "procontent",
                ItemId = procontentRemoteProperties.DownloadId
            };
        }
        else if (File.RemoteProperties is APlayFileProperties aplayRemoteProperties)
        {
            media.Provider = new ProviderInfo
            {
                Provider = "aplay",
                ItemId = aplayRemoteProperties.ItemId,
                RenditionId = aplayRemoteProperties.AssetId,
                ParentId = aplayRemoteProperties.ParentId,
                ContentVersion = aplayRemoteProperties.ContentVersion
            };
        }
    }

    /// <summary>
    /// Generates a request for getting metadata from this media.
    /// </summary>
    /// <param name="userInitiated">True when this metadata request was user initiated.</param>
    /// <returns>A meta-data request based on this media.</returns>
    public MediaMetadataRequest GenerateMetadataRequest(bool userInitiated)
    {
        return GenerateMetadataRequest(false, userInitiated);
    }

    /// <summary>
    /// Generates a request for getting metadata from this media.
    /// </summary>
    /// <param name="isImport">True when the metadata loading request is from an import.</param>
    /// <param name="userInitiated">True when this metadata request was user initiated.</param>
    /// <returns>A meta-data request based on this media.</returns>
    protected virtual MediaMetadataRequest GenerateMetadataRequest(bool isImport, bool userInitiated)
    {
        return new MediaMetadataRequest(
            documentId: ID,
            url: (string)SourceFile,
            timecodeOffset: TimeSlice.Zero,
            timecodeTypes: null,
            cropInsets: new CropInsets(),
            muted: false,
            alwaysLoop: false,
            rotation: NativeRotation.None,
            isImport: isImport,
            requiresMetadata: true,
            saveThumbnail: false,
            preferredAlphaChannelFormat: AlphaType.None,
            userInitiated: userInitiated,
            remoteContentId: (File.RemoteProperties as ProContentFileProperties)?.DownloadId);
    }

    /// <summary>
    /// Listen to PropertyChanged events on the SourceFile relative path.
    /// </summary>
    private void SourceFile_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        OnPropertyChanged(nameof(SourceFile));

        // Only a FullPath change alters Url. Other path properties raise SourceFile alone.
        if (e.PropertyName?.Equals(nameof(RelativePath.FullPath)) ?? false)
        {
            OnPropertyChanged(nameof(Url));
        }
    }

    /// <summary>
    /// Loads metadata for this media. Default: nothing.
    /// </summary>
    /// <param name="shouldResolve">True (default) to fetch metadata from the underlying core system.</param>
    protected virtual void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
    {
    }

    protected void UpdateData(Guid id, RelativePath filename)
    {
        ID = id;
        SourceFile = filename;
    }

    /// <summary>
    /// Stores the core-reported location so thumbnail and draw paths read it. The source path is only updated when the core
    /// reports a workspace-rooted URL.
    /// </summary>
    protected void ApplyCoreLocation(string? url)
    {
        // An empty or unchanged URL does nothing.
        if (string.IsNullOrEmpty(url) || string.Equals(_coreUrl, url, StringComparison.Ordinal))
        {
            return;
        }

        RelativePath? asPath = TryReadAsPath(url);
        // URLs that are not workspace-rooted change only Url, never SourceFile.
        if (asPath?.IsWorkspaceRooted ?? false)
        {
            UpdateSource(false, asPath, false);
        }

        // Must follow UpdateSource, whose SourceFile setter clears _coreUrl.
        _coreUrl = url;
        OnPropertyChanged(nameof(Url));
    }

    private static RelativePath? TryReadAsPath(string url)
    {
        try
        {
            return (RelativePath)url;
        }
        catch (Exception error) when (error is NotSupportedException or AggregateException)
        {
            Log.Error("Core reported a location that is not a usable path: {0} - {1}", url, error);
            return null;
        }
    }

    /// <summary>
    /// Gets an instance of the media metadata from the response.
    /// </summary>
    /// <param name="protoMedia">The protobuf media object.</param>
    /// <param name="supportsAlphaChannel">True if media supports an alpha channel.</param>
    /// <returns>A new instance of metadata.</returns>
    protected static MediaMetadata LoadMetadataFromProtoMedia(Pro.SerializationInterop.RVProtoData.Media protoMedia, bool supportsAlphaChannel)
    {
        return MediaMetadata.FromProtoMedia(protoMedia, supportsAlphaChannel);
    }

    protected void MetadataLoadSuccess()
    {
        MetadataLoadSuccessful?.Invoke(this);
    }

    protected void MetadataLoadFail()
    {
        MetadataLoadFailed?.Invoke(this);
    }

    protected virtual void OnSourceFileChanged(RelativePath oldValue, RelativePath newValue)
    {
    }

    /// <inheritdoc />
    public override void UpdateValidity()
    {
        base.UpdateValidity();

        OnPropertyChanged(nameof(IsRemoteMedia));
        OnPropertyChanged(nameof(Availability));
    }

    public void ConnectMediaNotifications()
    {
        using Lock.Scope scope = _subscriptionLock.EnterScope();
        // ??= keeps a single subscription, so repeated calls do nothing. The ID is captured when
        // the subscription is made, which is why OnIdChanged reconnects.
        _mediaReferenceChangedSubscription ??= MetadataLoader.WhenMediaReferenceChangedFor(ID)
                                                             .Subscribe(OnMediaReferenceChanged, error => Log.Error("Media reference notifications ended for {0}: {1}", ID, error));
    }

    public void DisconnectMediaNotifications()
    {
        using Lock.Scope scope = _subscriptionLock.EnterScope();
        // Does nothing when not connected. A later Connect subscribes again under the current ID.
        _mediaReferenceChangedSubscription?.Dispose();
        _mediaReferenceChangedSubscription = null;
    }
}
