/*
 * Keeps the ordered list of slide labels and records each add, insert, remove and move on its own
 * UndoStack. It mirrors the list to a labels document through a syncer built by CreateBinder. A
 * change-directory listener tears that syncer down, emptying the labels and undo history, and then
 * builds a new one. Each inserted label shares the collection's UndoStack and forwards its
 * DataModified to ContentsModified. GetDocument and DocumentId report the current syncer's
 * snapshot and id, or null and Guid.Empty when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows.Media;
using Nito.AsyncEx;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Label;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.IAction.Types;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Label;

[AsyncDisposable("_syncer", "_changeSubscription", "_changeDirectoryRegistration")]
public partial class SlideLabelCollection : ImmutableObservableCollection<ActionLabel>, ISlideLabelCollection, IDocumentProvider
{
    /// <summary>
    /// Raised only when a label held in the collection reports DataModified; adding, removing or
    /// moving labels does not raise it.
    /// </summary>
    public event Action ContentsModified;

    public UndoStack UndoStack { get; } = new();

    /// <summary>
    /// Null until SetupDocumentSyncer runs and again after teardown; GetDocument and DocumentId
    /// check for this.
    /// </summary>
    private IEntityDocumentSyncer<IProLabelsDocumentDoc> _syncer;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IDisposable _changeDirectoryRegistration;
    private IDisposable _changeSubscription;

    /// <summary>
    /// Matches labels to document entities by container. An entity arriving from the document
    /// becomes an ActionLabel built from its text, or from an empty string when the text is null.
    /// Inserts and removals that come from the document bypass the undo stack, and moves go
    /// straight to the collection. Local changes are written to the document's Labels, and document
    /// changes are applied back to the list, both on the UI scheduler. The keyed binding is
    /// disposed together with the binder.
    /// </summary>
    public static ObjectBinder<SlideLabelCollection, IProLabelsDocument> CreateBinder(
        IEntityFactory entityFactory,
        IUiScheduler uiScheduler,
        SlideLabelCollection left,
        IProLabelsDocument right) {

        var labels = KeyedListBinding<ActionLabel, ILabel>
            .ByContainer(
                (label, entity) => label.Bind(entity),
                (_) => entityFactory.Create<ILabel>(),
                (entity) => new ActionLabel(entity.Text.Value ?? string.Empty),
                (label, index) => left.OnInsert(index, label, isReversible: false),
                left.Collection.Move,
                (label) => left.Remove(label, isReversible: false),
                null);

        return new ObjectBinder<SlideLabelCollection, IProLabelsDocument>(
                left,
                right)
            .Bind(
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.Labels.WhenCollectionChanges,
                (l, change, r) => labels.Write(l.Collection, change, r.Labels),
                (r, l) => labels.Apply(r.Labels, l.Collection),
                scheduler: uiScheduler.Scheduler)
            .RegisterChildDisposable(() => labels);
    }

    public SlideLabelCollection(
        IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler scheduler,
        IFlagService flagService,
        IChangeDirectoryPrompt changeDirectoryPrompt) {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        // The registration is kept so it can be disposed with the collection; a directory change
        // runs teardown and then setup.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
        CollectionChanged += (s, e) => OnDataModified();
    }

    private async Task TeardownDocumentSyncerAsync() {
        // Both fields are read and nulled before any await, so GetDocument and DocumentId see no
        // syncer while disposal is still running.
        var syncer = _syncer;
        var changeSubscription = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;

        changeSubscription?.Dispose();
        if (syncer is not null)
            await syncer.DisposeAsync();

        // Emptying the list inside the ignore context keeps these removals off the undo history,
        // and clearing the stack drops entries tied to the old document.
        using (UndoStack.StartIgnoreContext())
        {
            Clear();
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer() {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer(IntrinsicDocumentType.Labels,
            doc => CreateBinder(_factoryProvider.EntityFactory, _scheduler, this, doc));
        // Kept so teardown can dispose it; it links changes on the synced document to clearing
        // this collection's UndoStack.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler,
            RemoteChangeUndo.Explain("TOOLBAR_EDITOR_SLIDE_LABEL_label"));
    }

    protected virtual void OnConfigPathChanged(string configPath) { }

    public void Add(string text, Color color)
    {
        Add(new ActionLabel(text, color));
    }

    public void Add(ActionLabel actionLabel)
    {
        // Appends by inserting at the current count.
        OnInsert(Collection.Count, actionLabel);
    }

    public void Add(IEnumerable<ActionLabel> actionLabels)
    {
        actionLabels.ForEach(Add);
    }

    public void Insert(int index, ActionLabel actionLabel, bool autoFinalize = true)
    {
        OnInsert(index, actionLabel, autoFinalize);
    }

    /// <summary>
    /// Redo gives the label the shared UndoStack, hooks its DataModified and inserts it at index;
    /// Undo removes it through Remove. The binder passes isReversible false so inserts coming from
    /// the document leave no undo entry.
    /// </summary>
    private void OnInsert(int index, ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true)
    {
        void Redo()
        {
            actionLabel.UndoStack = UndoStack;
            actionLabel.DataModified += OnContentsModified;
            Collection.Insert(index, actionLabel);
        }

        void Undo()
        {
            Remove(actionLabel);
        }
            
        Redo();
        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.AddSlideLabel.ToAction(), Undo, Redo, autoFinalize: autoFinalize);
        }
    }
    public void OnInsert(IEnumerable<ActionLabel> actionLabels, int index)
    {
        // A null sequence does nothing. Otherwise the labels go to consecutive positions inside
        // one undo commit; for example, index 2 with three labels places them at 2, 3 and 4.
        if (actionLabels == null) return;

        UndoStack?.BeginCommit(UndoActionTypes.AddSlideLabel.ToAction());
        actionLabels.ForEach(m => OnInsert(index++, m));
        UndoStack?.EndCommit();
    }

    public void Remove(ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true)
    {
        void Redo()
        {
            actionLabel.DataModified -= OnContentsModified;
            Collection.Remove(actionLabel);
        }
        // The position is read before Redo removes the label, so Undo can reinsert it where it
        // was.
        var index = Collection.IndexOf(actionLabel);
        void Undo()
        {
            OnInsert(index, actionLabel);
        }

        Redo();
        if (isReversible)
        {
            UndoStack.Commit(UndoActionTypes.RemoveSlideLabel.ToAction(), Undo, Redo, autoFinalize: autoFinalize);
        }

    }

    /// <summary>
    /// Each label is removed as its own undo entry, with no surrounding BeginCommit as in Clear.
    /// </summary>
    public void RemoveRange(IEnumerable<ActionLabel> slideLables)
    {
        slideLables.ForEach(r => Remove(r));
    }

    public void Clear()
    {
        UndoStack.BeginCommit(UndoActionTypes.RemoveSlideLabel.ToAction());

        // Iterates over a copy because Remove changes Collection during the loop; all the removals
        // share one undo commit.
        foreach (var label in Collection.ToList())
        {
            Remove(label, false);
        }

        UndoStack.EndCommit();
    }

    /// <summary>
    /// Replaces every label with DefaultLabels.Slide inside the ignore context, so the reset itself
    /// is not added to the undo history.
    /// </summary>
    public void Reset()
    {
        using (UndoStack.StartIgnoreContext())
        {
            Clear();
            Add(DefaultLabels.Slide);
        }
    }

    /// <summary>
    /// A null existing label turns this into an append. Otherwise the new label takes the old
    /// label's index, recorded as a removal followed by an insert.
    /// </summary>
    public void Replace(ActionLabel existingLabel, ActionLabel newLabel)
    {
        if (existingLabel is null)
        {
            Add(newLabel);
            return;
        }

        var index = Collection.IndexOf(existingLabel);
        Remove(existingLabel);
        OnInsert(index, newLabel);
    }

    public void DraggedFrom(IEnumerable<ActionLabel> items)
    {

    }

    public void DroppedInto(IEnumerable<ActionLabel> items, int index, bool isCopy)
    {
        UndoStack?.BeginCommit(UndoActionTypes.MoveSlideLabel.ToAction());
        // A copy drop inserts clones instead of the dragged instances; every insert is grouped
        // under a single MoveSlideLabel commit.
        items = isCopy ? items.CloneItems() : items;

        OnInsert(items, index);

        UndoStack?.EndCommit();
    }

    public void MoveTo(IEnumerable<ActionLabel> items, int index)
    {
        // origIndex is the position that undo moves back to. For example, a first item at 5 moved
        // to 2 gives origIndex 6, while one moved from 1 to 4 keeps 1; an empty sequence gives -1.
        var firstItem = items.FirstOrDefault();
        var origIndex = firstItem is null ? -1 : Collection.IndexOf(firstItem);
        if (origIndex > index)
        {
            origIndex++;
        }
        Collection.MoveTo(items: items, index: index);

        UndoStack.Commit(UndoActionTypes.MoveSlideLabel.ToAction(), () =>
                MoveTo(items, origIndex),
            () =>
                MoveTo(items, index));
    }

    /// <summary>
    /// Only a clear started by the user restores the default labels; any other source leaves the
    /// list unchanged.
    /// </summary>
    private void SyncDataCleared(DataClearSource dataClearSource)
    {
        if (dataClearSource == DataClearSource.User)
        {
            Reset();
        }
    }

    private void OnDataModified()
    {
            
    }

    /// <summary>
    /// Attached to each inserted label's DataModified and detached again when the label is removed.
    /// </summary>
    private void OnContentsModified()
    {
        OnDataModified();
        ContentsModified?.Invoke();
    }

    /// <summary>
    /// Builds a new document from each label's own Serialize, in list order, without going through
    /// the syncer.
    /// </summary>
    public ProLabelsDocument Serialize()
    {
        var document = new ProLabelsDocument();
        document.Labels.AddRange(Collection.Select(m => m.Serialize()));
        return document;
    }

    internal void Save()
    {
        OnDataModified();
    }
    
    /// <summary>
    /// Wraps a full export of the synced document together with the syncer's id.
    /// </summary>
    public IDocument GetDocument()
    {
        if (_syncer == null)
            return null;
        
        var snapshot = _syncer.Document.ExportFullSnapshot();
        return new LabelsDocument(snapshot, _syncer.Id);
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
