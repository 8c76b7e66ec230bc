using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using Pro.DO.Storage;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Common.ObjectBinding;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;
using static ProPresenter.DO.Media.IMetadataLoader;
using System.Reactive.Subjects;



namespace ProPresenter.DO.Media;

/// <summary>
/// Abstract class to define image and video attributes
/// </summary>
public abstract class FileMediaBase : MediaBase, IFileMedia, ITrackedMedia
{
    /// <summary>
    /// Once set, this stays true, even if later metadata carries a zero duration.
    /// </summary>
    protected bool DurationLearned { get; private set; }

    /// <summary>
    /// Raised when the metadata for the file has loaded
    /// </summary>
    public event Action<FileMediaBase>? MetadataLoadSuccessful;

    /// <summary>
    /// Metadata unable to load for a filename
    /// </summary>
    public event Action<FileMediaBase>? MetadataLoadFailed;

    private RelativePath _sourceFile = RelativePath.Empty();

    public RelativePath SourceFile
    {
        get => _sourceFile;
        private set
        {
            var oldSourceFile = _sourceFile;

            // _sourceFile starts as RelativePath.Empty(), not null, so this detach is valid on the
            // first assignment.
            oldSourceFile.PropertyChanged -= SourceFile_PropertyChanged;

            _sourceFile = value;
            // Any source change drops the Core-reported location; Url falls back to FullPath until
            // ApplyCoreLocation runs again.
            _coreUrl = null;   // a plugin retargeted to a fresh local file resumes FullPath until Core tells us otherwise
            value.PropertyChanged += SourceFile_PropertyChanged;

            OnSourceFileChanged(oldSourceFile, value);
            OnPropertyChanged(nameof(SourceFile));
            OnPropertyChanged(nameof(Url));
        }
    }

    public override bool IsValid => !MediaAvailabilityStates.IsUnusable(Availability);

    /// <summary>
    /// Where this media's file lives: the location Core reported (see <see cref="ApplyCoreLocation"/>),
    /// or otherwise <c>SourceFile.FullPath</c>.
    /// </summary>
    public string Url => _coreUrl ?? SourceFile.FullPath;

    /// <summary>
    /// The location Core reported for this media; null until Core has said where it is.
    /// </summary>
    private string? _coreUrl;

    /// <summary>
    /// The media file's type-specific properties.
    /// </summary>
    public FileProperties? File { get; }

    protected IUiDispatcher UiDispatcher { get; }
    protected IMetadataLoader MetadataLoader { get; }
    protected IFlagService FlagService { get; }

    /// <summary>
    /// True when the type-specific <see cref="File"/> properties carry remote properties.
    /// </summary>
    public bool IsRemoteMedia => File?.RemoteProperties is not null;

    /// <summary>
    /// False for an empty FullPath.
    /// </summary>
    protected bool HasRegistrableLocation => !string.IsNullOrEmpty(SourceFile.FullPath);

    private MediaAvailability _availability;

    public MediaAvailability Availability
    {
        get => _availability;
        protected set => SetValue(nameof(Availability), ref _availability, value, notifyProperties: new[]
        {
            nameof(IsValid),
            nameof(DisplayAvailability)
        });
    }

    /// <summary>
    /// The availability as it is shown to the user.
    /// </summary>
    public MediaAvailability DisplayAvailability => MediaAvailabilityStates.ForDisplay(Availability);

    private bool _metadataLoaded = false;
    public bool MetadataLoaded
    {
        get => _metadataLoaded;
        protected set => SetValue(nameof(MetadataLoaded), ref _metadataLoaded, value);
    }

    /// <summary>
    /// Starts true.
    /// </summary>
    private bool _isPending = true;

    public bool IsPending
    {
        get => _isPending;
        protected set => SetValue(nameof(IsPending), ref _isPending, value);
    }

    public abstract ITrackedMediaHelpers Helpers { get; }

    public abstract Task AddToMediaServiceAsync(bool userInitiated);

    public abstract void AddToMediaService(bool userInitiated);

    public abstract void AddToMediaServiceAndApplyTransform(bool userInitiated);

