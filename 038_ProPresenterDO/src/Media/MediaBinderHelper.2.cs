using ProPresenter.DO.Media.Properties;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using ProPresenter.DO.Media.Properties.File;

namespace ProPresenter.DO.Media;

/// <summary>
/// Collects helper methods for binding <see cref="MediaBase" /> properties to <see cref="IMedia" /> and for accessing
/// certain sub-properties and handling changes in them.
/// </summary>
public static class MediaBinderHelper
{
    /// <summary>
    /// Called when audio properties have been created in the object model.
    /// </summary>
    /// <param name="audio">Audio properties to parse.</param>
    /// <param name="scheduler">UI scheduler used for propagation.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    /// <returns>Created audio properties entity.</returns>
    public static IAudioProperties HandleAudioPropertiesModelChange(this AudioProperties audio,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        var audioEntity = entityFactory.Create<IAudioProperties>();

        // The binder starts from the model object and pushes its values into the freshly created
        // entity, so the entity holds the model's state before anyone can observe it.
        var audioBinder = AudioProperties.CreateBinder(scheduler, entityFactory, audio, audioEntity);
        audioBinder.InitializeRightFromLeft();

        // Tying the binder to the entity's lifetime keeps the two-way sync alive exactly as long
        // as the entity; disposing the entity also tears down the binding.
        audioEntity.RegisterLinkedDisposable(audioBinder);

        return audioEntity;
    }

    /// <summary>
    /// Called when audio properties have been created in the collab tree.
    /// </summary>
    /// <param name="audio">Audio properties to parse.</param>
    /// <param name="audioEntity">Audio properties entity to handle updates for.</param>
    /// <param name="scheduler">UI scheduler used for propagation.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    public static void HandleAudioPropertiesCrdtChange(this AudioProperties audio,
        IAudioProperties audioEntity,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        // Here the entity already exists in the collab tree, so initialization runs the other way
        // and the model is filled from the entity's current values.
        var audioBinder = AudioProperties.CreateBinder(scheduler, entityFactory, audio, audioEntity);
        audioBinder.InitializeLeftFromRight();

