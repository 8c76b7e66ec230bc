/*
 * Keeps media property models and their entity counterparts in step by rebuilding an ObjectBinder
 * for each kind of property: audio, transport, video, file source and drawing. Each kind has two
 * methods. The ModelChange method creates a fresh entity, fills it from the model and returns it.
 * The CrdtChange method takes an existing entity and copies its values into the model. In both,
 * the caller's SerialDisposable holds the live binding, so each call first disposes the previous
 * binding and then stores the new one. WriteProviderInfo is separate: it writes provider
 * identifiers straight onto an IMedia's provider entity.
 */
using System.Reactive.Disposables;
using ProPresenter.DO.Media.Properties;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using Pro.Entity.Properties;
using Pro.Search;

namespace ProPresenter.DO.Media;

public static class MediaBinderHelper
{
    /// <summary>
    /// Builds a new audio entity from the model's current values and returns it, leaving a binder
    /// between the two held in the given serial slot.
    /// </summary>
    public static IAudioProperties HandleAudioPropertiesModelChange(
        this AudioProperties audio,
        SerialDisposable binding,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        // Assigning null to a SerialDisposable disposes the binding it held, so the old binder is
        // torn down before the new one starts copying values.
        binding.Disposable = null;
        IAudioProperties audioEntity = entityFactory.Create<IAudioProperties>();
        ObjectBinder<AudioProperties, IAudioProperties> audioBinding = AudioProperties.CreateBinder(scheduler, entityFactory, audio, audioEntity);
        // The model is the left side and the entity the right, so the new entity takes its
        // starting values from the model.
        audioBinding.InitializeRightFromLeft();

        // The result of registering the binder with the entity becomes the slot's current
        // disposable, so the next call with the same slot disposes this binding first.
        binding.Disposable = audioEntity.RegisterLinkedDisposable(audioBinding);
        return audioEntity;
    }

    /// <summary>
    /// Rebinds an existing audio entity, received from elsewhere, to the model, copying the
    /// entity's values into the model rather than the other way round.
    /// </summary>
    public static void HandleAudioPropertiesCrdtChange(
        this AudioProperties audio,
        SerialDisposable binding,
        IAudioProperties audioEntity,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        ObjectBinder<AudioProperties, IAudioProperties> audioBinding = AudioProperties.CreateBinder(scheduler, entityFactory, audio, audioEntity);
        // Right to left: the entity's values overwrite the model, the opposite of the ModelChange
        // path.
        audioBinding.InitializeLeftFromRight();

        binding.Disposable = audioEntity.RegisterLinkedDisposable(audioBinding);
    }

    public static ITransportProperties HandleTransportPropertiesModelChange(
        this TransportProperties transport,
        SerialDisposable binding,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        ITransportProperties transportEntity = entityFactory.Create<ITransportProperties>();
        // Transport's CreateBinder takes only the model and the entity, so the scheduler and
        // factory are not passed to it.
        ObjectBinder<TransportProperties, ITransportProperties> transportBinding = TransportProperties.CreateBinder(transport, transportEntity);
        transportBinding.InitializeRightFromLeft();

        binding.Disposable = transportEntity.RegisterLinkedDisposable(transportBinding);
        return transportEntity;
    }

    /// <summary>
    /// Same rebinding as the audio CRDT path, but for transport properties, with the entity's
    /// values written into the model.
    /// </summary>
    public static void HandleTransportPropertiesCrdtChange(
        this TransportProperties transport,
        SerialDisposable binding,
        ITransportProperties transportEntity,
        IUiScheduler scheduelr,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        ObjectBinder<TransportProperties, ITransportProperties> transportBinding = TransportProperties.CreateBinder(transport, transportEntity);
        transportBinding.InitializeLeftFromRight();

        binding.Disposable = transportEntity.RegisterLinkedDisposable(transportBinding);
    }

    /// <summary>
    /// Video binding needs no scheduler; apart from that it follows the same create, fill from
    /// model, store in slot sequence.
    /// </summary>
    public static IVideoProperties HandleVideoPropertiesModelChange(
        this VideoProperties video,
        SerialDisposable binding,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        IVideoProperties videoEntity = entityFactory.Create<IVideoProperties>();
        ObjectBinder<VideoProperties, IVideoProperties> videoBinding = VideoProperties.CreateBinder(video, videoEntity);
        videoBinding.InitializeRightFromLeft();

        binding.Disposable = videoEntity.RegisterLinkedDisposable(videoBinding);
        return videoEntity;
    }

    /// <summary>
    /// Rebinds an existing video entity and pulls its values into the model.
    /// </summary>
    public static void HandleVideoPropertiesCrdtChange(
        this VideoProperties video,
        SerialDisposable binding,
        IVideoProperties videoEntity)
    {
        binding.Disposable = null;
        ObjectBinder<VideoProperties, IVideoProperties> videoBinding = VideoProperties.CreateBinder(video, videoEntity);
        videoBinding.InitializeLeftFromRight();

        binding.Disposable = videoEntity.RegisterLinkedDisposable(videoBinding);
    }

