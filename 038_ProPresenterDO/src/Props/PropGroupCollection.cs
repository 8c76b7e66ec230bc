using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity.Extensions;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using IDocument = Pro.CoreApplication.Document.IDocument;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;

namespace ProPresenter.DO.Props;
[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class PropGroupCollection : ImmutableObservableCollection<IPropGroup>, IPropGroupCollection
{
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly ProPresenter.DO.Settings.IApp _app;
    private readonly ILocalization _localization;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _uiScheduler;
    private readonly IDisposable _changeDirectoryRegistration;

    private TransitionParameters? _selectedTransition;

    private IEntityDocumentSyncer<IPropDocumentDoc>? _syncer;
    private IDisposable? _changeSubscription;


    public TransitionParameters? SelectedTransition
    {
        get => _selectedTransition;
        set => SetValue(nameof(SelectedTransition), ref _selectedTransition, value, OnDataModified);
    }

    public bool IsBound => _syncer is not null;

    public PropGroupCollection(
        IApplicationEventPublisher eventPublisher,
        ProPresenter.DO.Settings.IApp app,
        ILocalization localization,
        ITransitionDescriptionCollection transitionDescriptions,
        IProPresenterDOFactoryProvider factoryProvider,
        IFlagService flagService,
        IUiScheduler uiScheduler,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _eventPublisher = eventPublisher;
        _app = app;
        _transitionDescriptions = transitionDescriptions;
        _localization = localization;
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;

        // Teardown and setup are handed to the change-directory prompt, which rebinds the
        // collection to another document store.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new(
            TeardownDocumentSyncerAsync,
            SetupDocumentSyncer));
    }

    public UndoStack UndoStack { get; } = new UndoStack();

    public event Action? DataModified;
    public event Action? TargetDirectoryChanged;

    private async Task TeardownDocumentSyncerAsync()
    {
        // The fields are cleared before awaiting disposal, so IsBound is already false and nothing
        // reaches the syncer while it is being torn down.
        var syncer = _syncer;
        var changeSubscription = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;

        changeSubscription?.Dispose();
        if (syncer is not null)
            await syncer.DisposeAsync();

        // Clearing runs in an ignore context so it is not recorded, and then the stack is emptied,
        // because older entries refer to the document that was just dropped.
        using (UndoStack.StartIgnoreContext())
        {
            SelectedTransition = default;
            RemoveGroups(Collection);
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        using var _ = StartupProfile.BeginReload("reload_props");

        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPropDocumentDoc>(
            IntrinsicDocumentType.Props,
            doc => Bind(_uiScheduler, _app, _factoryProvider, _localization, this, doc));

        // Any change reported by the shared document clears the local undo history.
        _changeSubscription = _syncer!.Document.ClearUndoStackWhenChangeHappened(
            UndoStack,
            _uiScheduler,
            RemoteChangeUndo.Explain("MAIN_MENU_VIEW_PROPS_title"));

        // This is raised only after _syncer is set, so listeners already see IsBound as true.
        TargetDirectoryChanged?.Invoke();
    }

    /// <summary>
    /// Binds the groups and the shared transition to the props document. Groups match the
    /// document's prop collections by ID; groups arriving from the document are inserted without
    /// an undo step and share this collection's undo stack.
    /// </summary>
    private static IReadOnlyObjectBinder Bind(IUiScheduler scheduler, ProPresenter.DO.Settings.IApp app,
        IProPresenterDOFactoryProvider factoryProvider, ILocalization localization, PropGroupCollection left, IPropDocumentDoc right)
    {
        var entityFactory = factoryProvider.EntityFactory;
        var groups = new KeyedListBinding<IPropGroup, IPropDocument.Types.IPropCollection>(
            group => group.ID,
            entity => entity.Uuid.Value,
            (group, entity) => group.Bind(scheduler, app, factoryProvider, entity),
            _ => entityFactory.Create<IPropDocument.Types.IPropCollection>(),
            _ => new PropGroup(left._eventPublisher, app, localization, factoryProvider, left._transitionDescriptions),
            (group, index) => left.InsertGroup(group, index, false),
            left.Collection.Move,
            group => left.RemoveGroup(group, false));

        return new ObjectBinder<PropGroupCollection, IPropDocumentDoc>(left, right)
            .Bind(
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.PropCollections.WhenCollectionChanges,
                (l, change, r) => groups.Write(l.Collection, change, r.PropCollections),
                (r, l) => groups.Apply(r.PropCollections, l.Collection),
                uiScheduler: scheduler.Scheduler)
            .Bind(
                l => l.WhenPropertyChanges(nameof(SelectedTransition)),
                r => r.Transition.WhenAnyValueChanges,
                (l, r) =>
                {
                    // No selection clears the document's transition.
                    if (l.SelectedTransition is null)
                    {
                        r.Transition.Set(null);
                        return;
                    }
                    var transition = entityFactory.Create<ITransition>();
                    ProPresenter.DO.Transitions.TransitionHelper.BindOutboundTransition(transition, entityFactory, l.SelectedTransition);
                    r.Transition.Set(transition);
                },
                (r, l) => ProPresenter.DO.Transitions.TransitionHelper.ApplyInboundTransition(
                    r.Transition.Value!,
                    entityFactory,
                    l._transitionDescriptions,
                    () => l._selectedTransition,
                    transition =>
                    {
                        // Written to the field so a document change is not an undo step.
                        l._selectedTransition = transition;
                        l.OnPropertyChanged(nameof(SelectedTransition));
                        l.OnDataModified();
                    },
                    l.OnDataModified),
                uiScheduler: scheduler.Scheduler)
            .RegisterChildDisposable(() => groups);
    }

    public void AddDefault()
    {
        AddGroup(new PropGroup(
            _eventPublisher,
            _app,
            _localization,
            _factoryProvider,
            _transitionDescriptions)
        {
            Name = _localization.Get("PROP_COLLECTION_DEFAULT_name")
        });
    }

    public PropDocument Serialize()
    {
        var doc = new PropDocument { ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize() };
        doc.Transition = SelectedTransition?.Serialize();
        // Groups that serialize to null are skipped. Cues from every group are written as one flat
        // list.
        doc.PropCollections.AddRange(this.Select(c => c.Serialize()).NonNull());
        doc.Cues.AddRange(this.SelectMany(g => g).Select(c => c.Serialize()));
        return doc;
    }

    private void SyncedDataCleared(DataClearSource dataClearSource)
    {
        // Only a new template resets the list to a single default group. Other clear sources leave
        // the groups unchanged.
        if (dataClearSource is DataClearSource.NewTemplate)
        {
            using var _ = UndoStack.StartIgnoreContext();
            SelectedTransition = default;
            RemoveGroups(Collection);
            AddDefault();
        }
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Every add, remove or move marks the data modified and publishes PropsUpdated.
        OnDataModified();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
        _eventPublisher.Publish(new PropsUpdated());
    }

    #region Add

    public IPropGroup AddGroup()
    {
        var group = new PropGroup(_eventPublisher, _app, _localization, _factoryProvider, _transitionDescriptions)
        {
            Name = _localization.Get("PROP_COLLECTION_ADD_name").DuplicateName(Collection.Select(g => g.Name), _ => _)
        };
        AddGroup(group);
        return group;
    }

    public void AddGroup(IPropGroup group)
    {
        InsertGroup(group, Collection.Count);
    }

    public void InsertGroup(IPropGroup group, int index, bool isReversible = true)
    {
        // Each group reports its edits through this collection and shares its undo stack, so group
        // edits undo here.
        group.DataModified += OnDataModified;
        group.UndoStack = UndoStack;
        // The index is clamped, so an out-of-range index still inserts. Undo and redo pass false
        // so replaying them records nothing new.
        Collection.Insert(Collection.ClampIndexExclusive(index), group);

        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.AddPropGroup.ToAction(), () => RemoveGroup(group, false), () => InsertGroup(group, index, false));
    }

    public void InsertGroups(IEnumerable<IPropGroup> groups, int index)
    {
        // A null list records nothing.
        if (groups is null) return;

        // All groups are inserted as one undoable step. The index is advanced for each group so
        // their order is kept.
        UndoStack?.BeginCommit(UndoActionTypes.AddPropGroup.ToAction());
        groups.ForEach(m => InsertGroup(m, index++));
        UndoStack?.EndCommit();
    }

    #endregion Add

    #region Remove

    public void RemoveGroup(IPropGroup? group, bool isReversible = true)
    {
        RemoveGroups(group.ToEnumerable(), isReversible);
    }

    public void RemoveGroups(IEnumerable<IPropGroup> groups, bool isReversible = true)
    {
        // Indexes are taken before removal, so undo puts each group back where it was; all
        // removals undo as one step.
        var removed = groups.Select(g => (Group: g, Index: Collection.IndexOf(g))).Where(r => r.Index >= 0).OrderBy(r => r.Index).ToArray();
        foreach (var (group, _) in removed)
        {
            group.DataModified -= OnDataModified;
            Collection.Remove(group);
        }

        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.RemovePropGroup.ToAction(), () => removed.ForEach(r => InsertGroup(r.Group, r.Index, false)), () => RemoveGroups(removed.Select(r => r.Group), false));
    }

    #endregion Remove

    #region Drag-Drop

    public void DraggedFrom(IEnumerable<IPropGroup> items)
    {
        RemoveGroups(items);
    }

    public void DroppedInto(IEnumerable<IPropGroup> items, int index, bool isCopy)
    {
        // The drop is one undo step that wraps the nested insert commit. Removal from the drag
        // source goes through DraggedFrom as a separate step.
        UndoStack?.BeginCommit(UndoActionTypes.MovePropGroup.ToAction());

        // A copy inserts clones, so the same instances never sit in two places.
        items = isCopy ? items.CloneItems() : items;
        InsertGroups(items, index);

        UndoStack?.EndCommit();
    }

    #endregion Drag-Drop

    #region Move

    public void MoveTo(IEnumerable<IPropGroup> items, int index)
    {
        var origIndex = Collection.IndexOf(items.First());
        // The undo target is taken before the move and is bumped by one when the items move toward
        // the front. For example, moving from 5 to index 2 gives an undo target of 6. Only the
        // first item's position is recorded, and an empty list throws here.
        if (origIndex > index) origIndex++;

        Collection.MoveTo(items, index);

        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MovePropGroup), () => MoveTo(items, origIndex), () => MoveTo(items, index));
    }

    #endregion Move

    #region Cut-Paste

    public void CutFrom(IEnumerable<IPropGroup> items)
    {
        RemoveGroups(items.OfType<IPropGroup>());
    }

    public void PasteInto(IEnumerable<IPropGroup> items, int index)
    {
        InsertGroups(items.OfType<IPropGroup>(), index);
    }


    #endregion Cut-Paste

    public IDocument? GetDocument()
    {
        // This is null while no document store is bound.
        return _syncer switch
        {
            null => null,
            _ => new PropsDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id)
        };
    }

    /// <summary>
    /// This is Guid.Empty while unbound.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}


