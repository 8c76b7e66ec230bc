/*
 * Keeps the ordered list of macro groups and mirrors it into an intrinsic macros document through
 * an entity syncer, which exists only between a setup and a teardown triggered by the
 * change-directory prompt. Local edits record undo and redo steps on one UndoStack that is shared
 * with every group. Changes that arrive from the document pass isReversible false, so they never
 * reach that stack. Any change to the list, or to a group, raises DataModified.
 */
using System.Collections;
using System.Collections.Specialized;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Csharp.Extensions;
using Pro.Common.Disposable;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.ObjectBinding.Event;
using Pro.Common.Reactive.Extensions;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.ChangeDirectory;
using Pro.DO.Macros;
using Pro.DO.Settings;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.DO.Workspaces;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;
using Pro.Entity.Streaming;
using Pro.Localization.Services;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Extensions;

namespace ProPresenter.DO.MacroGroups;

/// <summary>
///     Hosts the macro groups and provides operations for manipulating the macro structure.
/// </summary>
[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class MacroGroupCollection : ImmutableObservableCollection<MacroGroup>, IMacroGroupCollection, IDocumentProvider
{
  private readonly IApp _app;
  private readonly ILocalization _localization;
  private readonly IUiScheduler _uiScheduler;
  private readonly IActionBinderFactory _actionBinderFactory;
  private readonly IEntityDocumentSyncerFactory _entitySyncerFactory;
  private readonly IEntityFactory _entityFactory;
  private readonly IDocumentFactory _entityDocumentFactory;
  private readonly IDisposable _changeDirectoryRegistration;
  /// <summary>
  /// Null while unbound. IsBound and GetDocument read it, and each teardown and setup replaces it.
  /// </summary>
  private IEntityDocumentSyncer<IMacrosDocumentDoc>? _syncer;
  private IDisposable? _changeSubscription;

  public static ObjectBinder<MacroGroupCollection, IMacrosDocument> CreateBinder(
    IUiScheduler uiScheduler, IActionBinderFactory actionBinderFactory, IEntityFactory entityFactory, IApp app,
    MacroGroupCollection left, IMacrosDocument right)
  {
    // Groups are matched to document entries by group ID against entity Uuid. Inserts and removals
    // coming from the document skip undo, so remote edits cannot be undone locally.
    var groups =
      new KeyedListBinding<MacroGroup, IMacrosDocument.Types.IMacroCollection>(
        boundGroup => boundGroup.ID,
        entity => entity.Uuid!.Value,
        (group, entity) => MacroGroup.CreateBinder(uiScheduler, actionBinderFactory, entityFactory, group, entity),
        _ => entityFactory.Create<IMacrosDocument.Types.IMacroCollection>(),
        _ => new MacroGroup(app),
        (group, index) => left.InsertMacroGroup(group, index, false),
        left.Collection.Move,
        group => left.RemoveMacroGroup(group, false));

    var binder = new ObjectBinder<MacroGroupCollection, IMacrosDocument>(left, right);
    // Write pushes local list changes into the document's MacroCollections, and Apply copies
    // document changes into the local list on the UI scheduler.
    binder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IMacrosDocument.Types.IMacroCollection>>(
      l => l.Collection.WhenCollectionChangeArgs(),
      r => r.MacroCollections.WhenCollectionChanges,
      (l, change, r) => groups.Write(l.Collection, change, r.MacroCollections),
      (r, l) => groups.Apply(r.MacroCollections, l.Collection),
      false, false, false, false, uiScheduler.Scheduler, DirectionString.Default,
      false, "")
      .RegisterChildDisposable(() => groups);

    return binder;
  }

  public event Action? DataModified;
  public event Action? TargetDirectoryChanged;

  public Pro.Common.Components.Reversibility.UndoStack UndoStack { get; } = new();
  public bool IsBound => _syncer != null;

  public MacroGroupCollection(IApp app, ILocalization localization, IUiScheduler uiScheduler, IFlagService flagService,
    IActionBinderFactory actionBinderFactory, IEntityDocumentSyncerFactory entitySyncerFactory,
    IEntityFactory entityFactory, IDocumentFactory documentFactory, IChangeDirectoryPrompt changeDirectoryPrompt)
  {
    _app = app;
    _localization = localization;
    _uiScheduler = uiScheduler;
    _actionBinderFactory = actionBinderFactory;
    _entitySyncerFactory = entitySyncerFactory;
    _entityFactory = entityFactory;
    _entityDocumentFactory = documentFactory;
    // Teardown and setup are driven by the prompt. The returned registration is disposed with the
    // syncer and the subscription.
    _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
      TeardownDocumentSyncerAsync,
      SetupDocumentSyncer));
  }

  private async Task TeardownDocumentSyncerAsync()
  {
    // Both fields are copied and nulled before the await, so IsBound and GetDocument already
    // report unbound while the old syncer is still being disposed.
    var syncer = _syncer;
    var subscription = _changeSubscription;

    _syncer = null;
    _changeSubscription = null;

    subscription?.Dispose();
    if (syncer is not null) await syncer.DisposeAsync();

    // Groups from the old document are dropped without undo entries, and the history is cleared so
    // no step can act on groups that are gone.
    using (UndoStack.StartIgnoreContext())
    {
      RemoveMacroGroups(Collection);
      UndoStack.Clear();
    }
  }

  private void SetupDocumentSyncer()
  {
    // The syncer builds a binder for each document it loads, with this instance always as the
    // local side.
    _syncer = _entitySyncerFactory.CreateIntrinsicSyncer<IMacrosDocumentDoc>(
      IntrinsicDocumentType.Macros, doc => CreateBinder(
        uiScheduler: _uiScheduler,
        actionBinderFactory: _actionBinderFactory,
        entityFactory: _entityFactory,
        app: _app,
        left: this,
        right: doc));

    // Ties the undo stack to changes on the newly synced document. The subscription is kept so
    // teardown can dispose it.
    _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(
      UndoStack,
      _uiScheduler,
      RemoteChangeUndo.Explain(nameof(MachineMacro_locale_en.MAIN_MENU_VIEW_MACROS_title)));

    TargetDirectoryChanged?.Invoke();
  }

  /// <summary>
  /// Used to add a new macro group to the macro collection.
  /// </summary>
  /// <returns>The added MacroGroup.</returns>
  public MacroGroup AddMacroGroup()
  {
    var added = new MacroGroup(_app)
    {
      Name = _localization.Get(nameof(MachineMacro_locale_en.MACRO_COLLECTION_ADD_name))
    };

    // Adjusts the localized default name so it does not collide with any existing group name.
    added.Name = added.Name.DuplicateName(Collection.Select(g => g.Name), n => n, true);
    AddMacroGroup(added);

    return added;
  }

  /// <summary>
  /// Method to add a macro group to the macro collection.
  /// </summary>
  /// <param name="macroGroup">MacroGroup</param>
  public void AddMacroGroup(MacroGroup macroGroup)
  {
    InsertMacroGroup(macroGroup, Collection.Count);
  }

  /// <summary>
  /// Method to insert a macro group into the macro collection at the specified index.
  /// </summary>
  /// <param name="macroGroup">MacroGroup</param>
  /// <param name="index">Int</param>
  /// <param name="isReversible">Bool</param>
  public void InsertMacroGroup(MacroGroup macroGroup, int index, bool isReversible = true)
  {
    macroGroup.DataModified += OnDataModified;
    macroGroup.UndoStack = UndoStack;

    // An index past either end is clamped, so AddMacroGroup can pass Count to append.
    Collection.Insert(Collection.ClampIndexExclusive(index), macroGroup);

    if (isReversible)
    {
      UndoStack?.Commit(
        UndoActionTypes.AddMacroGroup.ToAction(),
        undo: () => RemoveMacroGroup(macroGroup),
        redo: () =>
              {
                // Undo went through RemoveMacroGroup, which unsubscribed the handler, so redo
                // subscribes it again before reinserting.
                macroGroup.DataModified += OnDataModified;
                Collection.Insert(Collection.ClampIndexExclusive(index), macroGroup);
              },
        null,
        null,
        false);
    }
  }

  /// <summary>
  /// Called when macros groups are inserted into the list at the given index.
  /// If the list is null this will be a noop.
  /// </summary>
  /// <param name="macroGroups">IEnumerable of Macros.</param>
  /// <param name="index">The index to tart inserting at.</param>
  private void OnInsert(IEnumerable<MacroGroup>? macroGroups, int index)
  {
    if (macroGroups == null) return;
    // Every insert commits its own step. Wrapping them makes the whole batch a single undo step.
    UndoStack?.BeginCommit(UndoActionTypes.AddMacro.ToAction());

    macroGroups.ForEach(m =>
    {
      // Incrementing keeps the batch in order: inserting A and B at 2 puts A at 2 and B at 3.
      InsertMacroGroup(m, index++);
    });

    UndoStack?.EndCommit(canUndoEmpty: true);
  }

  /// <summary>
  /// Method to remove a macro group from the macro collection.
  /// </summary>
  /// <param name="macroGroup">MacroGroup</param>
  /// <param name="isReversible">Bool</param>
  public void RemoveMacroGroup(MacroGroup? macroGroup, bool isReversible = true)
  {
    RemoveMacroGroups(macroGroup.ToEnumerable(), isReversible);
  }

  /// <summary>
  /// Method to remove a macro group collection from the macro collection.
  /// </summary>
  /// <param name="macroGroups">IEnumerable of Macro groups</param>
  /// <param name="isReversible">Bool</param>
  public void RemoveMacroGroups(IEnumerable<MacroGroup> macroGroups, bool isReversible = true)
  {
    // The snapshot is taken at once because callers may pass Collection itself, which Remove then
    // changes. A group that is not in the list gets key -1, and ElementAtOrDefault then yields
    // null, so nothing is removed for it. Passing the same group twice gives a duplicate key,
    // which ToDictionary rejects.
    var itemIndices = macroGroups
      .ToDictionary(m => Collection.IndexOf(m), i => i)
      .OrderBy(m => m.Key)
      .ToArray();

    void Remove()
    {
      // Removing from the highest index down keeps the lower indices valid. With indices 1 and 3
      // in a list of five, index 3 goes first, and index 1 still names the same group.
      foreach (var pair in itemIndices.Reverse())
      {
        pair.Value.DataModified -= OnDataModified;
        var objectToRemove = Collection.ElementAtOrDefault(pair.Key);
        if (objectToRemove != null) Collection.Remove(objectToRemove);
      }
    }

    Remove();
    if (isReversible)
    {
      UndoStack?.Commit(
        UndoActionTypes.RemoveMacroGroup.ToAction(),
        undo: () =>
              {
                // Reinserting in ascending order rebuilds the original positions: inserting at 1
                // and then at 3 puts both groups back where they were.
                foreach (var pair in itemIndices)
                {
                  pair.Value.DataModified += OnDataModified;
                  Collection.Insert(pair.Key, pair.Value);
                }
              },
        redo: Remove);
    }
  }

  public RVProtoData.MacrosDocument Serialize()
  {
    var serialized = new RVProtoData.MacrosDocument
    {
      ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
    };

    // Each group writes itself into the same document, and the results are appended in list order.
    var groups = Collection.Select(m => m.Serialize(serialized)).ToArray();
    serialized.MacroCollections.AddRange(groups);

    return serialized;
  }

  public void AddDefaultMacro()
  {
    AddMacroGroup(new MacroGroup(_app) { Name = _localization.Get(nameof(MachineMacro_locale_en.MACRO_COLLECTION_DEFAULT_name)) });
  }

  /// <summary>
  /// Only reacts when a file was opened. The groups are then replaced by a single default group,
  /// without undo entries.
  /// </summary>
  private void SyncedDataCleared(DataClearSource dataClearSource)
  {
    if (dataClearSource != DataClearSource.FileOpened) return;
    using (UndoStack.StartIgnoreContext())
    {
      RemoveMacroGroups(Collection);
      AddDefaultMacro();
    }
  }

  protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
  {
    // Every add, remove, move or replace in the list is reported as a data change.
    OnDataModified();
  }

  private void OnDataModified()
  {
    DataModified?.Invoke();
  }

  public void DraggedFrom(IEnumerable<MacroGroup> items)
  {
    // Noop
  }

  public void DroppedInto(IEnumerable<MacroGroup> items, int index, bool isCopy)
  {
    UndoStack?.BeginCommit(UndoActionTypes.MoveMacroGroup.ToAction());
    // A copy drop inserts clones so the source groups are left in place. A move drop inserts the
    // same instances.
    items = isCopy ? items.CloneItems() : items;

    // OnInsert's step nests inside this commit, so the drop is undone as one step.
    OnInsert(items, index);

    UndoStack?.EndCommit(canUndoEmpty: true);
  }

  public void MoveTo(IEnumerable<MacroGroup> items, int index)
  {
    var firstItem = items.FirstOrDefault();
    // Holds -1 when items is empty.
    var origIndex = firstItem == null ? -1 : Collection.IndexOf(firstItem);
    // Shifts the recorded index when the first item moves toward the front. An item at 4 moved to
    // 1 records 5 as its undo target.
    if (origIndex > index) ++origIndex;
    Collection.MoveTo(items, index);

    UndoStack?.Commit(
      new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveMacroGroup, false),
      undo: () => MoveTo(items, origIndex),
      redo: () => MoveTo(items, index));
  }

  public void SetTriggerOnStartup(ProPresenterMacro? macro, bool triggerOnStartUp)
  {
    if (macro is null) return;
    // The flag is checked across the macros of all groups, so a macro outside every group is
    // ignored.
    var macros = Collection.SelectMany(g => g).ToArray();
    if (!macros.Contains(macro)) return;

    UndoStack?.BeginCommit(UndoActionTypes.TriggerOnStartup.ToAction());
    var existing = macros.FirstOrDefault(m => m.TriggerOnStartup);
    macro.SetTriggerOnstartup(triggerOnStartUp);

    // At most one macro keeps the flag: setting it here clears it on every other macro.
    macros.Except(macro).ForEach(m => m.SetTriggerOnstartup(false));

    // Undo gives the flag back to the macro that held it before this call. When none did, undo
    // clears the flag on the given macro.
    UndoStack?.Commit(() =>
      {
        if (existing is null) SetTriggerOnStartup(macro, false);
        else SetTriggerOnStartup(existing, true);
      }, () => SetTriggerOnStartup(macro, triggerOnStartUp));
    UndoStack?.EndCommit(canUndoEmpty: true);
  }

  internal void Save()
  {
    // Reports a data change without changing any group.
    OnDataModified();
  }

  /// <summary>
  /// Exports a full snapshot of the synced document under the syncer's ID, or returns null while
  /// unbound.
  /// </summary>
  public IDocument? GetDocument() =>
    _syncer is { } syncer
      ? new Pro.CoreApplication.Document.Intrinsic.MacrosDocument(syncer.Document.ExportFullSnapshot(), syncer.Id)
      : null;

  public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
