using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Label;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Common.FeatureFlag;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Label;

public partial interface IGroupLabelCollection;

[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class GroupLabelCollection : ImmutableObservableCollection<GroupLabel>, IGroupLabelCollection, IDragDropCollection<GroupLabel>, IDocumentProvider
{
    public UndoStack UndoStack { get; } = new();
    public static ObjectBinder<GroupLabelCollection, IProGroupsDocument> CreateBinder(
        IEntityFactory entityFactory,
        IUiScheduler uiScheduler,
        GroupLabelCollection left, IProGroupsDocument right)
    {
        // Two-way binding: local list changes are pushed into the document's groups, and document
        // changes are pulled back into the list on the UI scheduler. Items are matched by label ID
        // against entity UUID.
        return new ObjectBinder<GroupLabelCollection, IProGroupsDocument>(left, right)
            .Bind<INotifyCollectionChanged, IReadOnlyList<IGroup>>(l =>
                    l.Collection.WhenCollectionChanges(),
                r => r.Groups.WhenCollectionChanges,
                (GroupLabelCollection l, IProGroupsDocument r) =>
                {
                    // Each new entity gets its own label binder, owned by the entity and disposed
                    // with it, and is filled from the local label before it is returned.
                    r.Groups.SynchronizeFrom(l.Collection, (model, entity) => model.ID == entity.Uuid.Value,
                        model =>
                        {
                            var entity = entityFactory.Create<IGroup>();
                            var binder = GroupLabel.CreateBinder(uiScheduler, model, entity, left);
                            entity.RegisterLinkedDisposable(binder);
                            binder.InitializeRightFromLeft();
                            return entity;
                        });
                },
                (IProGroupsDocument r, GroupLabelCollection l) =>
                {
                    // Changes coming from the document skip the undo stack, so syncing never
                    // creates undo entries the user did not make.
                    r.Groups.Items.SynchronizeTo(l.Collection, (entity, model) => model.ID == entity.Uuid.Value,
                        (entity, index) =>
                        {
                            var model = new GroupLabel();
                            var binder = GroupLabel.CreateBinder(uiScheduler, model, entity, left);
                            entity.RegisterLinkedDisposable(binder);
                            binder.InitializeLeftFromRight();
                            l.OnInsert(index, model, isReversible: false);
                        },
                        l.Collection.Move,
                        index =>
                        {
                            // The index may already be out of range if the list changed meanwhile,
                            // so a missing element is skipped rather than thrown on.
                            if (l.Collection.ElementAtOrDefault(index) is { } model)
                                l.OnRemove(model, isReversible: false);
                        });
                }, uiScheduler: uiScheduler.Scheduler);
    }

    private IEntityDocumentSyncer<IProGroupsDocumentDoc>? _syncer;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _uiScheduler;
    private readonly IDisposable _changeDirectoryRegistration;
    private IDisposable? _changeSubscription;

    public event Action? ContentsModified;

    public GroupLabelCollection(
        IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler uiScheduler,
        IFlagService flagService,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;
        // The syncer is torn down and rebuilt when the directory changes; until
        // SetupDocumentSyncer runs, GetDocument returns null and DocumentId is Guid.Empty.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
        CollectionChanged += (_, _) => OnDataModified();
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // The fields are cleared before disposing, so nothing reaches the old syncer or
        // subscription while the async dispose is still running.
        var oldSyncer = _syncer;
        var oldChangeSubscription = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;
        oldChangeSubscription?.Dispose();
        if (oldSyncer is not null) await oldSyncer.DisposeAsync();

        // Emptying the list for a directory switch must not be undoable, so the clear runs in an
        // ignore context and the stack is emptied afterwards.
        using (UndoStack.StartIgnoreContext())
        {
            Clear();
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IProGroupsDocumentDoc>(
            IntrinsicDocumentType.Groups,
            doc => CreateBinder(_factoryProvider.EntityFactory,  _uiScheduler, this, doc));

        // A change made to the document from outside empties the local undo stack, because older
        // entries could no longer be replayed correctly.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack,
            _uiScheduler);
    }

    public void Add(string text, Color color)
    {
        Add(new GroupLabel(text, color));
    }

    public void Add(GroupLabel groupLabel)
    {
        OnInsert(Collection.Count, groupLabel);
    }

    public void Add(IEnumerable<GroupLabel> groupLabels)
    {
        groupLabels.ForEach(Add);
    }

    public void Insert(int index, GroupLabel groupLabel)
    {
        OnInsert(index, groupLabel);
    }

    /// <summary>
    /// Redo both performs the insert and replays it. Undo reverses it through OnRemove, which
    /// records its own entry.
    /// </summary>
    private void OnInsert(int index, GroupLabel groupLabel, bool autoFinalize = true, bool isReversible = true)
    {
        void Undo()
        {
            OnRemove(groupLabel);
        }

        void Redo()
        {
            // The label shares this collection's undo stack and reports its content edits through
            // ContentsModified.
            groupLabel.UndoStack = UndoStack;
            groupLabel.DataModified += OnContentsModified;
            Collection.Insert(index, groupLabel);
        }

        Redo();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.AddGroupLabel.ToAction(), Undo, Redo, autoFinalize: autoFinalize);
        }
    }

    /// <summary>
    /// Inserts land at consecutive positions starting at index, all grouped into one undo step. A
    /// null sequence does nothing.
    /// </summary>
    public void OnInsert(IEnumerable<GroupLabel> groupLabels, int index)
    {
        if (groupLabels is null)
            return;

        UndoStack?.BeginCommit(UndoActionTypes.MoveGroupLabel.ToAction());
        groupLabels.ForEach(m => OnInsert(index++, m));
        UndoStack?.EndCommit();
    }

    public void Remove(GroupLabel groupLabel)
    {
        OnRemove(groupLabel);
    }

    public void RemoveRange([DisallowNull] IEnumerable<GroupLabel> groupLabels)
    {
        groupLabels.ForEach(Remove);
    }

    /// <summary>
    /// The index is captured before removal so that undo puts the label back in the same position.
    /// If the label is absent, the index is -1.
    /// </summary>
    private void OnRemove(GroupLabel groupLabel, bool autoFinalize = true, bool isReversible = true)
    {
        var index = Collection.IndexOf(groupLabel);

        void Undo()
        {
            OnInsert(index, groupLabel);
        }

        void Redo()
        {
            // Unhooking here means a removed label no longer raises ContentsModified.
            groupLabel.DataModified -= OnContentsModified;
            Collection.Remove(groupLabel);
        }

        Redo();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.RemoveGroupLabel.ToAction(), Undo, Redo, autoFinalize: autoFinalize);
        }
    }

    /// <summary>
    /// The removes are grouped into one undo step, and a snapshot is iterated because the
    /// collection is changed inside the loop.
    /// </summary>
    public void Clear()
    {
        UndoStack.BeginCommit(UndoActionTypes.RemoveGroupLabel.ToAction());

        foreach (var groupLabel in Collection.ToList())
        {
            OnRemove(groupLabel, false);
        }

        UndoStack.EndCommit();
    }

    /// <summary>
    /// Unless canUndo is set, the clear and the re-adding of the default group are left off the
    /// undo stack. Passing null to using is legal.
    /// </summary>
    public void Reset(bool canUndo = false)
    {
        using(canUndo ? null : UndoStack.StartIgnoreContext())
        {
            Clear();

            Add(DefaultLabels.Group);
        }
    }

    public void Replace(GroupLabel? existingLabel, GroupLabel newLabel)
    {
        if (existingLabel is null)
        {
            Add(newLabel);
        }
        else
        {
            // The index is read before removal so the new label takes the old slot. Remove and
            // Insert each commit their own undo entry.
            var index = Collection.IndexOf(existingLabel);
            Remove(existingLabel);
            Insert(index, newLabel);
        }
    }

    public void DraggedFrom(IEnumerable<GroupLabel> items)
    {
        return;
    }

    public void DroppedInto(IEnumerable<GroupLabel> items, int index, bool isCopy)
    {
        UndoStack?.BeginCommit(UndoActionTypes.MoveGroupLabel.ToAction());
        // When copying, clones are inserted so the dragged originals are neither moved nor shared.
        items = isCopy ? items.CloneItems() : items;
        OnInsert(items, index);
        UndoStack?.EndCommit();
    }

    public void MoveTo(IEnumerable<GroupLabel> items, int index)
    {
        var first = items.FirstOrDefault();
        // This is shifted by one when moving toward the front, so undo's MoveTo lands the items
        // back where they were. Example: an item at 5 moved to 2 restores with index 6.
        var origIndex = first is null ? -1 : Collection.IndexOf(first);

        if(origIndex > index)
            origIndex++;

        Collection.MoveTo(items, index);

        UndoStack.Commit(UndoActionTypes.MoveGroupLabel.ToAction(), Undo, Redo);

        return;

        void Undo() => MoveTo(items, origIndex);

        void Redo() => MoveTo(items, index);
    }

    private void SyncDataCleared(DataClearSource dataClearSource)
    {
        if (dataClearSource == DataClearSource.FileRemoved) Reset();
    }

    public ProGroupsDocument Serialize()
    {
        var document = new ProGroupsDocument();
        document.Groups.AddRange(Collection.Select(m => m.Serialize()));
        return document;
    }

    private void OnDataModified()
    {
    }

    private void OnContentsModified()
    {
        OnDataModified();
        ContentsModified?.Invoke();
    }

    internal void Save() => OnDataModified();

    /// <summary>
    /// Exports a full snapshot of the synced document, or returns null while no syncer is active.
    /// </summary>
    public Pro.CoreApplication.Document.IDocument? GetDocument() =>
        _syncer is null ? null : new GroupsDocument(((ICanExportSnapshot)_syncer.Document).ExportFullSnapshot(), _syncer.Id);

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}

#if LEGACY_COPY // GroupLabelContext.cs holds the same class (null-safe Targets)
public class GroupLabelContext : ILabelContext
{
    private readonly ArrangedCue? _targetCue;

    public IReadOnlyCollection<ArrangedCue>? Cues { get; }

    public ILabel? Target => _targetCue?.GroupLabel;

    /// <summary>
    /// Throws if Cues is null. Cues without a group label are skipped.
    /// </summary>
    public IEnumerable<ILabel>? Targets => Cues.Select(s => s.GroupLabel).NonNull();

    public GroupLabelContext(IReadOnlyCollection<ArrangedCue>? targetCues, ArrangedCue? targetCue)
    {
        Cues = targetCues;
        _targetCue = targetCue;
    }
}
#endif