        audioEntity.RegisterLinkedDisposable(audioBinder);
    }

    /// <summary>
    /// Called when transport properties have been created in the object model.
    /// </summary>
    /// <param name="transport">Transport properties to parse.</param>
    /// <param name="scheduler">UI scheduler used for propagation.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    /// <returns>Created transport properties entity.</returns>
    public static ITransportProperties HandleTransportPropertiesModelChange(this TransportProperties transport,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        var transportEntity = entityFactory.Create<ITransportProperties>();

        var transportBinder = TransportProperties.CreateBinder(transport, transportEntity);
        transportBinder.InitializeRightFromLeft();

        transportEntity.RegisterLinkedDisposable(transportBinder);

        return transportEntity;
    }

    /// <summary>
    /// Called when transport properties have been created in the collab tree.
    /// </summary>
    /// <param name="transport">Transport properties to parse.</param>
    /// <param name="transportEntity">Transport properties entity to handle updates for.</param>
    /// <param name="scheduelr">UI scheduler used for propagation.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    public static void HandleTransportPropertiesCrdtChange(this TransportProperties transport,
        ITransportProperties transportEntity,
        IUiScheduler scheduelr,
        IEntityFactory entityFactory)
    {
        // The scheduler and factory parameters are not passed on; the transport binder takes only
        // the model and the entity.
        var transportBinder = TransportProperties.CreateBinder(transport, transportEntity);
        transportBinder.InitializeLeftFromRight();

        transportEntity.RegisterLinkedDisposable(transportBinder);
    }

    /// <summary>
    /// Called when file source information has been created in the object model.
    /// </summary>
    /// <param name="file">File source information to parse.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    /// <param name="media">Media to bind source information to.</param>
    /// <param name="legacy">Legacy file properties object to update.</param>
    /// <returns>Created source info entity.</returns>
    public static ISourceInfo HandleFileSourceModelChange(this FileProperties file,
        IEntityFactory entityFactory,
        IMedia media,
        IFileProperties legacy)
    {
        var sourceEntity = entityFactory.Create<ISourceInfo>();

        // The same binder also updates the legacy file properties and the owning media, so all
        // three stay consistent with the source entity.
        var sourceBinder = FileProperties.CreateBinder(file, sourceEntity, legacy, media, entityFactory);
        sourceBinder.InitializeRightFromLeft();

        sourceEntity.RegisterLinkedDisposable(sourceBinder);

        return sourceEntity;
    }

    /// <summary>
    /// Called when file source information has been created in the collab tree.
    /// </summary>
    /// <param name="file">File source information to parse.</param>
    /// <param name="sourceEntity">Source information entity to handle updates for.</param>
    /// <param name="legacy">Legacy file properties object to update.</param>
    /// <param name="media">Media to bind source information to.</param>
    /// <param name="entityFactory">Factory object for creating entities.</param>
    public static void HandleFileSourceCrdtChange(this FileProperties file,
        ISourceInfo sourceEntity,
        IFileProperties legacy,
        IMedia media,
        IEntityFactory entityFactory)
    {
        var sourceBinder = FileProperties.CreateBinder(file, sourceEntity, legacy, media, entityFactory);
        // The entity is the source of truth here, so the model and legacy object take their values
        // from the collab tree rather than overwriting it.
        sourceBinder.InitializeLeftFromRight();

        sourceEntity.RegisterLinkedDisposable(sourceBinder);
    }

    /// <summary>
    /// Write a media provider info to a media object.
    /// </summary>
    /// <param name="media">Media object to write provider info to.</param>
    /// <param name="entityFactory">Entity factory used to create missing structures in the collab tree.</param>
    /// <param name="provider">Provider identifier.</param>
    /// <param name="itemId">Item reference identifier.</param>
    /// <param name="renditionId">(Optional) media rendition identifier.</param>
    /// <param name="parentId">(Optional) reference to the parent item.</param>
    /// <param name="contentVersion">Version specifier of the content. Should be the same for
    /// arbitrary containers of one item, i.e. an IMF package or archived media. If empty,
    /// assume the matching items to be the same.</param>
    public static void WriteProviderInfo(this IMedia media,
        IEntityFactory entityFactory,
        string provider,
        string itemId,
        string? renditionId = null,
        string? parentId = null,
        string? contentVersion = null)
    {
        // Provider info is cleared only when both provider and item ID are empty; if just one is
        // empty, the info is still written with that empty value.
        if (string.IsNullOrEmpty(provider) && string.IsNullOrEmpty(itemId))
        {
            media.Provider.Set(null);
            return;
        }

        var providerInfo = media.Provider.Value;
        // An existing provider entity is reused and updated in place, so a new one is created only
        // when the media has none yet.
        if (providerInfo is null)
        {
            providerInfo = entityFactory.Create<IProviderInfo>();
            media.Provider.Set(providerInfo);
        }

        providerInfo.Provider.Set(provider);
        providerInfo.ItemId.Set(itemId);
        // Unlike the parent ID and content version, the rendition ID is stored as given, so an
        // empty string stays empty instead of becoming null.
        providerInfo.RenditionId.Set(renditionId);
        // Empty parent IDs and content versions are normalized to null, so "not set" has a single
        // representation in the collab tree.
        providerInfo.ParentId.Set(string.IsNullOrEmpty(parentId) ? null : parentId);
        providerInfo.ContentVersion.Set(string.IsNullOrEmpty(contentVersion) ? null : contentVersion);
    }

    /// <summary>
    /// Create drawing properties entity from drawing model properties.
    /// </summary>
    /// <param name="drawing">Drawing properties model information.</param>
    /// <param name="scheduler"><see cref="IUiScheduler"/> used for bindings.</param>
    /// <param name="entityFactory">Factory object to use for creation.</param>
    /// <returns>Entity containing drawing properties information.</returns>
    public static IDrawingProperties HandleDrawingPropertiesModelChange(this ProPresenter.DO.Media.Properties.DrawingProperties drawing,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        var drawEntity = entityFactory.Create<IDrawingProperties>();

        var drawingBinder = drawing.CreateBinder(scheduler, entityFactory, drawEntity);
        drawingBinder.InitializeRightFromLeft();

        drawEntity.RegisterLinkedDisposable(drawingBinder);

        return drawEntity;
    }

    /// <summary>
    /// Update drawing properties from drawing entity properties.
    /// </summary>
    /// <param name="drawing">Drawing properties model information.</param>
    /// <param name="drawEntity">Drawing entity to update from.</param>
    /// <param name="scheduler"><see cref="IUiScheduler"/> used for bindings.</param>
    /// <param name="entityFactory">Factory object to use for entity creation.</param>
    public static void HandleDrawingPropertiesCrdtChange(this ProPresenter.DO.Media.Properties.DrawingProperties drawing,
        IDrawingProperties drawEntity,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        var drawingBinder = drawing.CreateBinder(scheduler, entityFactory, drawEntity);
        // Running the initialization through ApplyRemoteChange marks the values as coming from the
        // remote side, unlike the other collab-tree handlers, which initialize directly.
        drawing.ApplyRemoteChange(drawingBinder.InitializeLeftFromRight);

        drawEntity.RegisterLinkedDisposable(drawingBinder);
    }
}
