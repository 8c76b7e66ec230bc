/*
 * Keeps the timer collection, its undo history and the syncers that back it for the current
 * workspace. The constructor wires collection changes to DataModified and passes
 * TeardownDocumentSyncerAsync and SetupDocumentSyncer to the workspace path provider. Setup
 * creates a local syncer and an entity syncer whose callback binds Timers to both documents.
 * Teardown detaches and disposes those syncers and empties the collection. Serialize, GetDocument
 * and DocumentId read whatever state the last setup or teardown left.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.DO;
using Pro.DO.Application;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.DO.Timer;

[AsyncDisposable(nameof(_syncer), nameof(_localSyncer), nameof(_workspaceDisposables),
    nameof(_changeDirectoryRegistration))]
public partial class TimerDocument : NotifyPropertyChangedBase, IDocumentProvider
{
    private IEntityDocumentSyncer<ITimersDocumentDoc> _syncer;
    private ILocalDocumentSyncer<ITimersLocalDocumentDoc> _localSyncer;
    private readonly IUiScheduler _scheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ILocalDocumentSyncerFactory _localTimerSyncerFactory;
    public event Action DataModified;
    public TimerCollection Timers { get; }
    public Pro.Common.Components.Reversibility.UndoStack UndoStack { get; } = new();
    private readonly IDisposable _changeDirectoryRegistration;
    private DisposableCollection _workspaceDisposables = DisposableCollection.Create();
    private IDisposable _changeSubscription;
    private IDisposable _localChangeSubscription;

    public TimerDocument(IUiScheduler scheduler, IFlagService flagService,
        IProPresenterDOFactoryProvider factoryProvider, ILocalDocumentSyncerFactory localTimerSyncerFactory,
        IWorkspacePathProvider workspacePathProvider)
    {
        _scheduler = scheduler;
        _factoryProvider = factoryProvider;
        _localTimerSyncerFactory = localTimerSyncerFactory;
        Timers = new TimerCollection(factoryProvider.EventPublisher)
        {
            UndoStack = UndoStack
        };
        Timers.DataModified += OnDataModified;
        _changeDirectoryRegistration = workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
    }

    /// <summary>
    /// Old references are captured and the fields reset before anything is awaited. While the
    /// disposals run, GetDocument already returns null and DocumentId returns Guid.Empty.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        var syncerOld = _syncer;
        var localSyncerOld = _localSyncer;
        var workspaceDisposablesOld = _workspaceDisposables;
        _workspaceDisposables = DisposableCollection.Create();
        _syncer = null;
        _localSyncer = null;
        _changeSubscription = null;
        _localChangeSubscription = null;
        // Disposing the old collection releases the two undo-clearing subscriptions made in
        // SetupDocumentSyncer.
        workspaceDisposablesOld.Dispose();
        if (syncerOld != null) await syncerOld.DisposeAsync();
        if (localSyncerOld != null) await localSyncerOld.DisposeAsync();
        PurgeWorkspaceData();
    }

    private void PurgeWorkspaceData()
    {
        // Inside the ignore context, removing every timer is not recorded as an undoable step, and
        // the stack is then cleared of entries from the previous workspace.
        using (UndoStack.StartIgnoreContext())
        {
            Timers.RemoveTimers(Timers.ToArray());
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer(string configurationPath)
    {
        // The local syncer is created first because the bind callback below captures its Timers
        // document.
        var localTimerSyncer = _localTimerSyncerFactory.CreateTimer();

        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<ITimersDocumentDoc>(
            IntrinsicDocumentType.Timers,
            doc => Timers.Bind(_scheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, doc.Timers, localTimerSyncer.Document.Timers));
        
        // Both subscriptions are kept in _workspaceDisposables so the next teardown can dispose
        // them.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler);
        _localChangeSubscription = localTimerSyncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler);
        _localSyncer = localTimerSyncer;
        _workspaceDisposables = DisposableCollection.Create(_changeSubscription, _localChangeSubscription);
    }

    /// <summary>
    /// Builds the protobuf timers document from the application info and the serialized collection.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.TimersDocument Serialize() => new()
    {
        ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
        Timers = { Timers.Serialize() }
    };

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// Raises DataModified through the same path used when the collection reports a change.
    /// </summary>
    internal void Save() => OnDataModified();

    public IDocument GetDocument()
    {
        // With no syncer there is nothing to export, so null is returned. Otherwise the result
        // pairs a full snapshot with the syncer's id.
        return _syncer != null
            ? new Pro.CoreApplication.Document.Intrinsic.TimersDocument(
                _syncer.Document.ExportFullSnapshot(),
                _syncer.Id
            )
            : null;
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
