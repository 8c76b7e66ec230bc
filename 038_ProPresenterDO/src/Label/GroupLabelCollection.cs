/*
 * Keeps an undoable, observable list of group labels and mirrors it two-way with a groups
 * document. When the change-directory prompt fires, the teardown callback drops the change
 * subscription and disposes the document syncer, then empties the list and its undo history
 * without recording undo. The setup callback builds an intrinsic Groups syncer whose binder links
 * this collection to the loaded document. It also clears the undo stack whenever the document
 * changes remotely. Local edits go through OnInsert and OnRemove, which record undo entries, while
 * edits applied from the document pass isReversible false and record none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.CoreApplication;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Identifier;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Label;
using ProPresenter.DO.Workspaces;
using UndoAction=Pro.Common.Components.Reversibility.UndoAction;
using DoProGroupsDocument = Pro.SerializationInterop.RVProtoData.ProGroupsDocument;
using DoGroup=Pro.SerializationInterop.RVProtoData.Group;
using RxDisposable = System.Reactive.Disposables.Disposable;
using System.Reactive.Disposables;

namespace ProPresenter.DO.Label;

[AsyncDisposable(new[] { "_syncer", "_changeSubscription", "_changeDirectoryRegistration" })]
public partial class GroupLabelCollection
    : ImmutableObservableCollection<GroupLabel>, IGroupLabelCollection
{
    // Builds the two-way link: collection changes are written into the document's Groups, and
    // document changes are applied back onto the collection on the UI scheduler.
    public static ObjectBinder<GroupLabelCollection, IProGroupsDocument> CreateBinder(
        IEntityFactory entityFactory,
        IUiScheduler uiScheduler,
        GroupLabelCollection left,
        IProGroupsDocument right)
    {
        // Labels and document entities are paired by key, the label ID against the entity Uuid.
        // Inserts and removes coming from the document pass isReversible false, so remote updates
        // never create undo entries.
        var labels = new KeyedListBinding<GroupLabel, IGroup>(
            label => label.ID,
            entity => entity.Uuid!.Value,
            (label, entity) => GroupLabel.CreateBinder(label, entity, left),
            _ => entityFactory.Create<IGroup>(),
            _ => new GroupLabel(),
            (label, index) => left.OnInsert(index, label, isReversible: false),
            left.Collection.Move,
            label => left.OnRemove(label, isReversible: false));

        // RegisterChildDisposable makes disposing the binder also dispose the keyed list binding.
        return new ObjectBinder<GroupLabelCollection, IProGroupsDocument>(left, right)
            .Bind(
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.Groups.WhenCollectionChanges,
                (l, change, r) => labels.Write(l.Collection, change, r.Groups),
                (r, l) => labels.Apply(r.Groups, l.Collection),
                schedulerInterface: uiScheduler.Scheduler)
            .RegisterChildDisposable(() => labels);
    }

    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _uiScheduler;
    private readonly IDisposable _changeDirectoryRegistration;
    private IDisposable? _changeSubscription;
    // Null until SetupDocumentSyncer runs and again after teardown; GetDocument and DocumentId
    // both check for this.
    private IEntityDocumentSyncer<IProGroupsDocumentDoc>? _syncer;
    public event System.Action? ContentsModified;

    public UndoStack UndoStack { get; } = new ();

    public GroupLabelCollection(
        IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler uiScheduler,
        IFlagService flagService,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;
        // Teardown runs before the directory changes and setup after it, so each directory gets
        // its own syncer.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
                                                                new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));

        CollectionChanged += (_, _) => OnDataModified();
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // Fields are copied to locals and nulled before the await, so GetDocument and DocumentId
        // already report no document while disposal is still running.
        var syncer = _syncer;
        var subscriptions = _changeSubscription;

        _syncer = null;
        _changeSubscription = null;

        subscriptions?.Dispose();

        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }

        // Inside the ignore context, removing every label records nothing, and the stack is then
        // emptied so no undo entry refers to the old directory's labels.
        using (UndoStack.StartIgnoreContext())
        {
            Clear();
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory
                                  .CreateIntrinsicSyncer<IProGroupsDocumentDoc>(
                                      IntrinsicDocumentType.Groups,
                                      doc => CreateBinder(_factoryProvider.EntityFactory, _uiScheduler, this, doc));

        // Any remote change to the document clears the local undo stack, using the given
        // explanation text.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(
                                         UndoStack,
                                         _uiScheduler,
                                         RemoteChangeUndo.Explain("PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label"));
    }

    public void Add(string text, Color color) => Add(new GroupLabel(text, color));

    // Appending uses the current count as index, so a list of 3 labels puts the new one at index
    // 3.
    public void Add(GroupLabel groupLabel) => OnInsert(Collection.Count, groupLabel, true);

    public void Add(IEnumerable<GroupLabel> groupLabels) => groupLabels.ForEach(Add);

    public void Insert(int index, GroupLabel groupLabel) => OnInsert(index, groupLabel, true);

    // The label gets this collection's UndoStack and a DataModified subscription before insertion;
    // redo reruns the same steps at the same index, and undo goes through OnRemove.
    private void OnInsert(int index, GroupLabel groupLabel, bool autoFinalize = true, bool isReversible = true)
    {
        void InsertLabel()
        {
            groupLabel.UndoStack = UndoStack;
            groupLabel.DataModified += OnContentsModified;
            Collection.Insert(index, groupLabel);
        }

        InsertLabel();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.AddGroupLabel.ToAction(),
                undo: () => OnRemove(groupLabel),
                redo: InsertLabel,
                autoFinalize: autoFinalize);
        }
    }

    // Wraps every insert in one MoveGroupLabel commit so the batch undoes as one step; null input
    // does nothing. Inserting A and B at index 2 places A at 2 and B at 3.
    public void OnInsert(IEnumerable<GroupLabel>? groupLabels, int index)
    {
        if (groupLabels is null) return;

        UndoStack?.BeginCommit(UndoActionTypes.MoveGroupLabel.ToAction());
        groupLabels.ForEach(m => OnInsert(index++, m));
        UndoStack?.EndCommit();
    }

    public void Remove(GroupLabel groupLabel) => OnRemove(groupLabel, true);

    public void RemoveRange(IEnumerable<GroupLabel> groupLabels) => groupLabels.ForEach(Remove);

    private void OnRemove(GroupLabel groupLabel, bool autoFinalize = true, bool isReversible = true)
    {
        // The index is read before removal so that undo can put the label back in its old
        // position.
        int index = Collection.IndexOf(groupLabel);

        void RemoveLabel()
        {
            groupLabel.DataModified -= OnContentsModified;
            Collection.Remove(groupLabel);
        }

        RemoveLabel();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.RemoveGroupLabel.ToAction(),
                    undo: () => OnInsert(index, groupLabel),
                    redo: RemoveLabel,
                    autoFinalize: autoFinalize);
        }
    }

    // Iterates a copy because OnRemove changes Collection; each removal passes autoFinalize false
    // and all of them fall inside one RemoveGroupLabel commit.
    public void Clear()
    {
        UndoStack.BeginCommit(UndoActionTypes.RemoveGroupLabel.ToAction());

        foreach (var label in Collection.ToList())
        {
            OnRemove(label, false);
        }

        UndoStack.EndCommit();
    }

    public void Reset(bool canUndo = false)
    {
        // With canUndo true, the using statement gets null, which C# allows, so clearing and
        // re-adding the default label are recorded as normal undo steps.
        using (canUndo ? null : UndoStack.StartIgnoreContext())
        {
            Clear();
            Add(DefaultLabels.Group);
        }
    }

    // A null existing label means a plain append. Otherwise the new label takes the old one's
    // index, through a separate remove and insert.
    public void Replace(GroupLabel? existingLabel, GroupLabel newLabel)
    {
        if (existingLabel == null)
        {
            Add(newLabel);
            return;
        }
        var index = Collection.IndexOf(existingLabel);
        Remove(existingLabel);
        Insert(index, newLabel);
    }

    public void DraggedFrom(IEnumerable<GroupLabel> items)
    {
    }

    /// <summary>
    /// This is unique to the presentation group label collection. Groups can be dragged and dropped in
    /// order to create new groups. We need to treat this as a compound undo action so that it is
    /// atomic. Moreover, we need to ensure that new groups are copies rather than referencing the
    /// same group that is created when dragging and dropping into the presentation window items
    /// </summary>
    /// <param name="items">The items being dropped.</param>
    /// <param name="index">The index at which to drop them.</param>
    /// <param name="isCopy">Whether or not they should be copied.</param>
    public void DroppedInto(IEnumerable<GroupLabel> items, int index, bool isCopy)
    {
        // The outer commit groups the nested commit from OnInsert, so a drop undoes as a single
        // step whether or not the items are cloned.
        UndoStack.BeginCommit(UndoActionTypes.MoveGroupLabel.ToAction());
        items = isCopy
            ? items.CloneItems()
            : items;

        OnInsert(items, index);
        UndoStack.EndCommit();
    }

    public void MoveTo(IEnumerable<GroupLabel> items, int index)
    {
        // Undo moves the items back to the first item's old index. When moving toward the front
        // that index shifts up by one: a label at 5 moved to 2 is undone with a move to 6. Empty
        // input yields -1.
        var firstItem = items.FirstOrDefault();
        var origIndex = firstItem is null ? -1 : Collection.IndexOf(firstItem);
        if (origIndex > index) origIndex++;

        Collection.MoveTo(items, index);
        UndoStack.Commit(UndoActionTypes.MoveGroupLabel.ToAction(), () => MoveTo(items, origIndex), () => MoveTo(items, index));
    }

    // Only clears from an external source reset the list to the default label, and that reset
    // records no undo.
    private void SyncDataCleared(DataClearSource dataClearSource)
    {
        if (dataClearSource == DataClearSource.External)
        {
            Reset();
        }
    }

    // Builds a fresh document holding each label's serialized form in collection order.
    public ProGroupsDocument Serialize()
    {
        var doc = new ProGroupsDocument();
        doc.Groups.AddRange(Collection.Select(m => m.Serialize()));
        return doc;
    }

    private void OnDataModified()
    {
    }

    // Raised by any contained label's DataModified event and forwarded to ContentsModified
    // subscribers.
    private void OnContentsModified()
    {
        OnDataModified();
        ContentsModified?.Invoke();
    }

    internal void Save()
    {
        OnDataModified();
    }

    // Without a syncer there is no document; otherwise a full snapshot is wrapped with the
    // syncer's Id.
    public IDocument? GetDocument()
    {
        if (_syncer is null) return null;

        var snapshot = _syncer.Document.ExportFullSnapshot();

        return new GroupsDocument(snapshot, _syncer.Id);
    }

    // Guid.Empty stands for no loaded document.
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
