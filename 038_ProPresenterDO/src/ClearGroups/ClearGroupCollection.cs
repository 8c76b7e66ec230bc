using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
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
using Pro.DO.Actions;
using Pro.DO.ChangeDirectory;
using Pro.DO.DependencyInjection;
using Pro.DO.Extensions;
using Pro.DO.Utility;
using Pro.DO.Workspaces;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Serialization;

namespace ProPresenter.DO.ClearGroups;

/// <summary>
/// Holds a stack of clear groups
/// </summary>
[AsyncDisposable(new[] { nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration) })]
public partial class ClearGroupCollection : ImmutableObservableCollection<ClearGroup>, IDragDropNotifyEnumerableChanged<ClearGroup>, IDocumentProvider
{
    private IEntityDocumentSyncer<IClearGroupsDocumentDoc>? _syncer;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _uiScheduler;
    private readonly IDisposable _changeDirectoryRegistration;
    private IDisposable? _changeSubscription;

    /// <summary>
    /// Binds this object to a backing entity
    /// </summary>
    /// <param name="clearGroups">The clear groups document this collection is representing</param>
    /// <param name="uiScheduler">The scheduler to consume values on</param>
    /// <param name="entityFactory">Factory to create child entities for pasted objects</param>
    /// <returns>A binding object capable of disposal</returns>
    private IReadOnlyObjectBinder Bind(IClearGroupsDocument clearGroups, IUiScheduler uiScheduler, IEntityFactory entityFactory)
    {
        // Groups are matched to entities by ID and Uuid, which assumes every entity has a Uuid.
        var groups = new KeyedListBinding<ClearGroup, IClearGroupsDocument.Types.IClearGroup>
        (
            group => group.ID,
            entity => entity.Uuid!.Value,
            (group, entity) => group.Bind(entity, uiScheduler),
            _ => entityFactory!.Create<IClearGroupsDocument.Types.IClearGroup>(),
            _ => new ClearGroup(),
            (clearGroup, index) =>
            {
                // Groups created from the document share this undo stack and report changes like
                // locally added ones.
                clearGroup.UndoStack = UndoStack;
                clearGroup.DataModified += OnDataModified;
                Collection.Insert(index, clearGroup);
            },
            Collection.Move,
            clearGroup =>
            {
                // The handler is detached so a removed group no longer raises DataModified for
                // this collection.
                clearGroup.DataModified -= OnDataModified;
                Collection.Remove(clearGroup);
            }
        );

        // Bind collection component
        return this.ToObservableObjectBinder(clearGroups, uiScheduler.Scheduler, true)
            .Bind(l => l.Collection.WhenCollectionChangeArgs()!, r => r.Groups.WhenCollectionChanges,
                (l, change, r) => groups.Write(l.Collection, change, r.Groups), (r, l) => groups.Apply(r.Groups, l.Collection))
            .RegisterChildDisposable(() => groups);
    }

    /// <summary>
    /// Called whenever data has changed
    /// </summary>
    public event Action? DataModified;

    /// <summary>
    /// The undo stack used for this collection
    /// </summary>
    public UndoStack UndoStack { get; } = [];

