/*
 * Builds merged entities that pair a shared entity with its device-local counterpart, and merged
 * collections that keep two entity lists matched. Each collection method gives MergedCollection a
 * sync direction, a merge constructor, a match predicate (equal Uuid, Id or TokenId) and two
 * builders that create a missing half carrying the other side's key through WithUuid; timers use
 * KeyedMergedCollection with a lazily created local record instead. Nested parts are built top
 * down: a workspace builds screen and input collections and a record settings property, record
 * settings build presets, presets build streams, and streams build destinations. Every new entity
 * comes from the injected IEntityFactory, and every merged collection, property and tree gets the
 * same scheduler.
 */
using System.Reactive.Linq;
using Pro.Common.ErrorReporting;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Properties;
using Pro.Loro;

namespace Pro.Entity.Merged.Factory;

/// <summary>
/// Builds the merged entities and collections on the merged classes of this generation: remote
/// and local collections are paired by UUID (<see cref="MergedCollection{TRemote, TLocal, TMerged}"/>),
/// timers keep their local record lazily (<see cref="KeyedMergedCollection{TRemote, TLocal, TMerged}"/>).
/// A counterpart created for a one-sided item carries the other side's UUID.
/// </summary>
public sealed class MergedEntityFactory : IMergedEntityFactory
{
    /// <summary>
    /// Creates every blank entity this factory needs; WithUuid, SetNew and the screen helpers stamp
    /// or attach it afterwards.
    /// </summary>
    private readonly IEntityFactory _entityFactory;
    /// <summary>
    /// Only handed on to each MergedPlaylistTree.
    /// </summary>
    private readonly IErrorReporter _errorReporter;
    /// <summary>
    /// Shared by every merged collection, property and tree built here.
    /// </summary>
    private readonly IEntityScheduler _scheduler;

    public MergedEntityFactory(IEntityFactory entityFactory, IErrorReporter errorReporter, IEntityScheduler scheduler)
    {
        _entityFactory = entityFactory;
        _errorReporter = errorReporter;
        _scheduler = scheduler;
    }

    #region Collections

    /// <summary>
    /// Remote timers are keyed by their Uuid and the local list is indexed by each local timer's
    /// Uuid. A remote timer becomes a merged one through MergeTimer, whose local record is created
    /// only on demand rather than added to the local list up front.
    /// </summary>
    public IMergedCollection<IMergedTimer> CreateTimerCollection(IComplexCollection<ITimer> remoteTimers, IComplexCollection<ILocalTimer> localTimers) =>
        new KeyedMergedCollection<ITimer, ILocalTimer, IMergedTimer>(
            remoteTimers,
            new ListLocalEntries<ILocalTimer>(localTimers, local => local.Uuid.Value),
            remote => remote.Uuid.Value,
            MergeTimer,
            _scheduler);