    /// <summary>
    /// The source entity is an ISourceInfo, not an IFileProperties; the legacy file properties, the
    /// owning media and the factory all go to the binder as extra inputs.
    /// </summary>
    public static ISourceInfo HandleFileSourceModelChange(
        this FileProperties file,
        SerialDisposable binding,
        IEntityFactory entityFactory,
        IMedia media,
        IFileProperties legacy)
    {
        binding.Disposable = null;
        ISourceInfo sourceInfo = entityFactory.Create<ISourceInfo>();
        ObjectBinder<FileProperties, ISourceInfo> fileBinding = FileProperties.CreateBinder(file, sourceInfo, legacy, media, entityFactory);
        fileBinding.InitializeRightFromLeft();

        binding.Disposable = sourceInfo.RegisterLinkedDisposable(fileBinding);
        return sourceInfo;
    }

    /// <summary>
    /// The parameter order differs from the ModelChange counterpart (legacy and media are swapped),
    /// though both pass them to CreateBinder in the same order.
    /// </summary>
    public static void HandleFileSourceCrdtChange(
        this FileProperties file,
        SerialDisposable binding,
        ISourceInfo sourceEntity,
        IFileProperties legacy,
        IMedia media,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        ObjectBinder<FileProperties, ISourceInfo> fileBinding = FileProperties.CreateBinder(file, sourceEntity, legacy, media, entityFactory);
        fileBinding.InitializeLeftFromRight();

        binding.Disposable = sourceEntity.RegisterLinkedDisposable(fileBinding);
    }

    /// <summary>
    /// Writes provider identity onto the media, reusing its current IProviderInfo when there is one
    /// so that existing bindings to that entity see the changes.
    /// </summary>
    public static void WriteProviderInfo(
        this IMedia media,
        IEntityFactory entityFactory,
        string provider,
        string itemId,
        string? renditionId = null,
        string? parentId = null,
        string? contentVersion = null)
    {
        // Only when both provider and itemId are null or empty is the provider cleared; with
        // provider "" and itemId "x" execution goes on and stores "" as the provider.
        if (string.IsNullOrEmpty(provider) &&
            string.IsNullOrEmpty(itemId))
        {
            media.Provider.Set(null);
            return;
        }

        IProviderInfo? existingProviderInfo = media.Provider.Value;

        IProviderInfo providerInfo = existingProviderInfo
            ?? entityFactory.Create<IProviderInfo>();

        providerInfo.Provider.Set(provider);
        providerInfo.ItemId.Set(itemId);
        // RenditionId is stored as given, so an empty string stays empty, whereas ParentId and
        // ContentVersion below turn an empty string into null.
        providerInfo.RenditionId.Set(renditionId);
        providerInfo.ParentId.Set(string.IsNullOrEmpty(parentId) ? null : parentId);
        providerInfo.ContentVersion.Set(string.IsNullOrEmpty(contentVersion) ? null : contentVersion);

        // An existing entity was edited in place above, so only a newly created one has to be
        // attached to the media.
        if (existingProviderInfo is null)
        {
            media.Provider.Set(providerInfo);
        }
    }

    /// <summary>
    /// The drawing binder is created from the model instance, and the model, the scheduler and the
    /// factory all go to it.
    /// </summary>
    public static IDrawingProperties HandleDrawingPropertiesModelChange(
        this DrawingProperties drawing,
        SerialDisposable binding,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        IDrawingProperties drawEntity = entityFactory.Create<IDrawingProperties>();

        ObjectBinder<DrawingProperties, IDrawingProperties> drawBinding = drawing.CreateBinder(scheduler, entityFactory, drawEntity);
        drawBinding.InitializeRightFromLeft();

        binding.Disposable = drawEntity.RegisterLinkedDisposable(drawBinding);
        return drawEntity;
    }

    public static void HandleDrawingPropertiesCrdtChange(
        this DrawingProperties drawing,
        SerialDisposable binding,
        IDrawingProperties drawEntity,
        IUiScheduler scheduler,
        IEntityFactory entityFactory)
    {
        binding.Disposable = null;
        ObjectBinder<DrawingProperties, IDrawingProperties> drawBinding = drawing.CreateBinder(scheduler, entityFactory, drawEntity);
        // Unlike the other CRDT paths, the right-to-left copy is not run directly; it is handed as
        // a delegate to the drawing model's ApplyRemoteChange.
        drawing.ApplyRemoteChange(drawBinding.InitializeLeftFromRight);

        binding.Disposable = drawEntity.RegisterLinkedDisposable(drawBinding);
    }
}