    /// <inheritdoc />
    public ClearGroupCollection(IProPresenterDOFactoryProvider factoryProvider, IUiScheduler uiScheduler, IFlagService flagService,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;

        // The prompt drives teardown and setup of the syncer; until setup runs there is no syncer
        // and no document.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
            teardown: TeardownDocumentSyncerAsync,
            setup: SetupDocumentSyncer
        ));
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // The fields are cleared before the awaited disposal, so GetDocument and DocumentId report
        // no document while disposal is still in progress.
        var syncerToDispose = _syncer;
        var subscriptionToDispose = _changeSubscription;
        _syncer = null;
        _changeSubscription = null;
        subscriptionToDispose?.Dispose();
        if (syncerToDispose is not null)
        {
            await syncerToDispose.DisposeAsync();
        }

        // Remove existing data
        using (UndoStack.StartIgnoreContext())
        {
            RemoveClearGroups(Collection);
            UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer()
    {
        // Setup the syncer
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer(
            IntrinsicDocumentType.ClearGroups,
            doc => Bind(doc, _uiScheduler, _factoryProvider.EntityFactory)
        );
        // Changes arriving from the document clear the local undo stack, since its entries may no
        // longer apply.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler, RemoteChangeUndo.Explain("CLEAR_GROUPS_title"));
    }

    private void SyncedDataCleared(DataManagement.DataClearSource dataClearSource)
    {
        // The default all-clear group is recreated only when the clear source is None.
        if (dataClearSource == DataManagement.DataClearSource.None)
        {
            // Resetting to the default group is not undoable.
            using var _ =UndoStack.StartIgnoreContext();
            RemoveClearGroups(Collection);

            var allClear = new ClearGroup
            {
                Name = LocalizedStrings.Get("ACTION_TYPE_CLEAR_ALL_title"),
                ImageType = ImageType.All
            };
            // Each target is toggled once on a fresh group.
            allClear.ToggleClearTarget(ClearType.Audio);
            allClear.ToggleClearTarget(ClearType.AudioEffects);
            allClear.ToggleClearTarget(ClearType.Messages);
            allClear.ToggleClearTarget(ClearType.Props);
            allClear.ToggleClearTarget(ClearType.Announcement);
            allClear.ToggleClearTarget(ClearType.Slide);
            allClear.ToggleClearTarget(ClearType.Background);
            allClear.ToggleClearTarget(ClearType.LiveVideo);

            // Add all the targets
            foreach (var target in Enum.GetValues<OutputDestination>())
            {
                allClear.ToggleTimelineTarget(target);
            }

            AddClearGroup(allClear);
        }
    }

    /// <summary>
    /// Adds a new clear group to the stack
    /// </summary>
    public void AddClearGroup()
    {
        var clearGroup = new ClearGroup
        {
            ImageType = ImageType.Zero
        };

        var newName = LocalizedStrings.Get("CLEAR_GROUPS_DEFAULT_NAME_title")
            .DuplicateName(Collection.Select(m => m.Name), n => n);
        // Only the last character is parsed, so a name ending in "12" gives ImageType 2; a name
        // with no trailing digit keeps ImageType.Zero.
        if (int.TryParse(newName.LastOrDefault().ToString(), out var imageType))
        {
            clearGroup.ImageType = (ImageType)imageType;
        }

        clearGroup.Name = newName;

        clearGroup.ToggleTimelineTarget(OutputDestination.Announcement);
        clearGroup.ToggleTimelineTarget(OutputDestination.Presentation);
        clearGroup.ClearNextSlide = true;

        AddClearGroup(clearGroup);
    }

    /// <summary>
    /// Adds an existing clear group to the stack
    /// </summary>
    /// <param name="clearGroup"></param>
    public void AddClearGroup(ClearGroup clearGroup)
    {
        InsertClearGroup(clearGroup, Collection.Count, true);
    }

    /// <summary>
    /// Inserts an existing clear group into the stack at a specified index
    /// </summary>
    /// <param name="clearGroup">The clear group to add</param>
    /// <param name="index">The index to insert within collection</param>
    /// <param name="autoFinalize">Whether or not the commit should be finalized</param>
    private void InsertClearGroup(ClearGroup clearGroup, int index, bool autoFinalize = false)
    {
        // This runs now and again on every redo, so the name is made unique and the index clamped
        // against the collection as it is at that moment.
        void DoAction()
        {
            clearGroup.DataModified += OnDataModified;
            clearGroup.UndoStack = UndoStack;
            clearGroup.Name = clearGroup.Name.DuplicateName(Collection.Select(m => m.Name), n => n);
            Collection.Insert(Collection.ClampIndexExclusive(index), clearGroup);
        }

        void UndoAction()
        {
            RemoveClearGroup(clearGroup);
        }

        DoAction();
        // Only AddClearGroup passes autoFinalize true; inserts made through InsertClearGroups are
        // grouped by that caller's commit.
        UndoStack.Commit(UndoActionTypes.ClearGroupAdd.ToAction(), UndoAction, DoAction, autoFinalize: autoFinalize);
    }

    /// <summary>
    /// Convenience method that inserts multiple clear groups into the stack
    /// </summary>
    /// <param name="clearGroups">The collection of clear groups to insert</param>
    /// <param name="index">The index to insert the groups at</param>
    public void InsertClearGroups(IEnumerable<ClearGroup>? clearGroups, int index)
    {
        // Groups are null, no-op.
        if (clearGroups == null)
        {
            return;
        }

        // All inserts form a single undo step, and index++ keeps the groups in their given order
        // starting at the target index.
        UndoStack.BeginCommit(UndoActionTypes.ClearGroupAdd.ToAction());
        clearGroups.ForEach(m => InsertClearGroup(m, index++));
        UndoStack.EndCommit();
    }

    /// <summary>
    /// Removes the specified clear group from the stack
    /// </summary>
    public void RemoveClearGroup(ClearGroup clearGroup)
    {
        RemoveClearGroups(clearGroup.ToEnumerable());
    }

    /// <summary>
    /// Removes the collection of clear groups from the stack
    /// </summary>
    public void RemoveClearGroups(IEnumerable<ClearGroup> clearGroups)
    {
        // Indices are captured before any removal and sorted ascending. ToDictionary throws if two
        // groups map to the same index, so each group may appear only once, and groups not in the
        // collection map to -1.
        var itemIndices = clearGroups.ToDictionary(m => Collection.IndexOf(m), i => i)
            .OrderBy(m => m.Key).ToArray();
        void DoAction()
        {
            // Removing from the highest index down keeps the lower recorded indices valid while
            // earlier removals happen.
            itemIndices.Reverse().ForEach(m =>
            {
                m.Value.DataModified -= OnDataModified;
                var foundItem = Collection.ElementAtOrDefault(m.Key);
                if (foundItem is not null)
                {
                    Collection.Remove(foundItem);
                }
            });
        }

        DoAction();
        void UndoAction()
        {
            // Undo reinserts in ascending order, so each group lands back at its recorded index,
            // e.g. indices 1 and 3 are restored as 1, then 3.
            itemIndices.ForEach(m =>
            {
                m.Value.DataModified += OnDataModified;
                Collection.Insert(m.Key, m.Value);
            });
        }

        UndoStack.Commit(UndoActionTypes.ClearGroupRemove.ToAction(), UndoAction, DoAction);
    }

    /// <inheritdoc />
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        // Every collection change is reported as a data modification.
        OnDataModified();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public void DraggedFrom(IEnumerable<ClearGroup> items)
    {
        //No-op
    }

    public void DroppedInto(IEnumerable<ClearGroup> items, int index, bool isCopy)
    {
        // This commit wraps the nested one in InsertClearGroups, so a drop is undone in one step.
        UndoStack.BeginCommit(UndoActionTypes.ClearGroupMove.ToAction());

        // Make copies if we're in copy mode
        items = isCopy ? items.CloneItems() : items;
        InsertClearGroups(items, index);

        UndoStack.EndCommit();
    }

    public void MoveTo(IEnumerable<ClearGroup> items, int index)
    {
        var firstItem = items.FirstOrDefault();
        // Undo moves the items back to where the first item was; it is -1 when no items are given.
        var origIndex = firstItem is null ? -1 : Collection.IndexOf(firstItem);

        if (origIndex > index) origIndex++;

        Collection.MoveTo(items, index);
        UndoStack.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ClearGroupMove),
            () => MoveTo(items, origIndex), () => MoveTo(items, index));
    }

    public void CutFrom(IEnumerable<ClearGroup> items)
    {
        RemoveClearGroups(items);
    }

    public void PasteInto(IEnumerable<ClearGroup> items, int index)
    {
        InsertClearGroups(items, index);
    }

    /// <summary>
    /// Convenience method to save data
    /// </summary>
    internal void Save()
    {
        // Raising DataModified is how callers ask for the data to be saved.
        OnDataModified();
    }

    /// <summary>
    /// Returns the current <see cref="IDocument"/>.
    /// </summary>
    public IDocument? GetDocument()
    {
        // Returns null while no syncer is attached.
        return _syncer is null ? null : new ClearGroupsDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    /// <summary>
    /// Gets the identifier of the underlying document, or <see cref="Guid.Empty"/> if detached.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
