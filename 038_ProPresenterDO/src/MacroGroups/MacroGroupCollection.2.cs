/*
 * Keeps an ordered, observable list of macro groups and mirrors it in both directions with the
 * entity document of macros. The constructor registers a change-directory listener whose two
 * callbacks are TeardownDocumentSyncerAsync and SetupDocumentSyncer. Teardown drops the syncer and
 * empties the list. Setup builds a new intrinsic syncer whose binder comes from CreateBinder.
 * Inserts, removals, moves and the startup flag are recorded on one UndoStack that each inserted
 * group also receives, and changes to the list or to an inserted group raise DataModified.
 * GetDocument and DocumentId read the current syncer and fall back to null or Guid.Empty while
 * none exists.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using Pro.Serialization.DataManagement;
using System.Reactive;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.DO.MacroGroups;

[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class MacroGroupCollection : ImmutableObservableCollection<MacroGroup>, IMacroGroupCollection, IDocumentProvider
{
    /// <summary>
    /// InsertMacroGroup gives this stack to every group it adds, so group edits and list edits land
    /// on one stack; teardown clears it.
    /// </summary>
    public UndoStack UndoStack { get; } = new UndoStack();

    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IApp _app;
    private readonly ILocalization _localization;
    private readonly IUiScheduler _uiScheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly IEntityDocumentSyncerFactory _entitySyncerFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly IDocumentFactory _entityDocumentFactory;
    private readonly IDisposable _changeDirectoryRegistration;
    
    /// <summary>
    /// Both stay null until SetupDocumentSyncer runs and are reset to null by teardown; GetDocument
    /// and DocumentId test _syncer to tell whether a document exists.
    /// </summary>
    private IEntityDocumentSyncer<IMacrosDocumentDoc>? _syncer = null;
    private IDisposable? _changeSubscription = null;

    public static ObjectBinder<MacroGroupCollection, IMacrosDocument> CreateBinder(
        IUiScheduler uiScheduler,
        IActionBinderFactory actionBinderFactory,
        IEntityFactory entityFactory,
        IApp app,
        MacroGroupCollection left,
        IMacrosDocument right)
    {
        var binder = new ObjectBinder<MacroGroupCollection, IMacrosDocument>(left, right);

        // The model list is pushed into the entity's MacroCollections when it changes, and the
        // entity list is pulled back into the model when that changes. In both directions items
        // are paired by comparing the entity Uuid with the group ID.
        binder.Bind(
            static l => l.Collection.WhenCollectionChanges(),
            static r => r.MacroCollections.WhenCollectionChanges,
            (l, r) =>
            {
                r.MacroCollections.SynchronizeFrom(
                    l,
                    static (model, entity) => entity.Uuid.Value == model.ID,
                    model =>
                    {
                        // A group with no matching entity gets a fresh entity filled from the
                        // model, and the nested binder is tied to that entity through
                        // RegisterLinkedDisposable.
                        var entity = entityFactory.Create<IMacrosDocument.Types.IMacroCollection>();
                        var localBinder = MacroGroup.CreateBinder(uiScheduler, actionBinderFactory, entityFactory, model, entity);
                        entity.RegisterLinkedDisposable(localBinder);
                        localBinder.InitializeRightFromLeft();
                        return entity;
                    });
            },
            (r, l) =>
            {
                r.MacroCollections.Items.SynchronizeTo(
                    l,
                    static (e, m) => m.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        // An entity without a matching group gets a new group filled from the
                        // entity. The insert passes isReversible false, so changes arriving from
                        // the document add no undo step.
                        var model = new MacroGroup(l._eventPublisher, app);
                        var localBinder =
                            MacroGroup.CreateBinder(uiScheduler, actionBinderFactory, entityFactory, model, e);
                        localBinder.InitializeLeftFromRight();
                        e.RegisterLinkedDisposable(localBinder);
                        l.InsertMacroGroup(model, i, false);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        // Removal goes by position, and ElementAtOrDefault yields null for an
                        // index outside the list, in which case nothing is removed. Like the
                        // insert, it records no undo step.
                        var macro = l.ElementAtOrDefault(i);
                        if (macro is not null) l.RemoveMacroGroup(macro, false);
                    });
            },
            null,
            uiScheduler.Scheduler
        );

        return binder;
    }

    public event Action? DataModified;
    public event Action? TargetDirectoryChanged;

    public MacroGroupCollection(
        IApplicationEventPublisher eventPublisher,
        IApp app,
        ILocalization localization,
        IUiScheduler uiScheduler,
        IFlagService flagService,
        IActionBinderFactory actionBinderFactory,
        IEntityDocumentSyncerFactory entitySyncerFactory,
        IEntityFactory entityFactory,
        IDocumentFactory documentFactory,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _eventPublisher = eventPublisher;
        _app = app;
        _localization = localization;
        _uiScheduler = uiScheduler;
        _actionBinderFactory = actionBinderFactory;
        _entitySyncerFactory = entitySyncerFactory;
        _entityFactory = entityFactory;
        _entityDocumentFactory = documentFactory;
        // The returned registration handle is kept in _changeDirectoryRegistration.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // The fields are copied and nulled before any await, so while disposal is pending
        // GetDocument already returns null and DocumentId returns Guid.Empty.
        var syncer = _syncer;
        var changeSubscription = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;
        changeSubscription?.Dispose();
        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }

        // Emptying the list must not become an undoable step, so it runs in an ignore context and
        // the stack is cleared afterwards. Passing Collection itself works because
        // RemoveMacroGroups copies it into an array before removing anything.
        using (UndoStack.StartIgnoreContext())
        {
            RemoveMacroGroups(Collection, true);
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        // Listeners are told about the new location right after.
        _syncer = _entitySyncerFactory.CreateIntrinsicSyncer<IMacrosDocumentDoc>(
            IntrinsicDocumentType.Macros,
            doc => CreateBinder(_uiScheduler, _actionBinderFactory, _entityFactory, _app, this, doc));
        // The subscription is stored so teardown can dispose it before another syncer is built.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler);

        TargetDirectoryChanged?.Invoke();
    }

    public MacroGroup AddMacroGroup()
    {
        var newMacroGroup = new MacroGroup(_eventPublisher, _app)
        {
            Name = _localization.Get("MACRO_COLLECTION_ADD_name")
        };
        // DuplicateName receives every current group name, so the localized default is compared
        // with the names already in use.
        newMacroGroup.Name = newMacroGroup.Name.DuplicateName(Collection.Select(g => g.Name), n => n);

        AddMacroGroup(newMacroGroup);
        return newMacroGroup;
    }

    public void AddMacroGroup(MacroGroup macroGroup) => InsertMacroGroup(macroGroup, Collection.Count, true);

    public void InsertMacroGroup(MacroGroup macroGroup, int index, bool isReversible = true)
    {
        // Redo runs this again after undo has called RemoveMacroGroup, which detaches the handler,
        // so the group holds one DataModified subscription at a time. The requested index passes
        // through ClampIndexExclusive before Insert.
        void AddToCollection()
        {
            macroGroup.DataModified += OnDataModified;
            macroGroup.UndoStack = UndoStack;
            Collection.Insert(Collection.ClampIndexExclusive(index), macroGroup);
        }
        
        void RemoveFromCollection()
        {
            RemoveMacroGroup(macroGroup, true);
        }

        AddToCollection();

        if (isReversible)
        {
            UndoStack?.Commit(UndoActionTypes.AddMacroGroup.ToAction(),
                undo: RemoveFromCollection,
                redo: AddToCollection,
                null, null, false);
        }
    }

    private void OnInsert(IEnumerable<MacroGroup>? macroGroups, int index)
    {
        if (macroGroups == null) return;
        // All the groups form one undo step. The index advances once per group, so three groups
        // dropped at 2 land at 2, 3 and 4 in their given order.
        UndoStack?.BeginCommit(UndoActionTypes.AddMacro.ToAction());

        macroGroups.ForEach(m => InsertMacroGroup(m, index++, true));

        UndoStack?.EndCommit();
    }

    public void RemoveMacroGroup(MacroGroup macroGroup, bool isReversible = true)
    {
        RemoveMacroGroups(macroGroup.ToEnumerable(), isReversible);
    }

    public void RemoveMacroGroups(IEnumerable<MacroGroup> macroGroups, bool isReversible = true)
    {
        // Each group is keyed by its current index and the pairs are sorted ascending. A group
        // listed twice, or two groups absent from the list (both keyed -1), makes ToDictionary
        // throw before anything is removed.
        var itemIndices = macroGroups.ToDictionary(m => Collection.IndexOf(m), i => i)
            .OrderBy(m => m.Key)
            .ToArray();
        Action redoAction = () =>
        {
            // Removal runs from the highest index down so lower indices stay valid. Removing
            // indices 1 and 3 from A, B, C, D takes D first, then B, leaving A, C. A key of -1
            // finds no element and removes nothing.
            itemIndices.Reverse().ForEach(m =>
            {
                // unbind on remove
                m.Value.DataModified -= OnDataModified;
                var item = Collection.ElementAtOrDefault(m.Key);
                if (item is not null) Collection.Remove(item);
            });
        };
        redoAction();

        if (isReversible)
        {
            // Undo reinserts in ascending order, so each saved index is valid when used: B goes
            // back to 1, giving A, B, C, then D goes to 3.
            UndoStack?.Commit(UndoActionTypes.RemoveMacroGroup.ToAction(),
                undo: () => itemIndices.ForEach(m =>
                {
                    m.Value.DataModified += OnDataModified;
                    Collection.Insert(m.Key, m.Value);
                }),
                redo: redoAction);
        }
    }

    public RVProtoData.MacrosDocument Serialize()
    {
        // The application info is set before the groups are serialized. Each group receives the
        // document being built, and groups are added in list order.
        var doc = new RVProtoData.MacrosDocument()
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize()
        };

        var macroCollections = this.Select(m => m.Serialize(doc)).ToArray();
        
        doc.MacroCollections.AddRange(macroCollections);
        return doc;
    }

    public void AddDefaultMacro()
    {
        // Goes through AddMacroGroup, so the default group is subscribed, given the shared stack
        // and committed as an add.
        AddMacroGroup(new MacroGroup(_eventPublisher, _app)
        {
            Name = _localization.Get("MACRO_COLLECTION_DEFAULT_name")
        });
    }

    private void SyncedDataCleared(DataClearSource dataClearSource)
    {
        // Only a removed file resets the list. All groups are removed and one default group is
        // added, inside an ignore context so none of it becomes an undo step.
        if (dataClearSource == DataClearSource.FileRemoved)
        {
            using (UndoStack.StartIgnoreContext())
            {
                RemoveMacroGroups(Collection);
                AddDefaultMacro();
            }
        }
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Every list change raises DataModified, including inserts and moves made by the document
        // binder. Edits inside a group arrive through the handler attached in InsertMacroGroup.
        OnDataModified();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public void DraggedFrom(IEnumerable<MacroGroup> items) { }

    public void DroppedInto(IEnumerable<MacroGroup> items, int index, bool isCopy)
    {
        // The whole drop forms one undo step. With isCopy the items are cloned first, so the
        // clones are inserted and the dragged groups stay where they are.
        UndoStack?.BeginCommit(UndoActionTypes.MoveMacroGroup.ToAction());
        items = isCopy ? items.CloneItems() : items;
        OnInsert(items, index);
        UndoStack?.EndCommit();
    }

    public void MoveTo(IEnumerable<MacroGroup> items, int index)
    {
        // The undo target comes from the first item's position before the move and is raised by
        // one when the item moves toward the front. An item at 4 moved to 1 stores 5, one at 1
        // moved to 4 stores 1, and an empty selection stores -1.
        var origItem = items.FirstOrDefault();
        var origIndex = origItem is null ? -1 : Collection.IndexOf(origItem);
        if (origIndex > index) origIndex++;

        Collection.MoveTo(items, index);
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveMacroGroup),
            undo: () => MoveTo(items, origIndex),
            redo: () => MoveTo(items, index));
    }

    public void SetTriggerOnStartup(ProPresenterMacro macro, bool triggerOnStartUp)
    {
        // A null macro, or one found in no group, changes nothing and records no undo step.
        if (macro is null) return;

        var availableMacros = this.SelectMany(g => g).ToArray();
        if (!availableMacros.Contains(macro)) return;
        UndoStack?.BeginCommit(UndoActionTypes.TriggerOnStartup.ToAction());

        // The previous startup macro is kept so that undo can give the flag back to it.
        var existing = availableMacros.FirstOrDefault(m => m.TriggerOnStartup);
        
        // Setting the flag clears it on every other macro, so afterwards at most one macro holds
        // it.
        macro.SetTriggerOnstartup(triggerOnStartUp);
        availableMacros.Except(macro).ForEach(m => m.SetTriggerOnstartup(false));

        // Undo gives the flag back to the earlier holder or, when there was none, turns it off on
        // this macro. For example, if M1 holds it and M2 is set, undo sets M1 to true, which
        // clears M2.
        UndoStack?.Commit(
            undo: () =>
            {
                if (existing is null) SetTriggerOnStartup(macro, false);
                else SetTriggerOnStartup(existing, true);
            },
            redo: () => SetTriggerOnStartup(macro, triggerOnStartUp));
        
        UndoStack?.EndCommit();
    }
    
    internal void Save()
    {
        // Saving only raises DataModified, the same signal that any edit sends.
        OnDataModified();
    }

    public IDocument? GetDocument()
    {
        // Null is returned whenever no syncer exists: before setup, during teardown and after it.
        // Otherwise the result is a full snapshot tagged with the syncer's Id.
        if (_syncer is null) return null;

        return new MacrosDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    /// <summary>
    /// Guid.Empty means no syncer is active.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