    /// <summary>
    /// Screens pair when their Uuid values are equal. The counterpart builders copy Uuid, Name and
    /// ScreenType, so a remote screen with no local match gets a local screen with the same id,
    /// name and type, and the other way round.
    /// </summary>
    public IMergedCollection<IMergedScreen> CreateScreenCollection(IComplexCollection<ICloudProPresenterScreen> remoteScreens, IComplexCollection<IProPresenterScreen> localScreens) =>
        new MergedCollection<ICloudProPresenterScreen, IProPresenterScreen, IMergedScreen>(
            remoteScreens, localScreens, SyncDirection.RemoteToLocal,
            (remote, local, direction) => new MergedScreen(remote, local, direction),
            (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            remote => LocalScreen(remote.Uuid.Value, remote.Name.Value, remote.ScreenType.Value),
            local => RemoteScreen(local.Uuid.Value, local.Name.Value, local.ScreenType.Value),
            _scheduler);

    /// <summary>
    /// Counterparts here copy only the Uuid, leaving every other field as the entity factory made
    /// it; the direction argument is dropped because MergedAudioInput takes none.
    /// </summary>
    public IMergedCollection<IMergedAudioInput> CreateAudioInputCollection(IComplexCollection<ICloudAudioInput> remoteAudioInputs, IComplexCollection<IAudioInput> localAudioInputs) =>
        new MergedCollection<ICloudAudioInput, IAudioInput, IMergedAudioInput>(
            remoteAudioInputs, localAudioInputs, SyncDirection.RemoteToLocal,
            (remote, local, _) => new MergedAudioInput(remote, local),
            (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            remote => WithUuid<IAudioInput>(remote.Uuid.Value, e => e.Uuid),
            local => WithUuid<ICloudAudioInput>(local.Uuid.Value, e => e.Uuid),
            _scheduler);

    /// <summary>
    /// Same pairing as audio inputs, but MergedVideoInput does receive the direction.
    /// </summary>
    public IMergedCollection<IMergedVideoInput> CreateVideoInputCollection(IComplexCollection<ICloudVideoInput> remoteVideoInputs, IComplexCollection<IVideoInput> localVideoInputs) =>
        new MergedCollection<ICloudVideoInput, IVideoInput, IMergedVideoInput>(
            remoteVideoInputs, localVideoInputs, SyncDirection.RemoteToLocal,
            (remote, local, direction) => new MergedVideoInput(remote, local, direction),
            (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            remote => WithUuid<IVideoInput>(remote.Uuid.Value, e => e.Uuid),
            local => WithUuid<ICloudVideoInput>(local.Uuid.Value, e => e.Uuid),
            _scheduler);

    /// <summary>
    /// Messages pair on Uuid, and a one-sided message gets a counterpart carrying only that Uuid.
    /// </summary>
    public IMergedCollection<IMergedMessage> CreateMessageCollection(IComplexCollection<IMessage> remoteMessages, IComplexCollection<ILocalMessage> localMessages) =>
        new MergedCollection<IMessage, ILocalMessage, IMergedMessage>(
            remoteMessages, localMessages, SyncDirection.RemoteToLocal,
            (remote, local, _) => new MergedMessage(remote, local),
            (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            remote => WithUuid<ILocalMessage>(remote.Uuid.Value, e => e.Uuid),
            local => WithUuid<IMessage>(local.Uuid.Value, e => e.Uuid),
            _scheduler);

    /// <summary>A message's tokens paired with its device values by token id.</summary>
    public IMergedCollection<IMergedMessageToken> CreateCollection(IComplexCollection<IMessage.Types.IToken> remoteTokens, IComplexCollection<IMessage.Types.ITokenValue> localTokenValues) =>
        new MergedCollection<IMessage.Types.IToken, IMessage.Types.ITokenValue, IMergedMessageToken>(
            remoteTokens, localTokenValues, SyncDirection.RemoteToLocal,
            (remote, local, _) => new MergedMessageToken(remote, local),
            (remote, local) => remote.Uuid.Value == local.TokenId.Value,
            remote => WithUuid<IMessage.Types.ITokenValue>(remote.Uuid.Value, e => e.TokenId),
            local => WithUuid<IMessage.Types.IToken>(local.TokenId.Value, e => e.Uuid),
            _scheduler);

    /// <summary>
    /// Devices pair on Id rather than Uuid, and WithUuid sets that Id on the counterpart. For
    /// example, a local device with Id X and no cloud match gets a new cloud device whose Id is X.
    /// </summary>
    public IMergedCollection<IMergedCommunicationDevice> CreateCollection(IComplexCollection<ICommunicationDeviceCloud> remoteDevices, IComplexCollection<ICommunicationDeviceLocal> localDevices) =>
        new MergedCollection<ICommunicationDeviceCloud, ICommunicationDeviceLocal, IMergedCommunicationDevice>(
            remoteDevices, localDevices, SyncDirection.RemoteToLocal,
            (remote, local, _) => new MergedCommunicationDevice(remote, local),
            (remote, local) => remote.Id.Value == local.Id.Value,
            remote => WithUuid<ICommunicationDeviceLocal>(remote.Id.Value, e => e.Id),
            local => WithUuid<ICommunicationDeviceCloud>(local.Id.Value, e => e.Id),
            _scheduler);

    /// <summary>
    /// Presets pair on Id. Each pair goes through MergePreset, so pairing a preset also builds its
    /// stream collection, and each stream its destination collection.
    /// </summary>
    private IMergedCollection<IMergedCapturePreset> CreatePresetCollection(IComplexCollection<IRecording.Types.IPreset> remotePresets, IComplexCollection<IRecording.Types.ILocalPreset> localPresets) =>
        new MergedCollection<IRecording.Types.IPreset, IRecording.Types.ILocalPreset, IMergedCapturePreset>(
            remotePresets, localPresets, SyncDirection.RemoteToLocal,
            (remote, local, _) => MergePreset(remote, local),
            (remote, local) => remote.Id.Value == local.Id.Value,
            remote => WithUuid<IRecording.Types.ILocalPreset>(remote.Id.Value, e => e.Id),
            local => WithUuid<IRecording.Types.IPreset>(local.Id.Value, e => e.Id),
            _scheduler);

    /// <summary>
    /// Returns the concrete MergedCollection type. Streams pair on Id and are merged through
    /// MergeStream.
    /// </summary>
    private MergedCollection<IRecording.Types.IStream, IRecording.Types.ILocalStream, IMergedCaptureStream> CreateStreamCollection(IComplexCollection<IRecording.Types.IStream> remoteStreams, IComplexCollection<IRecording.Types.ILocalStream> localStreams) =>
        new MergedCollection<IRecording.Types.IStream, IRecording.Types.ILocalStream, IMergedCaptureStream>(
            remoteStreams, localStreams, SyncDirection.RemoteToLocal,
            (remote, local, _) => MergeStream(remote, local),
            (remote, local) => remote.Id.Value == local.Id.Value,
            remote => WithUuid<IRecording.Types.ILocalStream>(remote.Id.Value, e => e.Id),
            local => WithUuid<IRecording.Types.IStream>(local.Id.Value, e => e.Id),
            _scheduler);

    /// <summary>A stream's destinations carry no id: the shared and device-local ones pair by position.</summary>
    private MergedCollection<IRecording.Types.IStream.Types.IDestination, IRecording.Types.ILocalStream.Types.ILocalDestination, IMergedCaptureDestination> CreateDestinationCollection(
        IComplexCollection<IRecording.Types.IStream.Types.IDestination> remoteDestinations, IComplexCollection<IRecording.Types.ILocalStream.Types.ILocalDestination> localDestinations) =>
        new(remoteDestinations, localDestinations, SyncDirection.RemoteToLocal,
            (remote, local, _) => new MergedCaptureDestination(remote, local, _entityFactory, _scheduler),
            (_, _) => true,
            _ => _entityFactory.Create<IRecording.Types.ILocalStream.Types.ILocalDestination>(),
            _ => _entityFactory.Create<IRecording.Types.IStream.Types.IDestination>(),
            _scheduler);

    /// <summary>
    /// Builds a destination collection over the two halves' Destinations lists. Used both when a
    /// stream collection pairs items and by Create&lt;T&gt;(Guid) for IMergedCaptureStream.
    /// </summary>
    private IMergedCaptureStream MergeStream(IRecording.Types.IStream remote, IRecording.Types.ILocalStream local) =>
        new MergedCaptureStream(remote, local, CreateDestinationCollection(remote.Destinations, local.Destinations));

    #endregion

    #region Entities

    /// <summary>
    /// Only the remote timer is created here, stamped with id; MergeTimer adds the lazy local
    /// record, so no local timer is stored yet.
    /// </summary>
    public IMergedTimer CreateMergedTimer(Guid id) => MergeTimer(WithUuid<ITimer>(id, e => e.Uuid));

    /// <summary>
    /// Both halves get the same id and screen type and an empty name, so a screen collection would
    /// pair them by Uuid.
    /// </summary>
    public IMergedScreen CreateMergedScreen(Guid id, IProPresenterScreen.Types.ScreenType screenType) =>
        new MergedScreen(RemoteScreen(id, string.Empty, screenType), LocalScreen(id, string.Empty, screenType), SyncDirection.RemoteToLocal);

    /// <summary>
    /// This builder and the next two stamp the same id on two new halves; nothing is added to any
    /// collection.
    /// </summary>
    public IMergedAudioInput CreateMergedAudioInput(Guid id) =>
        new MergedAudioInput(WithUuid<ICloudAudioInput>(id, e => e.Uuid), WithUuid<IAudioInput>(id, e => e.Uuid));

    public IMergedVideoInput CreateMergedVideoInput(Guid id) =>
        new MergedVideoInput(WithUuid<ICloudVideoInput>(id, e => e.Uuid), WithUuid<IVideoInput>(id, e => e.Uuid), SyncDirection.RemoteToLocal);

    public IMergedMessage CreateMergedMessage(Guid id) =>
        new MergedMessage(WithUuid<IMessage>(id, e => e.Uuid), WithUuid<ILocalMessage>(id, e => e.Uuid));

    /// <summary>
    /// The workspace's screens and inputs are merged collections, its record settings a merged
    /// property of both record settings documents; all of them are disposed with the workspace.
    /// A shared record settings document without its local half gets a new local one.
    /// </summary>
    public IMergedProPresenterWorkspace CreateMergedProPresenterWorkspace(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local)
    {
        // If the shared settings document is null, the merged value is null. If only the local one
        // is missing, SetNew creates a local settings document and stores it in
        // local.RecordSettings before CreateInstance merges the pair, so reading the property can
        // add a document to the local workspace. For example, shared document R with no local
        // document gives CreateInstance(R, L), with L now set in local.RecordSettings. The two
        // selectors cast the merged value to MergedRecordSettings to read its halves back.
        var recordSettings = new MergedObservableProperty<IRecording.Types.ISettingsLocalDocument, IRecording.Types.ISettingsDocument, IMergedRecordSettings>(
            remote.RecordSettings, local.RecordSettings, SyncDirection.RemoteToLocal,
            (remoteSettings, localSettings, _) => remoteSettings is null ? null! : CreateInstance(remoteSettings, localSettings ?? SetNew(local.RecordSettings)),
            merged => ((MergedRecordSettings)merged).Local,
            merged => ((MergedRecordSettings)merged).Remote,
            _scheduler);
        // Each collection pairs one shared workspace list with its local counterpart:
        // CloudOutputScreens with ProScreens, CloudVideoInputs with VideoInputs, and
        // CloudAudioInputs with AudioInputs.
        var workspace = new MergedProPresenterWorkspace(remote, local,
            CreateScreenCollection(remote.CloudOutputScreens, local.ProScreens),
            CreateVideoInputCollection(remote.CloudVideoInputs, local.VideoInputs),
            CreateAudioInputCollection(remote.CloudAudioInputs, local.AudioInputs),
            recordSettings);
        // The collections and the merged property are created here rather than by the workspace,
        // so they are linked to its lifetime here; a part added to the workspace needs the same
        // call to be disposed with it.
        workspace.RegisterLinkedDisposable(workspace.Screens);
        workspace.RegisterLinkedDisposable(workspace.VideoInputs);
        workspace.RegisterLinkedDisposable(workspace.AudioInputs);
        workspace.RegisterLinkedDisposable(recordSettings);
        return workspace;
    }

    /// <summary>
    /// Forwards to CreateMergedProPresenterWorkspace, so both entry points give the same wiring.
    /// </summary>
    public IMergedProPresenterWorkspace CreateInstance(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local) =>
        CreateMergedProPresenterWorkspace(remote, local);

    /// <summary>
    /// The presets are merged by id; the active preset is kept in the local document, both its
    /// shared and its local half.
    /// </summary>
    public IMergedRecordSettings CreateInstance(IRecording.Types.ISettingsDocument remote, IRecording.Types.ISettingsLocalDocument local)
    {
        // Pairs the shared and local preset lists by Id.
        var presets = CreatePresetCollection(remote.Presets, local.Presets);
        // Both sides come from the local document: ActivePreset is the shared half and
        // ActiveLocalPreset the local half. A null shared preset merges to null. A missing local
        // half is replaced by a new local preset with the shared preset's Id, which, unlike
        // SetNew, is not written back to ActiveLocalPreset here. Because MergePreset runs again,
        // the merged active preset is a different object from the matching item in presets and has
        // its own stream collection. The selectors turn a null merged value into null halves.
        var activePreset = new ComplexMergedObservableProperty<IRecording.Types.ILocalPreset, IRecording.Types.IPreset, IMergedCapturePreset>(
            local.ActivePreset, local.ActiveLocalPreset, SyncDirection.RemoteToLocal,
            (remotePreset, localPreset, _) => remotePreset is null ? null! : MergePreset(remotePreset, localPreset ?? WithUuid<IRecording.Types.ILocalPreset>(remotePreset.Id.Value, e => e.Id)),
            merged => merged?.Local!,
            merged => merged?.Remote!,
            _scheduler);
        // Presets and the active preset are linked to the settings' lifetime, just as the
        // workspace does with its parts.
        var settings = new MergedRecordSettings(remote, local, presets, activePreset);
        settings.RegisterLinkedDisposable(presets);
        settings.RegisterLinkedDisposable(activePreset);
        return settings;
    }

    /// <summary>
    /// Used by Create&lt;T&gt;(Guid) for IMergedCapturePreset; it pairs two new halves with the
    /// same Id and is not tied to any settings document.
    /// </summary>
    public IMergedCapturePreset CreateActivePreset(Guid id) =>
        MergePreset(WithUuid<IRecording.Types.IPreset>(id, e => e.Id), WithUuid<IRecording.Types.ILocalPreset>(id, e => e.Id));

    /// <summary>
    /// The playlist and live video trees are merged with the local node states of the same
    /// document.
    /// </summary>
    public IMergedPlaylistDocument CreateInstance(IPlaylistDocument remote, IPlaylistLocalDocument local) =>
        new MergedPlaylistDocument(remote, local,
            new MergedPlaylistTree(remote.Playlists, local.NodeStates, _entityFactory, _errorReporter, _scheduler),
            new MergedPlaylistTree(remote.LiveVideoPlaylistNodes, local.NodeStates, _entityFactory, _errorReporter, _scheduler));

    /// <summary>
    /// A stream destination case over a new remote destination, or a merged entity whose halves
    /// both carry <paramref name="id"/>.
    /// </summary>
    public T Create<T>() where T : class => typeof(T) switch
    {
        // Destination types are matched first and are built without an id. The merged destination
        // and its disk case get a new shared half and a new local half, while the Rtmp, Hls and
        // Resi cases wrap only a new shared destination of that kind. Any other type goes to
        // Create<T>(Guid) with a fresh Guid, which throws NotSupportedException for types it does
        // not list.
        var t when t == typeof(IMergedCaptureDestination) => (T)(object)new MergedCaptureDestination(
            _entityFactory.Create<IRecording.Types.IStream.Types.IDestination>(), _entityFactory.Create<IRecording.Types.ILocalStream.Types.ILocalDestination>(), _entityFactory, _scheduler),
        var t when t == typeof(IMergedCaptureDestination.MergedTypes.IDestination.IDisk) => (T)(object)MergedCaptureDestination.CreateDisk(
            _entityFactory.Create<IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk>(), _entityFactory.Create<IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk>(), _scheduler),
        var t when t == typeof(IMergedCaptureDestination.MergedTypes.IDestination.IRtmp) =>
            (T)(object)new IMergedCaptureDestination.MergedTypes.IDestination.Rtmp(_entityFactory.Create<IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp>()),
        var t when t == typeof(IMergedCaptureDestination.MergedTypes.IDestination.IHls) =>
            (T)(object)new IMergedCaptureDestination.MergedTypes.IDestination.Hls(_entityFactory.Create<IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls>()),
        var t when t == typeof(IMergedCaptureDestination.MergedTypes.IDestination.IResi) =>
            (T)(object)new IMergedCaptureDestination.MergedTypes.IDestination.Resi(_entityFactory.Create<IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi>()),
        _ => Create<T>(Guid.NewGuid()),
    };

    /// <summary>
    /// Arms compare typeof(T) for exact equality in order, so requesting a concrete class such as
    /// MergedTimer instead of IMergedTimer reaches the throwing arm. Screens are not listed because
    /// CreateMergedScreen needs a screen type besides the id.
    /// </summary>
    public T Create<T>(Guid id) where T : class => typeof(T) switch
    {
        var t when t == typeof(IMergedTimer) => (T)(object)CreateMergedTimer(id),
        var t when t == typeof(IMergedAudioInput) => (T)(object)CreateMergedAudioInput(id),
        var t when t == typeof(IMergedVideoInput) => (T)(object)CreateMergedVideoInput(id),
        var t when t == typeof(IMergedMessage) => (T)(object)CreateMergedMessage(id),
        var t when t == typeof(IMergedMessageToken) => (T)(object)MergeToken(id),
        var t when t == typeof(IMergedCapturePreset) => (T)(object)CreateActivePreset(id),
        var t when t == typeof(IMergedCaptureStream) => (T)(object)MergeStream(WithUuid<IRecording.Types.IStream>(id, e => e.Id), WithUuid<IRecording.Types.ILocalStream>(id, e => e.Id)),
        var t when t == typeof(IMergedCommunicationDevice) => (T)(object)new MergedCommunicationDevice(WithUuid<ICommunicationDeviceCloud>(id, e => e.Id), WithUuid<ICommunicationDeviceLocal>(id, e => e.Id)),
        _ => throw new NotSupportedException($"No merged {typeof(T).Name} is built."),
    };

    #endregion

    /// <summary>
    /// A timer's local record stays a default one, owned by the merged timer, until its
    /// configuration is edited; it is then stored with the local timers.
    /// </summary>
    private IMergedTimer MergeTimer(ITimer remote)
    {
        // The id is read once, so the lazy entry's key and the local timer it later creates both
        // carry the Uuid the remote had at merge time.
        var id = remote.Uuid.Value;
        // The first delegate creates the default local timer with the same Uuid. The second maps
        // that timer to a stream that emits Unit each time any value of its Configuration changes,
        // which is the signal for storing the record.
        return new MergedTimer(remote, new LazyLocalEntry<ILocalTimer>(id,
            () => WithUuid<ILocalTimer>(id, e => e.Uuid),
            local => local.Configuration.WhenAnyValueChanges.Select(_ => System.Reactive.Unit.Default)));
    }

    /// <summary>
    /// A new stream collection is built on every call, so two merged presets over the same halves
    /// never share streams.
    /// </summary>
    private IMergedCapturePreset MergePreset(IRecording.Types.IPreset remote, IRecording.Types.ILocalPreset local) =>
        new MergedCapturePreset(remote, local, CreateStreamCollection(remote.Streams, local.Streams));

    /// <summary>
    /// The new entity is set into the property before it is returned, so the caller's merged value
    /// and the stored document are the same object.
    /// </summary>
    private T SetNew<T>(Pro.Entity.Properties.IComplexObservableProperty<T> property) where T : class
    {
        var entity = _entityFactory.Create<T>();
        property.Set(entity);
        return entity;
    }

    /// <summary>
    /// The value half is keyed by TokenId rather than Uuid, matching the token collection's pairing
    /// rule.
    /// </summary>
    private IMergedMessageToken MergeToken(Guid id)
    {
        var token = WithUuid<IMessage.Types.IToken>(id, e => e.Uuid);
        var value = WithUuid<IMessage.Types.ITokenValue>(id, e => e.TokenId);
        return new MergedMessageToken(token, value);
    }

    /// <summary>
    /// Used for counterparts of one-sided local screens and by CreateMergedScreen; sets Uuid first,
    /// then Name and ScreenType.
    /// </summary>
    private ICloudProPresenterScreen RemoteScreen(Guid id, string name, IProPresenterScreen.Types.ScreenType screenType)
    {
        var screen = WithUuid<ICloudProPresenterScreen>(id, e => e.Uuid);
        screen.Name.Set(name);
        screen.ScreenType.Set(screenType);
        return screen;
    }

    /// <summary>
    /// Mirror of RemoteScreen for the local screen type.
    /// </summary>
    private IProPresenterScreen LocalScreen(Guid id, string name, IProPresenterScreen.Types.ScreenType screenType)
    {
        var screen = WithUuid<IProPresenterScreen>(id, e => e.Uuid);
        screen.Name.Set(name);
        screen.ScreenType.Set(screenType);
        return screen;
    }

    /// <summary>
    /// The selector picks which Guid field to stamp, so one helper covers Uuid, Id and TokenId
    /// keys. For example, WithUuid&lt;IMessage.Types.ITokenValue&gt;(x, e =&gt; e.TokenId) returns
    /// a new token value whose TokenId is x and whose other fields are as the entity factory made
    /// them.
    /// </summary>
    private T WithUuid<T>(Guid id, Func<T, Pro.Entity.Properties.IObservableProperty<Guid>> uuidOf) where T : class
    {
        var entity = _entityFactory.Create<T>();
        uuidOf(entity).Set(id);
        return entity;
    }
}
