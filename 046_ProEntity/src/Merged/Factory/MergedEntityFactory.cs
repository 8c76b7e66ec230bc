/*
 * Builds merged entities that pair a remote object with its local counterpart, either singly from
 * a Guid or as a MergedCollection over two source collections. For each kind, the collection
 * method supplies lambdas that wrap a pair, match halves by equal Uuid, and create a missing half
 * carrying its partner's identity. Each kind also has an InitializeSync overload that wires the
 * pair's reactive links. These links copy editable text both ways and report later identity
 * changes through IErrorReporter. Every subscription is registered on the entity whose property it
 * observes.
 */
namespace Pro.Entity.Merged.Factory;


using System;
using System.Reactive.Linq;
using Common.ErrorReporting;
using Collections;
using Extensions;
using Entities;

/// <summary>
/// Each Create...Collection pairs two source collections; each CreateMerged... builds a new pair
/// that shares one Guid and already has its sync wired.
/// </summary>
public interface IMergedEntityFactory
{
    IMergedCollection<IMergedAudioInput> CreateAudioInputCollection( Entity.Collections.IComplexCollection<ICloudAudioInput> remoteAudioInputs, Entity.Collections.IComplexCollection<IAudioInput> localAudioInputs  );
    IMergedAudioInput CreateMergedAudioInput(Guid id);
    IMergedCollection<IMergedMessage> CreateMessageCollection( Entity.Collections.IComplexCollection<IMessage> remoteMessages, Entity.Collections.IComplexCollection<ILocalMessage> localMessages  );
    IMergedMessage CreateMergedMessage(Guid id);
    IMergedCollection<IMergedScreen> CreateScreenCollection( Entity.Collections.IComplexCollection<ICloudProPresenterScreen> remoteScreens, Entity.Collections.IComplexCollection<IProPresenterScreen> localScreens  );
    /// <summary>
    /// Screens also take a ScreenType, because both halves must hold it before the ScreenType
    /// change watchers are subscribed.
    /// </summary>
    IMergedScreen CreateMergedScreen( Guid id, IProPresenterScreen.Types.ScreenType screenType );
    IMergedCollection<IMergedTimer> CreateTimerCollection( Entity.Collections.IComplexCollection<ITimer> remoteTimers, Entity.Collections.IComplexCollection<ILocalTimer> localTimers  );
    IMergedTimer CreateMergedTimer(Guid id);
    IMergedCollection<IMergedVideoInput> CreateVideoInputCollection( Entity.Collections.IComplexCollection<ICloudVideoInput> remoteVideoInputs, Entity.Collections.IComplexCollection<IVideoInput> localVideoInputs  );
    IMergedVideoInput CreateMergedVideoInput(Guid id);
    IMergedProPresenterWorkspace CreateMergedProPresenterWorkspace(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local);
}

public class MergedEntityFactory : IMergedEntityFactory
{
    /// <summary>
    /// Creates every remote and local half; each Create&lt;T&gt; result gets its Uuid set
    /// immediately after.
    /// </summary>
    private readonly IEntityFactory _entityFactory;
    /// <summary>
    /// Receives one message per identity change caught by a Skip(1) watcher; nothing else in this
    /// class reports through it.
    /// </summary>
    private readonly IErrorReporter _errorReporter;

