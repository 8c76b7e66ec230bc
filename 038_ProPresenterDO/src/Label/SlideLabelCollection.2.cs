/*
 * Holds the slide labels in an observable list with its own undo stack and keeps them in two-way
 * sync with the intrinsic labels document. The change-directory prompt drives teardown, which
 * disposes the syncer and empties the list without undo history, and setup, which builds a new
 * syncer. The syncer's binder mirrors model edits into document entities and entity edits back
 * into the list. User edits go through OnInsert and Remove, which record undo entries.
 * Document-driven edits pass flags that skip undo. Each inserted label shares the undo stack and
 * reports content edits through ContentsModified.
 */
#region Namespaces

using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Label;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using IDocument = Pro.CoreApplication.Document.IDocument;

#endregion Namespaces

namespace ProPresenter.DO.Label;

[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class SlideLabelCollection : ImmutableObservableCollection<ActionLabel>, ISlideLabelCollection, IDragDropCollection<ActionLabel>, IDocumentProvider
{
    #region Fields

    /// <summary>
    /// Null until setup runs and again after teardown; GetDocument and DocumentId check for that.
    /// </summary>
    private IEntityDocumentSyncer<IProLabelsDocumentDoc> _syncer;

    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IDisposable _changeDirectoryRegistration;
    private IDisposable _changeSubscription;

    #endregion Fields

    #region Constructors

    public SlideLabelCollection(IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IFlagService flagService, IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;

        // Teardown and setup are handed to the prompt as a pair; the constructor creates no syncer
        // itself.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new(TeardownDocumentSyncerAsync, SetupDocumentSyncer));

        CollectionChanged += (s, e) => OnDataModified();
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // Both fields are moved to locals and nulled before the await, so during the asynchronous
        // disposal the collection already reports itself as unsynced.
        var syncer = _syncer;
        var sub = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;
        sub?.Dispose();
        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }
        
        // Clearing inside the ignore context and then emptying the stack leaves no undo entries
        // that refer to labels from the old document.
        using var _ = UndoStack.StartIgnoreContext();
        Clear();
        UndoStack.Clear();
    }

    private void SetupDocumentSyncer()
    {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IProLabelsDocumentDoc>(IntrinsicDocumentType.Labels, doc => CreateBinder(_factoryProvider.EntityFactory, _scheduler, this, doc));
        // Runs after _syncer is assigned, because it subscribes on that syncer's document.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler);
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Full ObjectBinder which keeps the left cassette fully in sync with the Pro Map.
    /// </summary>
    public static ObjectBinder<SlideLabelCollection, IProLabelsDocument> CreateBinder(IEntityFactory entityFactory, IUiScheduler uiScheduler, SlideLabelCollection left, IProLabelsDocument right)
    {
        // Model to document: after each model change the entities are reconciled, matching items
        // by text alone, so two labels with equal text count as one item. Unmatched models get a
        // new entity whose binder starts from the model and is linked to the entity through
        // RegisterLinkedDisposable.
        return new ObjectBinder<SlideLabelCollection, IProLabelsDocument>(left, right)
            .Bind(l => l.Collection.WhenCollectionChanges(), r => ((Pro.Entity.Collections.ICollection<IAction.Types.ILabel>)r.Labels).WhenCollectionChanges,
                (l, r) => r.Labels.SynchronizeFrom(l.Collection, (model, entity) => model.Text == entity.Text.Value,
                        model =>
                        {
                            var label = entityFactory.Create<IAction.Types.ILabel>();
                            var binder = ActionLabel.CreateBinder(model, label);
                            binder.InitializeRightFromLeft();
                            label.RegisterLinkedDisposable(binder);
                            return label;
                        }),
                (r, l) => r.Labels.Items.SynchronizeTo(l.Collection, (entity, model) => model.Text == entity.Text.Value,
                        (entity, i) =>
                        {
                            var label = new ActionLabel(entity.Text.Value);
                            var binder = ActionLabel.CreateBinder(label, entity);
                            binder.InitializeLeftFromRight();
                            entity.RegisterLinkedDisposable(binder);
                            l.OnInsert(i, label, false, false);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            // An index with no element yields no label, and the removal is
                            // skipped.
                            if (l.Collection.ElementAtOrDefault(i) is {} label)
                            {
                            l.Remove(label, true, false);
                            }
                        }), scheduler: null, uiScheduler.Scheduler);
    }

    /// <summary>
    /// Shared with every label inserted through OnInsert, so label edits and list edits land on the
    /// same stack.
    /// </summary>
    public UndoStack UndoStack { get; } = new();

    #endregion Properties

    #region Events

    /// <summary>
    /// More event-like than a CollectionChanged event.
    /// This gets fired by modifications to items within the SlideLabels like the name of a slide label or the color.
    /// </summary>
    public event Action ContentsModified;

    #endregion Events

    #region Methods

    protected virtual void OnConfigPathChanged(string configPath) { }

    public void Add(string text, Color color) => Add(new ActionLabel(text, color));

    /// <summary>
    /// Appends the slide label to the end of the list.
    /// </summary>
    public void Add(ActionLabel actionLabel) => OnInsert(Collection.Count, actionLabel);

    /// <summary>
    /// Appends the slide labels to the end of the list.
    /// </summary>
    public void Add(IEnumerable<ActionLabel> actionLabels) => actionLabels.ForEach(Add);

    /// <summary>
    /// Inserts the slide label at the given index as an undoable action.
    /// </summary>
    public void Insert(int index, ActionLabel actionLabel, bool autoFinalize = true) => OnInsert(index, actionLabel, autoFinalize);

    /// <summary>
    /// InsertLabel runs now and also serves as the redo, so redo re-attaches the undo stack and the
    /// DataModified handler as well as reinserting. With isReversible false, nothing is committed.
    /// </summary>
    private void OnInsert(int index, ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true)
    {
        void InsertLabel()
        {
            actionLabel.UndoStack = UndoStack;
            actionLabel.DataModified += OnContentsModified;

            Collection.Insert(index, actionLabel);
        }

        InsertLabel();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.AddSlideLabel.ToAction(),
                redo: InsertLabel,
                undo: () => Remove(actionLabel, true, true),
                autoFinalize: autoFinalize);
        }
    }

    /// <summary>
    /// Sequentially inserts the ordered group of slide labels in logical order.
    /// </summary>
    public void OnInsert(IEnumerable<ActionLabel> actionLabels, int index)
    {
        if (actionLabels is null)
        {
            return;
        }

        // The inserts are grouped into one commit, and index advances after each one to keep the
        // order: inserting [A, B] at 2 places A at 2 and B at 3.
        UndoStack?.BeginCommit(UndoActionTypes.AddSlideLabel.ToAction());
        actionLabels.ForEach(m => OnInsert(index++, m));
        UndoStack?.EndCommit();
    }

    /// <summary>
    /// Removes the slide label from the list.
    /// </summary>
    public void Remove(ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true)
    {
        // The position is read before removal so that undo reinserts at the same slot; removing B
        // from [A, B, C] records 1.
        var index = Collection.IndexOf(actionLabel);

        void RemoveLabel()
        {
            // Unhooking stops a removed label from raising ContentsModified.
            actionLabel.DataModified -= OnContentsModified;
            Collection.Remove(actionLabel);
        }

        RemoveLabel();

        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.RemoveSlideLabel.ToAction(),
                redo: RemoveLabel,
                undo: () => OnInsert(index, actionLabel),
                autoFinalize: autoFinalize);
        }
    }

    public void RemoveRange(IEnumerable<ActionLabel> slideLables)
    {
        slideLables.ForEach(r => Remove(r));
    }

    public void Clear()
    {
        UndoStack.BeginCommit(UndoActionTypes.RemoveSlideLabel.ToAction());
        // Iterates over a copy because each Remove changes Collection; every removal passes
        // autoFinalize false inside one grouped commit.
        foreach (var label in Collection.ToList())
        {
            Remove(label, false);
        }
        UndoStack.EndCommit();
    }

    /// <summary>
    /// Resets the slide labels back to the default ones.
    /// </summary>
    public void Reset()
    {
        // Clear and the default-label add both run inside the undo stack's ignore context.
        using var _ = UndoStack.StartIgnoreContext();
        Clear();
        Add(DefaultLabels.Slide);
    }

    /// <summary>
    /// Replaces the given slide label with the new slide label from the current context. If the given existing
    /// slide label was null, then the new one gets added to the end of the list. Moves are not guaranteed.
    /// </summary>
    public void Replace(ActionLabel existingLabel, ActionLabel newLabel)
    {
        if (existingLabel is null)
        {
            Add(newLabel);
            return;
        }
        // Reading the index first lets the new label take the old one's place: replacing B in [A,
        // B, C] with X gives [A, X, C]. The removal and the insert are committed separately.
        var index = Collection.IndexOf(existingLabel);
        Remove(existingLabel);
        OnInsert(index, newLabel);
    }

    public void DraggedFrom(IEnumerable<ActionLabel> items) { }

    public void DroppedInto(IEnumerable<ActionLabel> items, int index, bool isCopy)
    {
        UndoStack?.BeginCommit(UndoActionTypes.MoveSlideLabel.ToAction());
        // A copy drop inserts clones, not the dragged instances.
        items = isCopy ? items.CloneItems() : items;
        OnInsert(items, index);
        UndoStack?.EndCommit();
    }
    
    public void MoveTo(IEnumerable<ActionLabel> items, int index)
    {
        // The undo target comes from the first item's current index, or -1 for an empty sequence.
        // An item at 3 moved to 1 records 4, while moving toward the end keeps the recorded index.
        var firstItem = items.FirstOrDefault();
        var origIndex = firstItem is null ? -1 : Collection.IndexOf(firstItem);
        if (origIndex > index)
        {
            origIndex++;
        }

        Collection.MoveTo(items, index);
        UndoStack.Commit(UndoActionTypes.MoveSlideLabel.ToAction(),
            redo: () => MoveTo(items, index), 
            undo: () => MoveTo(items, origIndex));
    }

    private void SyncDataCleared(DataClearSource dataClearSource)
    {
        if (dataClearSource == DataClearSource.FileRemoved) Reset();
    }

    private void OnDataModified()
    {
    }

    /// <summary>
    /// Hooked to each label's DataModified in InsertLabel and unhooked in RemoveLabel; the invoke
    /// is skipped when nothing subscribes.
    /// </summary>
    private void OnContentsModified()
    {
        OnDataModified();
        ContentsModified?.Invoke();
    }

    public ProLabelsDocument Serialize()
    {
        ProLabelsDocument serializedData = new();

        serializedData.Labels.AddRange(Collection.Select(m => m.Serialize()));
        return serializedData;
    }

    internal void Save()
    {
        OnDataModified();
    }

    #endregion Methods

    #region IDocumentProvider

    public IDocument GetDocument()
    {
        // With a syncer, exports a full snapshot of the synced document tagged with the syncer's
        // id.
        if (_syncer is not {} syncer) return null;
        return new LabelsDocument(syncer.Document.ExportFullSnapshot(), syncer.Id);
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    #endregion IDocumentProvider
}
