/*
 * Keeps the in-memory timer list in step with the current workspace's timer documents. The
 * constructor creates the timer collection and hands a teardown/setup pair to the workspace path
 * provider. Setup builds a local syncer and an intrinsic entity syncer whose binder ties Timers to
 * both documents, and subscribes both documents to clear the undo stack on change. Teardown
 * detaches the fields first, disposes subscriptions and syncers, then empties the timers and undo
 * history. Export (GetDocument, DocumentId) depends on the entity syncer that setup creates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using ProPresenter.DO.Application;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.CoreApplication.Document.LegacyImporter;
using Pro.Common.Components.Reversibility;
using Pro.Common.Exporter;
using Pro.Common.Extension;
using Pro.DO;
using Pro.DO.Application;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Entity.Persistence.Exporter;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Timer
{
    [Pro.Common.SourceGenerator.Attributes.AsyncDisposable(nameof(_syncer), nameof(_localSyncer), nameof(_workspaceDisposables), nameof(_changeDirectoryRegistration))]
    public partial class TimerDocument : NotifyPropertyChangedBase, IDocumentProvider
    {
        private IEntityDocumentSyncer<ITimersDocumentDoc> _syncer;
        private ILocalDocumentSyncer<ITimersLocalDocumentDoc> _localSyncer;
        /// <summary>
        /// Holds the two change subscriptions from setup so teardown can dispose them together; it
        /// is replaced with a fresh empty collection on every teardown.
        /// </summary>
        private DisposableCollection _workspaceDisposables = DisposableCollection.Create();
        private readonly IUiScheduler _scheduler;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ILocalDocumentSyncerFactory _localTimerSyncerFactory;
        private readonly IDisposable _changeDirectoryRegistration;
        private IDisposable _changeSubscription;
        private IDisposable _localChangeSubscription;

        public TimerCollection Timers
        {
            get;
        }

        /// <summary>
        ///     Fired when any data changes
        /// </summary>
        public event Action DataModified;

        public UndoStack UndoStack
        {
            get;
        } = new();

        public TimerDocument(IUiScheduler scheduler, IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider, ILocalDocumentSyncerFactory localTimerSyncerFactory, IWorkspacePathProvider workspacePathProvider)
        {
            _scheduler = scheduler;
            _factoryProvider = factoryProvider;
            _localTimerSyncerFactory = localTimerSyncerFactory;

            // The collection shares this document's UndoStack, so timer edits land in the same
            // history that remote changes and teardown clear.
            Timers = new TimerCollection(factoryProvider.EventPublisher) { UndoStack = UndoStack };
            Timers.DataModified += OnDataModified;
            // The returned registration is kept so it is disposed along with the syncers, as the
            // AsyncDisposable attribute lists it.
            _changeDirectoryRegistration = workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
        }

        private async Task TeardownDocumentSyncerAsync()
        {
            // Captures the current syncers and subscriptions, then nulls the fields before any
            // await, so GetDocument and DocumentId report no document while disposal is still
            // running.
            var syncer = _syncer;
            var localSyncer = _localSyncer;
            var workspaceDisposables = _workspaceDisposables;
            _workspaceDisposables = DisposableCollection.Create();
            _syncer = null;
            _localSyncer = null;
            // These subscriptions are disposed through workspaceDisposables rather than one by
            // one.
            _changeSubscription = null;
            _localChangeSubscription = null;

            workspaceDisposables.Dispose();

            if (syncer is not null)
            {
                await syncer.DisposeAsync();
            }

            if (localSyncer is not null)
            {
                await localSyncer.DisposeAsync();
            }

            // Purging runs only after both syncers are disposed, so removing the timers is not
            // pushed into a document that is being torn down.
            PurgeWorkspaceData();
        }

        private void PurgeWorkspaceData()
        {
            // Inside the ignore context the removal is not recorded, and the history is cleared so
            // no undo step refers to the previous workspace's timers.
            using (UndoStack.StartIgnoreContext())
            {
                // Passes a copied array rather than the live collection, since the collection is
                // changed while the timers are removed.
                Timers.RemoveTimers([.. Timers]);
                UndoStack.Clear();
            }
        }

        /// <summary>
        ///     Setup the update syncer document for timers
        /// </summary>
        /// <param name="configurationPath">Timer configuration document.</param>
        private void SetupDocumentSyncer(string configurationPath)
        {
            var localTimerSyncer = _localTimerSyncerFactory.CreateTimer();

            _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<ITimersDocumentDoc>(
                IntrinsicDocumentType.TimersDocument,
                doc =>
                {
                    // Uses the local variable rather than _localSyncer, which is assigned only
                    // after the binder has been set up.
                    var timersBinder = Timers.Bind(
                        _scheduler,
                        _factoryProvider.EntityFactory,
                        _factoryProvider.MergedEntityFactory,
                        doc.Timers,
                        localTimerSyncer.Document.Timers);
                    return timersBinder;
                });

            // Changes arriving in the shared document wipe the undo history, because local undo
            // steps may no longer fit the changed data.
            _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(
                UndoStack,
                _scheduler,
                RemoteChangeUndo.Explain("MAIN_MENU_VIEW_TIMERS_title"));

            // The local timer document gets the same undo-clearing treatment with the same
            // explanation key.
            _localChangeSubscription = localTimerSyncer.Document.ClearUndoStackWhenChangeHappened(
                UndoStack,
                _scheduler,
                RemoteChangeUndo.Explain("MAIN_MENU_VIEW_TIMERS_title"));

            _localSyncer = localTimerSyncer;
            _workspaceDisposables = DisposableCollection.Create(_changeSubscription, _localChangeSubscription);
        }

        [Pure]
        public Pro.SerializationInterop.RVProtoData.TimersDocument Serialize()
        {
            var rtn = new Pro.SerializationInterop.RVProtoData.TimersDocument()
            {
                ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize()
            };

            rtn.Timers.AddRange(Timers.Serialize());

            return rtn;
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        /// <summary>
        /// Saving only raises DataModified; listeners of that event do the actual persistence.
        /// </summary>
        internal void Save()
        {
            OnDataModified();
        }

        /// <summary>
        /// Returns null before setup or after teardown; otherwise it wraps a full snapshot of the
        /// synced document with its id.
        /// </summary>
        public IDocument GetDocument()
        {
            if (_syncer is null)
            {
                return null;
            }

            return new Pro.CoreApplication.Document.Intrinsic.TimersDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
        }

        /// <summary>
        /// Guid.Empty stands for no active syncer.
        /// </summary>
        public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
    }
}