#if LEGACY_COPY // PropGroupCollectionSource.cs holds this class with all IPropSource members
/// <summary>
/// Forwards change events from every group and every cue, and keeps subscriptions in step as groups
/// and cues come and go.
/// </summary>
public class PropGroupCollectionSource : IPropSource
{
    private readonly IPropGroupCollection _propsGroups;

    public IEnumerable<IPropCue> FlatCollection => _propsGroups.SelectMany(g => g);
    public IEnumerable<IPropCue>? ActiveCollection { get; set; }
    public IEnumerable<IPropGroup> PropGroups => _propsGroups;

    public event Action? PropCollectionChanged;
    public event PropertyChangedEventHandler? PropPropertyChanged;

    public PropGroupCollectionSource(IPropGroupCollection props)
    {
        _propsGroups = props;
        // Groups and cues that exist at construction are subscribed here. Later ones are handled
        // by the change handlers.
        _propsGroups.ForEach(g =>
        {
            g.CollectionChanged += PropGroup_CollectionChanged;
            g.ForEach(c => c.PropertyChanged += Prop_PropertyChanged);
        });
        _propsGroups.CollectionChanged += PropGroups_CollectionChanged;
    }

    public IPropCue? FindProp (Guid id, string? name, Guid parentCollectionID, string parentCollectionName)
    {
        // This is based off of the common structure of props, so that the following are valid feedback operands:
        //      [Prop Group: name] or [Prop Group: #collectionID]
        //      [Prop Group: name][Prop: name] or [Prop Group: #collectionID][Prop: #id]
        var group = _propsGroups.FirstOrDefaultBy(g => g.ID == parentCollectionID, g => g.Name == parentCollectionName);

        var prop  = group?.FirstOrDefaultBy(p => p.ID == id, p => p.Name == name);

        // Search through the entire collection for prop matching the name as backup (in case serialized data has been changed)
        prop ??= _propsGroups.SelectMany(g => g).FirstOrDefaultBy(p => p.ID == id, p => p.Name == name);

        return prop;
    }

    private void PropGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Removed groups and their cues are unsubscribed so they stop raising events through this
        // source.
        e.OldItems?.OfType<IPropGroup>().ForEach(g =>
        {
            g.CollectionChanged -= PropGroup_CollectionChanged;
            g.ForEach(c => c.PropertyChanged -= Prop_PropertyChanged);
        });
        e.NewItems?.OfType<IPropGroup>().ForEach(g =>
        {
            g.CollectionChanged += PropGroup_CollectionChanged;
            g.ForEach(c => c.PropertyChanged += Prop_PropertyChanged);
        });
        PropCollectionChanged?.Invoke();
    }

    private void PropGroup_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Cue subscriptions follow adds and removes within a group.
        e.OldItems?.OfType<IPropCue>().ForEach(c => c.PropertyChanged -= Prop_PropertyChanged);
        e.NewItems?.OfType<IPropCue>().ForEach(c => c.PropertyChanged += Prop_PropertyChanged);
        PropCollectionChanged?.Invoke();
    }

    private void Prop_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        PropPropertyChanged?.Invoke(sender, e);
    }
}
#endif
