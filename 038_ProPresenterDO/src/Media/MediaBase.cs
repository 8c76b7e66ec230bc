using System;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Utility;
using Pro.Entity;
using P = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Media;

/// <summary>
/// Base of every media item: its identity (reference id, asset id and identity schema version),
/// the undo stack its properties commit to, and the change events its owners listen to.
/// </summary>
public abstract class MediaBase : NotifyPropertyChangedBase
{
    private Guid _id = Guid.NewGuid();
    private UndoStack _undoStack;

    /// <summary>
    /// The reference id; a clone keeps the id of its source.
    /// </summary>
    public Guid ID
    {
        get => _id;
        protected set
        {
            var previous = _id;
            if (SetValue(nameof(ID), ref _id, value))
                OnIdChanged(previous, value);
        }
    }

    /// <summary>
    /// The id of the asset the media service registered for this media; null until it has one.
    /// </summary>
    public Guid? AssetId { get; private set; }

    /// <summary>
    /// The schema version of <see cref="ID"/> and <see cref="AssetId"/>; empty until they were set
    /// by the media service.
    /// </summary>
    public string IdentitySchemaVersion { get; private set; } = string.Empty;

    public abstract MediaType MediaType { get; }

    public virtual bool IsValid => true;

    /// <summary>
    /// Whether the media's source may be swapped for another one.
    /// </summary>
    public bool SupportsSwappingSource { get; set; } = true;

    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            UndoStackChanged(value);
        }
    }

    /// <summary>
    /// While true, <see cref="OnDataModified"/> raises nothing (set during deserialization).
    /// </summary>
    protected bool SuppressDataModifications { get; set; }

    /// <summary>
    /// Raised when the media's data changed.
    /// </summary>
    public event Action<MediaBase>? DataModified;

    /// <summary>
    /// Raised when the media has to be redrawn.
    /// </summary>
    public event Action? VisualInvalidated;

    /// <summary>
    /// Raised with the old and new default name of an action that shows this media.
    /// </summary>
    public event Action<string, string>? UpdateActionName;

    public abstract MediaBase Clone();

    protected internal abstract P ProtoSerialize();

    protected internal abstract void ProtoDeserialize(P protoMedia);

    /// <summary>
    /// Takes over the type-specific properties of <paramref name="media"/>.
    /// </summary>
    public virtual void TransposeProperties(MediaBase media)
    {
    }

    public virtual void UpdateValidity() => OnPropertyChanged(nameof(IsValid));

    /// <summary>
    /// Adopts the identity the media service decided for this media.
    /// </summary>
    public void ApplyAuthoritativeIdentity(Guid referenceId, Guid assetId, string identitySchemaVersion)
    {
        ID = referenceId;
        AssetId = assetId;
        IdentitySchemaVersion = identitySchemaVersion;
        OnDataModified();
    }

    /// <summary>
    /// Gives the media a new reference id, e.g. when another media already holds its id.
    /// </summary>
    public void AssignNewReferenceId()
    {
        ID = Guid.NewGuid();
        OnDataModified();
    }

    /// <summary>
    /// Writes the identity into the entity.
    /// </summary>
    public virtual void SerializeToEntity(IEntityFactory entityFactory, IMedia media) => SerializeIdentityToEntity(media);

    /// <summary>
    /// Reads the identity from the entity.
    /// </summary>
    public virtual void DeserializeEntity(IMedia media) => DeserializeIdentityFromEntity(media);

    /// <summary>
    /// Binds this media to <paramref name="right"/>: each data change writes the media into the
    /// entity, each change of the entity is read back.
    /// </summary>
    public virtual IReadOnlyObjectBinder<MediaBase, IEntity> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMedia right)
    {
        var binder = new ObjectBinder<MediaBase, IMedia>(this, right)
            .Bind(l => Observable.FromEvent<MediaBase>(h => l.DataModified += h, h => l.DataModified -= h),
                r => r.TypeProperties.WhenAnyValueChanges,
                (l, r) => l.SerializeToEntity(entityFactory, r),
                (r, l) => l.DeserializeEntity(r));
        BindStoredMetadata(binder);
        return binder;
    }

    protected virtual void BindStoredMetadata(ObjectBinder<MediaBase, IMedia> binder)
    {
    }

    protected void SerializeIdentityToEntity(IMedia media)
    {
        media.Uuid.Set(ID);
        media.AssetId.Set(AssetId);
        media.IdentitySchemaVersion.Set(IdentitySchemaVersion);
    }

    protected void DeserializeIdentityFromEntity(IMedia media)
    {
        ID = media.Uuid.Value;
        AssetId = media.AssetId.Value;
        IdentitySchemaVersion = media.IdentitySchemaVersion.Value ?? string.Empty;
    }

    protected P SerializeIdentity(P media)
    {
        media.Uuid = ID.ToUUID();
        return media;
    }

    protected void DeserializeIdentity(P media)
    {
        if (media.Uuid != null)
            ID = media.Uuid.ToGuid();
    }

    /// <summary>
    /// Copies the identity into <paramref name="newMedia"/>, so the copy shares this media's id.
    /// </summary>
    protected virtual MediaBase CopyProperties(MediaBase newMedia)
    {
        newMedia.ID = ID;
        newMedia.AssetId = AssetId;
        newMedia.IdentitySchemaVersion = IdentitySchemaVersion;
        newMedia.SupportsSwappingSource = SupportsSwappingSource;
        return newMedia;
    }

    protected virtual void OnIdChanged(Guid previous, Guid current)
    {
    }

    protected virtual void UndoStackChanged(UndoStack undoStack)
    {
    }

    protected virtual void OnDataModified()
    {
        if (!SuppressDataModifications)
            DataModified?.Invoke(this);
    }

    protected void OnVisualInvalidated() => VisualInvalidated?.Invoke();

    protected void OnUpdateActionName(string oldDefaultName, string newDefaultName) => UpdateActionName?.Invoke(oldDefaultName, newDefaultName);

    protected bool SetValue<T>(string propertyName, ref T field, T value, string[] notifyProperties)
        => SetValue(propertyName, ref field, value, relatedProperties: notifyProperties);
}