    /// <summary>
    /// Audio input halves match on equal Uuid values. createLocal and createRemote build a missing
    /// half that carries only the partner's Uuid, and UserDescription is not copied at that point.
    /// </summary>
    public IMergedCollection<IMergedAudioInput> CreateAudioInputCollection( Entity.Collections.IComplexCollection<ICloudAudioInput> remoteAudioInputs, Entity.Collections.IComplexCollection<IAudioInput> localAudioInputs  )
    {
        // The InitializeSync method group passed below binds, by C# overload resolution, to the
        // overload whose first two parameter types match this collection's remote and local types.
        return new MergedCollection<ICloudAudioInput, IAudioInput, IMergedAudioInput>(
            remoteAudioInputs,
            localAudioInputs,
            createEntity: (remote, local) => new MergedAudioInput(remote, local),
            entitiesMatch: (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            createLocal: remote =>
            {
                var local = _entityFactory.Create<IAudioInput>();
                local.Uuid.Set( remote.Uuid.Value );
                return local;
            },
            createRemote: local =>
            {
                // Mirror of createLocal: the new remote takes only the local half's Uuid.
                var remote = _entityFactory.Create<ICloudAudioInput>();
                remote.Uuid.Set( local.Uuid.Value );
                return remote;
            },
            initializeSync: InitializeSync,
            getRemote: m => m.Remote,
            getLocal: m => m.Local);
    }

    /// <summary>
    /// Both halves get id before InitializeSync runs, so these Set calls happen before any watcher
    /// is subscribed and cannot report an error. The direction here is always RemoteToLocal.
    /// </summary>
    public IMergedAudioInput CreateMergedAudioInput(Guid id)
    {
        var remote = _entityFactory.Create<ICloudAudioInput>();
        remote.Uuid.Set(id);
        var local = _entityFactory.Create<IAudioInput>();
        local.Uuid.Set(id);
        InitializeSync(remote, local, SyncDirection.RemoteToLocal);
        return new MergedAudioInput(remote, local);
    }

    /// <summary>
    /// Wires four subscriptions, a UUID watcher and a UserDescription copy on each half; the two
    /// cases differ only in which side's subscriptions are created first.
    /// </summary>
    private void InitializeSync( ICloudAudioInput remote, IAudioInput local, SyncDirection syncDirection)
    {
        switch(syncDirection)
        {
            // Remote-side watcher and copy first, then the local-side ones.
            case SyncDirection.RemoteToLocal:
                SignalErrorIfRemoteUuidChanges();
                RemoteToLocalSyncOfUserDescription();
                SignalErrorIfLocalUuidChanges();
                LocalToRemoteSyncOfUserDescription();
                break;
            // Same four subscriptions, local side first.
            case SyncDirection.LocalToRemote:
                SignalErrorIfLocalUuidChanges();
                LocalToRemoteSyncOfUserDescription();
                SignalErrorIfRemoteUuidChanges();
                RemoteToLocalSyncOfUserDescription();
                break;
            // Any value other than the two named cases throws before any subscription is made.
            default:
                throw new ArgumentOutOfRangeException(nameof(syncDirection), syncDirection, null);
        }
        // Separates the switch from the local functions, which run only through the calls above.
        return;

        // DistinctUntilChanged stops echo loops. For example, remote becomes "A", so local is set
        // to "A". The local copy then sets remote to "A", and the remote stream drops the repeated
        // "A", which ends the chain.
        void RemoteToLocalSyncOfUserDescription()
        {
            // Registered on remote, so disposing the remote half ends this copy, while the reverse
            // copy registered on local runs until local is disposed.
            remote.RegisterLinkedDisposable(remote.UserDescription
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => local.UserDescription.Set(v)));
        }

        void SignalErrorIfLocalUuidChanges()
        {
            // Skip(1) drops the stream's first emission; every later one, such as a Set to a
            // different Guid after wiring, reports through _errorReporter.
            local.RegisterLinkedDisposable(local.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local audio input changed UUID value. This indicates a problem")));
        }

        void LocalToRemoteSyncOfUserDescription()
        {
            // Registered on local; together with the remote copy, this keeps UserDescription equal
            // on both halves after either side edits it.
            local.RegisterLinkedDisposable(local.UserDescription
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => remote.UserDescription.Set(v)));
        }

        void SignalErrorIfRemoteUuidChanges()
        {
            // Same Skip(1) rule as the local watcher, registered on and observing the remote half.
            remote.RegisterLinkedDisposable(remote.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote audio input changed UUID value. This indicates a problem")));
        }
    }
    /// <summary>
    /// Neither argument is checked for null; a null surfaces only when Create or Error is first
    /// called through it.
    /// </summary>
    public MergedEntityFactory(IEntityFactory entityFactory, IErrorReporter errorReporter)
    {
        _entityFactory = entityFactory;
        _errorReporter = errorReporter;
    }

    /// <summary>
    /// Messages match by Uuid, and a missing half receives only the partner's Uuid. No content is
    /// copied, since MergedMessage reads everything except TokenValues from the remote half.
    /// </summary>
    public IMergedCollection<IMergedMessage> CreateMessageCollection( Entity.Collections.IComplexCollection<IMessage> remoteMessages, Entity.Collections.IComplexCollection<ILocalMessage> localMessages  )
    {
        return new MergedCollection<IMessage, ILocalMessage, IMergedMessage>(
            remoteMessages,
            localMessages,
            createEntity: (remote, local) => new MergedMessage(remote, local),
            entitiesMatch: (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            createLocal: remote =>
            {
                var local = _entityFactory.Create<ILocalMessage>();
                local.Uuid.Set( remote.Uuid.Value );
                return local;
            },
            createRemote: local =>
            {
                var remote = _entityFactory.Create<IMessage>();
                remote.Uuid.Set( local.Uuid.Value );
                return remote;
            },
            initializeSync: InitializeSync,
            getRemote: m => m.Remote,
            getLocal: m => m.Local);
    }

    /// <summary>
    /// Same shape as CreateMergedAudioInput: the shared id is set on both halves before the UUID
    /// watchers exist.
    /// </summary>
    public IMergedMessage CreateMergedMessage(Guid id)
    {
        var remote = _entityFactory.Create<IMessage>();
        remote.Uuid.Set(id);
        var local = _entityFactory.Create<ILocalMessage>();
        local.Uuid.Set(id);
        InitializeSync(remote, local, SyncDirection.RemoteToLocal);
        return new MergedMessage(remote, local);
    }

    /// <summary>
    /// Ignores the direction argument: messages have no copied fields, so only the two UUID
    /// watchers are wired, remote first.
    /// </summary>
    private void InitializeSync( IMessage remote, ILocalMessage local, SyncDirection _)
    {
        remote.RegisterLinkedDisposable(remote.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote message changed UUID value. This indicates a problem")));
        // Skip(1) exempts only the first emission from the local Uuid stream.
        local.RegisterLinkedDisposable(local.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local message changed UUID value. This indicates a problem")));
    }
    /// <summary>
    /// Screen halves match by Uuid. A missing half copies Uuid, Name and ScreenType from its
    /// partner, so both start equal in every field the sync watches.
    /// </summary>
    public IMergedCollection<IMergedScreen> CreateScreenCollection( Entity.Collections.IComplexCollection<ICloudProPresenterScreen> remoteScreens, Entity.Collections.IComplexCollection<IProPresenterScreen> localScreens  )
    {
        return new MergedCollection<ICloudProPresenterScreen, IProPresenterScreen, IMergedScreen>(
            remoteScreens,
            localScreens,
            createEntity: (remote, local) => new MergedScreen(remote, local),
            entitiesMatch: (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            createLocal: remote =>
            {
                var local = _entityFactory.Create<IProPresenterScreen>();
                local.Uuid.Set( remote.Uuid.Value );
                local.Name.Set( remote.Name.Value );
                local.ScreenType.Set( remote.ScreenType.Value );
                return local;
            },
            createRemote: local =>
            {
                // Mirror of createLocal, copying the same three fields from the local half.
                var remote = _entityFactory.Create<ICloudProPresenterScreen>();
                remote.Uuid.Set( local.Uuid.Value );
                remote.Name.Set( local.Name.Value );
                remote.ScreenType.Set( local.ScreenType.Value );
                return remote;
            },
            initializeSync: InitializeSync,
            getRemote: m => m.Remote,
            getLocal: m => m.Local);
    }

    /// <summary>
    /// Sets Uuid and ScreenType on both halves before wiring, since a later change to either is
    /// reported as an error; Name is left unset on both.
    /// </summary>
    public IMergedScreen CreateMergedScreen( Guid id, IProPresenterScreen.Types.ScreenType screenType )
    {
        var remote = _entityFactory.Create<ICloudProPresenterScreen>();
        remote.Uuid.Set(id);
        remote.ScreenType.Set(screenType);
        var local = _entityFactory.Create<IProPresenterScreen>();
        local.Uuid.Set(id);
        local.ScreenType.Set(screenType);
        // RemoteToLocal is fixed here; both halves already agree on every watched field except
        // Name.
        InitializeSync(remote, local, SyncDirection.RemoteToLocal);
        return new MergedScreen(remote, local);
    }

    /// <summary>
    /// Wires six subscriptions: Name copied both ways, plus Uuid and ScreenType watched on each
    /// half. RemoteToLocal wires the remote copy and remote watchers before the local ones, and
    /// LocalToRemote reverses that order.
    /// </summary>
    private void InitializeSync( ICloudProPresenterScreen remote, IProPresenterScreen local, SyncDirection syncDirection)
    {
        switch(syncDirection)
        {
            case SyncDirection.RemoteToLocal:
                RemoteToLocalSyncOfName();
                SignalErrorIfRemoteUuidChanges();
                SignalErrorIfRemoteScreenTypeChanges();
                LocalToRemoteSyncOfName();
                SignalErrorIfLocalUuidChanges();
                SignalErrorIfLocalScreenTypeChanges();
                break;
            case SyncDirection.LocalToRemote:
                LocalToRemoteSyncOfName();
                SignalErrorIfLocalUuidChanges();
                SignalErrorIfLocalScreenTypeChanges();
                RemoteToLocalSyncOfName();
                SignalErrorIfRemoteUuidChanges();
                SignalErrorIfRemoteScreenTypeChanges();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(syncDirection), syncDirection, null);
        }
        return;

        // As with audio inputs, DistinctUntilChanged on each side ends the back-and-forth after
        // one round trip.
        void RemoteToLocalSyncOfName()
        {
            remote.RegisterLinkedDisposable(remote.Name
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => local.Name.Set(v)));
        }

        void SignalErrorIfLocalUuidChanges()
        {
            local.RegisterLinkedDisposable(local.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local screen changed UUID value. This indicates a problem")));
        }

        // ScreenType is treated as fixed once wired; Skip(1) exempts only the stream's first
        // emission.
        void SignalErrorIfLocalScreenTypeChanges()
        {
            local.RegisterLinkedDisposable(local.ScreenType
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local screen changed ScreenType value. This indicates a problem")));
        }

        // Registered on local, so it stops when the local screen is disposed, independently of the
        // remote-to-local copy.
        void LocalToRemoteSyncOfName()
        {
            local.RegisterLinkedDisposable(local.Name
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => remote.Name.Set(v)));
        }

        void SignalErrorIfRemoteUuidChanges()
        {
            remote.RegisterLinkedDisposable(remote.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote screen changed UUID value. This indicates a problem")));
        }

        // Registered on remote, so it lives as long as the remote screen's disposables.
        void SignalErrorIfRemoteScreenTypeChanges()
        {
            remote.RegisterLinkedDisposable(remote.ScreenType
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote screen changed ScreenType value. This indicates a problem")));
        }
    }

    /// <summary>
    /// Timers follow the message pattern: they match by Uuid, a missing half gets only the Uuid,
    /// and only UUID watchers are wired.
    /// </summary>
    public IMergedCollection<IMergedTimer> CreateTimerCollection( Entity.Collections.IComplexCollection<ITimer> remoteTimers, Entity.Collections.IComplexCollection<ILocalTimer> localTimers  )
    {
        return new MergedCollection<ITimer, ILocalTimer, IMergedTimer>(
            remoteTimers,
            localTimers,
            createEntity: (remoteTimer, localTimer) => new MergedTimer(remoteTimer, localTimer),
            entitiesMatch: (remoteTimer, localTimer) => remoteTimer.Uuid.Value == localTimer.Uuid.Value,
            createLocal: remote =>
            {
                var local = _entityFactory.Create<ILocalTimer>();
                local.Uuid.Set( remote.Uuid.Value );
                return local;
            },
            createRemote: local =>
            {
                var remote = _entityFactory.Create<ITimer>();
                remote.Uuid.Set( local.Uuid.Value );
                return remote;
            },
            initializeSync: InitializeSync,
            getRemote: m => m.Remote,
            getLocal: m => m.Local);
    }

    /// <summary>
    /// Builds a fresh timer pair with RemoteToLocal passed, a value the timer overload discards.
    /// </summary>
    public IMergedTimer CreateMergedTimer(Guid id)
    {
        var remote = _entityFactory.Create<ITimer>();
        remote.Uuid.Set(id);
        var local = _entityFactory.Create<ILocalTimer>();
        local.Uuid.Set(id);
        InitializeSync(remote, local, SyncDirection.RemoteToLocal);
        return new MergedTimer(remote, local);
    }

    /// <summary>
    /// Direction is discarded; the remote watcher is wired first, then the local one.
    /// </summary>
    private void InitializeSync( ITimer remote, ILocalTimer local, SyncDirection _)
    {
        remote.RegisterLinkedDisposable(remote.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote timer changed UUID value. This indicates a problem")));
        local.RegisterLinkedDisposable(local.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local timer changed UUID value. This indicates a problem")));
    }
    /// <summary>
    /// Same as the audio input collection apart from the entity types: matching by Uuid, Uuid-only
    /// creation of missing halves and a two-way UserDescription sync.
    /// </summary>
    public IMergedCollection<IMergedVideoInput> CreateVideoInputCollection( Entity.Collections.IComplexCollection<ICloudVideoInput> remoteVideoInputs, Entity.Collections.IComplexCollection<IVideoInput> localVideoInputs  )
    {
        return new MergedCollection<ICloudVideoInput, IVideoInput, IMergedVideoInput>(
            remoteVideoInputs,
            localVideoInputs,
            createEntity: (remote, local) => new MergedVideoInput(remote, local),
            entitiesMatch: (remote, local) => remote.Uuid.Value == local.Uuid.Value,
            createLocal: remote =>
            {
                var local = _entityFactory.Create<IVideoInput>();
                local.Uuid.Set( remote.Uuid.Value );
                return local;
            },
            createRemote: local =>
            {
                var remote = _entityFactory.Create<ICloudVideoInput>();
                remote.Uuid.Set( local.Uuid.Value );
                return remote;
            },
            initializeSync: InitializeSync,
            getRemote: m => m.Remote,
            getLocal: m => m.Local);
    }

    /// <summary>
    /// Shared id is set on both halves before wiring, with RemoteToLocal as the direction.
    /// </summary>
    public IMergedVideoInput CreateMergedVideoInput(Guid id)
    {
        var remote = _entityFactory.Create<ICloudVideoInput>();
        remote.Uuid.Set(id);
        var local = _entityFactory.Create<IVideoInput>();
        local.Uuid.Set(id);
        InitializeSync(remote, local, SyncDirection.RemoteToLocal);
        return new MergedVideoInput(remote, local);
    }

    /// <summary>
    /// Same four subscriptions and orderings as the audio input overload, with messages naming
    /// video inputs.
    /// </summary>
    private void InitializeSync( ICloudVideoInput remote, IVideoInput local, SyncDirection syncDirection)
    {
        switch(syncDirection)
        {
            case SyncDirection.RemoteToLocal:
                SignalErrorIfRemoteUuidChanges();
                RemoteToLocalSyncOfUserDescription();
                SignalErrorIfLocalUuidChanges();
                LocalToRemoteSyncOfUserDescription();
                break;
            case SyncDirection.LocalToRemote:
                SignalErrorIfLocalUuidChanges();
                LocalToRemoteSyncOfUserDescription();
                SignalErrorIfRemoteUuidChanges();
                RemoteToLocalSyncOfUserDescription();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(syncDirection), syncDirection, null);
        }
        return;

        // Each copy is registered on the half it observes, and DistinctUntilChanged stops the echo
        // after one round trip.
        void RemoteToLocalSyncOfUserDescription()
        {
            remote.RegisterLinkedDisposable(remote.UserDescription
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => local.UserDescription.Set(v)));
        }

        // Reports every local Uuid emission after the first.
        void SignalErrorIfLocalUuidChanges()
        {
            local.RegisterLinkedDisposable(local.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Local video input changed UUID value. This indicates a problem")));
        }

        void LocalToRemoteSyncOfUserDescription()
        {
            local.RegisterLinkedDisposable(local.UserDescription
                .WhenValueChanges
                .DistinctUntilChanged()
                .Subscribe(v => remote.UserDescription.Set(v)));
        }

        void SignalErrorIfRemoteUuidChanges()
        {
            remote.RegisterLinkedDisposable(remote.Uuid
                .WhenValueChanges
                .Skip(1)
                .Subscribe(_ => _errorReporter.Error("Remote video input changed UUID value. This indicates a problem")));
        }
    }
    /// <summary>
    /// Passes this factory so the workspace builds its screen, video input and audio input
    /// collections through it.
    /// </summary>
    public IMergedProPresenterWorkspace CreateMergedProPresenterWorkspace(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local)
    {
        return new MergedProPresenterWorkspace(remote, local, this);
    }
}