    public abstract Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true);

    public abstract void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true);

    public abstract Task WithdrawFromMediaServiceAsync(bool userInitiated = true);

    public abstract void WithdrawFromMediaService(bool userInitiated = true);

    private MediaMetadata _metadata;

    public MediaMetadata Metadata
    {
        get => _metadata;
        protected set
        {
            _metadata = value;
            // Only a duration above zero counts. For example, a file that first reports zero and
            // later a positive duration becomes learned on the later set.
            DurationLearned = DurationLearned || value.Duration > TimeSlice.Zero;
            OnPropertyChanged(nameof(Metadata));
        }
    }

    protected virtual string? Manufacture => null;

    protected override void BindStoredMetadata(ObjectBinder<MediaBase, IMedia> binder)
    {
        // Only the model-to-document direction does work: each Metadata change is written into the
        // stored IMedia. The reverse callback is empty.
        binder.Bind<System.ComponentModel.PropertyChangedEventArgs, System.Reactive.Unit>(
            l => l.WhenPropertyChanges(nameof(Metadata)),
            null,
            (l, r) => ((FileMediaBase)l).StoreMetadata(r),
            (_, _) => { },
            null,
            null,
            "",
            false);
    }

    private void StoreMetadata(IMedia media)
    {
        // Nothing is written while metadata is still Empty, so stored values are not overwritten
        // before loading finishes.
        if (Metadata == MediaMetadata.Empty)
        {
            return;
        }

        var protoMetadata = Metadata.ToProtoMetadata(Manufacture);
        var storedMetadata = media.Metadata.Value;

        // A null stored value is treated as an empty string. An unset field therefore is not
        // rewritten with an empty proto string, and each field is set only when it differs.
        if ((storedMetadata.ManufactureName.Value ?? string.Empty) != protoMetadata.ManufactureName)
        {
            storedMetadata.ManufactureName.Set(protoMetadata.ManufactureName);
        }

        if ((storedMetadata.Artist.Value ?? string.Empty) != protoMetadata.Artist)
        {
            storedMetadata.Artist.Set(protoMetadata.Artist);
        }

        if ((storedMetadata.Format.Value ?? string.Empty) != protoMetadata.Format)
        {
            storedMetadata.Format.Set(protoMetadata.Format);
        }
    }

    public MediaMetadataRequest GenerateMetadataRequest(bool userInitiated) => GenerateMetadataRequest(false, userInitiated);

    protected virtual MediaMetadataRequest GenerateMetadataRequest(bool isImport, bool userInitiated)
    {
        return new MediaMetadataRequest(
            ID, 
            (string)SourceFile, 
            TimeSlice.Zero, 
            null, 
            new CropInsets(), 
            false, 
            false, 
            NativeRotation.RotateStandard, 
            isImport, 
            true, 
            false, 
            AlphaType.Unknown, 
            null, 
            userInitiated, 
            (File?.RemoteProperties as ProContentFileProperties)?.DownloadId,
            null);
    }

    protected FileMediaBase(RelativePath filename, IMetadataLoader metadataLoader, IFlagService flagService, IUiDispatcher uiDispatcher,
        FileProperties file, Guid? overrideId = null) : base()
    {
        SourceFile = filename;
        MetadataLoader = metadataLoader;
        FlagService = flagService;
        UiDispatcher = uiDispatcher;
        File = file;
        // ID is assigned before ConnectMediaNotifications below. OnIdChanged therefore finds no
        // subscription and returns early, and the one subscription uses the final ID.
        if (overrideId is { } id)
        {
            ID = id;
        }

        _metadata = MediaMetadata.Empty;

        ConnectMediaNotifications();
    }

    protected override void OnIdChanged(Guid previous, Guid current)
    {
        base.OnIdChanged(previous, current);

        using var _ = _subscriptionLock.EnterScope();
        // Also null after DisconnectMediaNotifications, so an ID change after disconnecting does
        // not reconnect.
        if (_mediaReferenceChangedSubscription is null)
        {
            // this was called after dispose occurred, we no longer need to do anything.
            return;
        }

        var oldSubscription = _mediaReferenceChangedSubscription;
        // Must be cleared first: ConnectMediaNotifications returns without subscribing while a
        // subscription is still held.
        _mediaReferenceChangedSubscription = null;
        
        //Connect to update this media after our IDs changed.
        ConnectMediaNotifications();
        
        // The old subscription, keyed by the previous ID, is disposed only after the new one
        // exists.
        oldSubscription.Dispose();
    }

    /// <summary>
    /// Handles a media reference change reported for this media.
    /// </summary>
    private void OnMediaReferenceChanged(IIdentifiedResult data)
    {
        // Results for any other identifier are dropped. This includes ones still delivered by a
        // subscription from before an ID change.
        if (data is not UuidIdentifiedResult uuidIdentifiedResult || uuidIdentifiedResult.Identifier != ID)
        {
            return;
        }

        switch (uuidIdentifiedResult.Result)
        {
            case MediaReferenceStateResult:
            case ThumbnailDecodedResult:
            case PendingResult:
            {
                OnWhenMediaReferenceChanged(uuidIdentifiedResult);
                break;
            }
            case FailedResult:
            {
                // The failure hook runs before the general change hook receives the same result.
                OnWhenMediaReferenceFailed();
                OnWhenMediaReferenceChanged(uuidIdentifiedResult);
                break;
            }
            // The reference is local; Core reports the saved path.
            case ImportedResult importedResult:
            {
                // The imported path is adopted with didFileChange false. Result types not listed
                // here are ignored.
                UpdateSource(true, (RelativePath)importedResult.FinalUrl, false);
                break;
            }
        }
    }

    /// <summary>
    /// Whenever the media reference changes for our unique media item.
    /// </summary>
    /// <param name="data">Reference result received from Core.</param>
    protected virtual void OnWhenMediaReferenceChanged(UuidIdentifiedResult data)
    {
    }

    protected virtual void OnWhenMediaReferenceFailed()
    {
    }

    /// <summary>
    /// Resets an unusable availability while the reference is in progress.
    /// </summary>
    protected void ApplyInProgressMediaReference()
    {
        // Usable states are kept; only unusable ones return to Unset.
        if (MediaAvailabilityStates.IsUnusable(Availability))
        {
            Availability = MediaAvailability.Unset;
        }
    }

    /// <summary>
    /// Called when the core is cloning us, usually for fixes/reanalysis.
    /// </summary>
    /// <param name="newMedia">New media instance that shares our GUID</param>
    protected override MediaBase CopyProperties(MediaBase newMedia)
    {
        if (newMedia is FileMediaBase newImageMedia)
        {
            // A clone rather than the same object: the SourceFile setter hooks PropertyChanged on
            // the instance it is given.
            newImageMedia.SourceFile = SourceFile.Clone();

            if (Metadata != null)
            {
                newImageMedia.Metadata = Metadata with {};
            }

            // Load and pending state carry over, so the copy does not start as pending with no
            // metadata.
            newImageMedia.MetadataLoaded = MetadataLoaded;
            newImageMedia.IsPending = IsPending;
        }
        return base.CopyProperties(newMedia);
    }

    /// <summary>
    /// Update our source filename
    /// </summary>
    /// <param name="filename"></param>
    public void UpdateSource(bool userInitiated, RelativePath filename, bool didFileChange = true)
    {
        // An equal path changes nothing, and OnSourceUpdated is not called.
        if (SourceFile.Equals(filename))
            return;

        var originalFile = SourceFile;
        SourceFile = filename;

        OnSourceUpdated(originalFile, userInitiated, didFileChange);
    }

    protected virtual void OnSourceUpdated(RelativePath originalFile, bool userInitiated, bool didFileChange)
    {
        //we have overriden our source for file/url, update anything else accordingly.
    }

    protected void SetProviderFromRemoteProperties(Pro.SerializationInterop.RVProtoData.Media media)
    {
        switch (File!.RemoteProperties)
        {
            case ProContentFileProperties pc:
            {
                media.Provider = new ProviderInfo()
                {
                    Provider = "procontent",
                    ItemId = pc.DownloadId
                };

                break;
            }

            case APlayFileProperties aplay:
            {
                media.Provider = new ProviderInfo()
                {
                    Provider = "aplay",
                    ItemId = aplay.ItemId,
                    RenditionId = aplay.AssetId,
                    ParentId = aplay.ParentId,
                    ContentVersion = aplay.ContentVersion,
                };
                break;
            }
        }
    }

    private void SourceFile_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        OnPropertyChanged(nameof(SourceFile));

        // Url depends on FullPath only while no Core location is set.
        if (e.PropertyName?.Equals(nameof(SourceFile.FullPath)) == true)
        {
            OnPropertyChanged(nameof(Url));
        }
    }

    /// <summary>
    /// Tell us to figure out what our metadata is
    /// </summary>
    /// <param name="isDeserializing"></param>
    /// <param name="shouldResolve">Whether absolute paths should be resolved</param>
    protected virtual void LoadMetadata(bool isDeserializing, bool shouldResolve = true)
    {
    }

    internal void LoadMetadataForCurrentSource() => LoadMetadata(false);

    protected void UpdateData(Guid id, RelativePath filename)
    {
        ID = id;
        SourceFile = filename;
    }

    /// <summary>
    /// Adopt where Core says this file lives, and let the tile show it.
    /// </summary>
    protected void ApplyCoreLocation(string url)
    {
        // An empty url is ignored and the previous location kept. An identical url (ordinal
        // compare) raises no notification.
        if (string.IsNullOrEmpty(url) || string.Equals(_coreUrl, url, StringComparison.Ordinal))
        {
            return;
        }

        // Follow it as the local source only when Core names a workspace-rooted path.
        var path = TryReadAsPath(url);
        if (path is not null && path.IsWorkspaceRooted)
        {
            // UpdateSource goes through the SourceFile setter, which clears _coreUrl. It must run
            // before the assignment below, or the new location would be wiped.
            UpdateSource(false, path, false);
        }

        // Recorded BEFORE notifying, so the binding below reads the new value and not the one it is replacing.
        _coreUrl = url;
        OnPropertyChanged(nameof(Url));
    }

    private static RelativePath? TryReadAsPath(string url)
    {
        try
        {
            // Only NotSupportedException and AggregateException from this conversion are caught;
            // any other exception propagates. Even a url that is not a path is still recorded as
            // Url.
            return (RelativePath)url;
        }
        catch (Exception ex) when (ex is NotSupportedException || ex is AggregateException)
        {
            Log.Error("Core reported a location that is not a usable path: {0} - {1}", url, ex);
            return null;
        }
    }

    protected static MediaMetadata LoadMetadataFromProtoMedia(Pro.SerializationInterop.RVProtoData.Media protoMedia, bool supportsAlphaChannel) =>
        MediaMetadata.FromProtoMedia(protoMedia, supportsAlphaChannel);

    protected void MetadataLoadSuccess() => MetadataLoadSuccessful?.Invoke(this);

    protected void MetadataLoadFail() => MetadataLoadFailed?.Invoke(this);

    protected virtual void OnSourceFileChanged(RelativePath? oldValue, RelativePath newValue) { }

    public override void UpdateValidity()
    {
        base.UpdateValidity();
        OnPropertyChanged(nameof(IsRemoteMedia));
        OnPropertyChanged(nameof(Availability));
    }

    private readonly Lock _subscriptionLock = new Lock();
    private IDisposable? _mediaReferenceChangedSubscription = null;    // Keeps track of our media ref notifications subscription.
    
    /// <summary>
    /// Connect media reference change notifications so we can update our tile/state appropriately with remote urls
    /// downloaded in the background, etc.
    /// </summary>
    public void ConnectMediaNotifications()
    {
        using var _ = _subscriptionLock.EnterScope();
        if (_mediaReferenceChangedSubscription is not null)
        {
            //already connected
            return;
        }

        // The stream is filtered by the current ID, so OnIdChanged must resubscribe when the ID
        // changes. An error only logs and ends notifications for this media.
        _mediaReferenceChangedSubscription = MetadataLoader.WhenMediaReferenceChangedFor(ID)
            .Subscribe(OnMediaReferenceChanged, error =>
            {
                Log.Error("Media reference notifications ended for {0}: {1}", ID, error);
            });
    }

    /// <summary>
    /// Disconnects media reference change notifications.
    /// </summary>
    public void DisconnectMediaNotifications()
    {
        using var _ = _subscriptionLock.EnterScope();
        _mediaReferenceChangedSubscription?.Dispose();
        _mediaReferenceChangedSubscription = null;
    }
    
    public static void RemoveFromMediaService(IEnumerable<FileMediaBase> media, bool deleteAssets, bool userInitiated = true)
    {
        // Media sharing one Helpers instance go to it in a single call.
        var subsets = media.GroupBy(x => x.Helpers);
        foreach (var helper in subsets)
        {
            helper.Key.RemoveFromMediaService(helper.ToArray(), deleteAssets, userInitiated);
        }
    }
}
