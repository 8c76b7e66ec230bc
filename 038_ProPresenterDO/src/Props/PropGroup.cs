/*
 * PropGroup is an observable, ordered list of prop cues with a name and a single-mode flag, kept
 * in two-way sync with an IPropCollection entity through Bind. Local edits go through InsertProp,
 * RemoveProps, MoveTo and the property setters, which record undo actions on the shared UndoStack
 * when one is set. Changes arriving from the entity use the same paths with isReversible false, so
 * they update state and notify listeners but add no undo entries. Every name, mode or collection
 * change ends in OnDataModified, which raises DataModified and publishes PropsUpdated. Serialize
 * writes the group's ID, name, flag and cue IDs, but not the cues' content.
 */
using System.Collections.Concurrent;
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Types;
using Pro.Common.Utility;
using Pro.DO.Extensions;
using Pro.DO.Scripting;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IPropDocument.Types;
using static Pro.SerializationInterop.RVProtoData.PropDocument.Types;
using Pro.Localization.Services;
using ProPresenter.DO.Events;
using ProPresenter.DO.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Props;

public partial class PropGroup : ImmutableObservableCollection<IPropCue>, IPropGroup
{
  private readonly IApplicationEventPublisher _eventPublisher;
  private readonly ILocalization _localization;
  /// <summary>
  /// May be null; every undo call in this class uses ?. so a group with no stack records nothing.
  /// </summary>
  private UndoStack _undoStack;
  private string _name = string.Empty;
  private bool _singleMode;

  public IReadOnlyObjectBinder<IPropGroup, IPropCollection> Bind(IUiScheduler scheduler, IApp app, IProPresenterDOFactoryProvider factoryProvider, IPropCollection entity)
  {
    var entityFactory = factoryProvider.EntityFactory;
    // Cues are matched to entity cues by cue.ID against the entity's Uuid, which must be non-null;
    // new entries become PropCue instances added through InsertProp with isReversible false, so
    // syncing from the entity never pushes undo actions.
    var cues = new
      KeyedListBinding<IPropCue, ICue>(cue => cue.ID, cueEntity => cueEntity.Uuid!.Value, (cue, cueEntity) => cue.Bind(scheduler, factoryProvider, cueEntity),
        _ => entityFactory.Create<ICue>(), _ => new PropCue(app, factoryProvider, TransitionDescriptions), (cue, index) => InsertProp(cue, index, false), Collection.Move, cue => RemoveProp(cue, false));
    // Inbound Name and SingleMode values go through SetValue with isReversible false, so they
    // still fire change notifications and DataModified but are not undoable.
    return new ObjectBinder<PropGroup, IPropCollection>(this, entity)
      .Bind(l => l.WhenPropertyChanges(nameof(ID)),    r => r.Uuid.WhenValueChanges,         (l, r) => r.Uuid.Set(l.ID),             (r, l) => l.ID             = r.Uuid.Value)
      .Bind(l => l.WhenPropertyChanges(nameof(Name)),  r => r.Name.WhenValueChanges,         (l, r) => r.Name.Set(l.Name),           (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameChanged(o, n, false)))
      .Bind(l => l.WhenPropertyChanges(nameof(SingleMode)), r => r.SinglePropEnabled.WhenValueChanges, (l, r) => r.SinglePropEnabled.Set(l.SingleMode), (r, l) => l.SetValue(nameof(SingleMode), ref l._singleMode, r.SinglePropEnabled.Value, (o, n) => l.OnSingleModeChanged(o, n, false)))
      .Bind(l => l.Collection.WhenCollectionChangeArgs(),  r => r.Cues.WhenCollectionChanges,    (l, change, r) => cues.Write(l.Collection, change, r.Cues), (r, l) => cues.Apply(r.Cues, l.Collection), null, scheduler.Scheduler, "", true)
      .RegisterChildDisposable(() => cues);
  }

  protected IApp App { get; }
  protected IProPresenterDOFactoryProvider FactoryProvider { get; }
  protected ITransitionDescriptionCollection TransitionDescriptions { get; }

  public event Action DataModified;

  /// <summary>
  /// A fresh Guid per instance; Bind may replace it with the entity's Uuid, and clones get their
  /// own.
  /// </summary>
  public Guid ID { get; private set; } = Guid.NewGuid();

  public UndoStack UndoStack
  {
    get => _undoStack;
    // Pushes the stack to every current cue; cues inserted later receive it inside InsertProp.
    set
    {
      _undoStack = value;
      this.ForEach(x => x.UndoStack = value);
    }
  }
  public string Name
  {
    get => _name;
    set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n, true));
  }
  public bool SingleMode
  {
    get => _singleMode;
    set => SetValue(nameof(SingleMode), ref _singleMode, value, (o, n) => OnSingleModeChanged(o, n, true));
  }

  public PropGroup(IApplicationEventPublisher eventPublisher, IApp app, ILocalization localization,
    IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
  {
    _eventPublisher = eventPublisher;
    App = app;
    _localization = localization;
    FactoryProvider = factoryProvider;
    TransitionDescriptions = transitionDescriptions;
  }

  public IPropCue AddProp(TemplateSlide template = null)
  {
    // The localized default name is made distinct from the names of the cues already in this
    // group.
    var prop = new PropCue(App, FactoryProvider, TransitionDescriptions, template)
    {
      Name = _localization.Get("PROPS_WINDOW_NEW_PROP_name").DuplicateName(this.Select(g => g.Name), n => n, true)
    };
    AddProp(prop);
    return prop;
  }
  /// <summary>
  /// Appending goes through InsertProps, so even a single cue is wrapped in an AddProp commit
  /// group.
  /// </summary>
  public void    AddProp      (IPropCue          cue)    => InsertProps(cue.ToEnumerable(), Collection.Count);
  /// <summary>
  /// Each cue is appended in its own commit group, not one group for the whole batch.
  /// </summary>
  public void    AddProps     (IEnumerable<IPropCue> cues) => cues.ForEach(AddProp);
  public IPropGroup Clone()
  {
    // The clone gets a new ID and no UndoStack, so the name, mode and insertions below record no
    // undo actions, though each still raises DataModified.
    var clone = new PropGroup(_eventPublisher, App, _localization, FactoryProvider, TransitionDescriptions)
    {
      Name = Name,
      SingleMode = SingleMode
    };
    Collection
      .CloneItems()
      .ForEach(prop =>
      {
        clone.AddProp(prop);
        prop.ParentCollectionID = clone.ID;
        prop.ParentCollectionName = clone.Name;
      });
    return clone;
  }
  /// <summary>
  /// OfType drops null elements before removal.
  /// </summary>
  public void    CutFrom      (IEnumerable<IPropCue> items) => RemoveProps(items.OfType<IPropCue>().AsEnumerable()); // Remove
  public void DraggedFrom(IEnumerable<IPropCue> items) => RemoveProps(items.OfType<IPropCue>().AsEnumerable()); // Remove
  public void DroppedInto(IEnumerable<IPropCue> items, int index, bool isCopy)
  {
    UndoStack?.BeginCommit(UndoActionTypes.MovePropGroup);
    // A copy drop inserts clones, so the source group keeps its original cues; both cases share
    // one MovePropGroup commit.
    items = isCopy ? items.CloneItems() : items;
    InsertProps(items, index);
    UndoStack?.EndCommit();
  }
  public void InsertProp(IPropCue cue, int index, bool isReversible = true)
  {
    // Insert doubles as the redo action, so redo re-subscribes to DataModified and re-stamps
    // parent ID, name and undo stack.
    void Insert()
    {
      cue.DataModified += OnDataModified;
      cue.UndoStack = UndoStack;
      cue.ParentCollectionID = ID;
      cue.ParentCollectionName = Name;
      Collection.Insert(Collection.ClampIndexExclusive(index), cue);
    }
    void Remove() => RemoveProp(cue);
    Insert();
    if (isReversible)
      UndoStack?.Commit(UndoActionTypes.AddProp, Remove, Insert);
  }
  public IPropCue InsertProp(TemplateSlide template, int index)
  {
    var prop = new PropCue(App, FactoryProvider, TransitionDescriptions, template)
    {
      Name = _localization.Get("PROPS_WINDOW_NEW_PROP_name").DuplicateName(this.Select(g => g.Name), n => n, true)
    };
    InsertProp(prop, index);
    return prop;
  }
  public void    InsertProps  (IEnumerable<IPropCue> cues, int index)
  {
    // A null sequence returns before any commit group is opened.
    if (cues is null) return;
    UndoStack?.BeginCommit(UndoActionTypes.AddProp);
    // Post-increment places cues in consecutive slots in sequence order: index 2 with three cues
    // gives 2, 3, 4.
    cues.ForEach(m => InsertProp(m, index++));
    UndoStack?.EndCommit();
  }
  public void MoveTo(IEnumerable<IPropCue> items, int index)
  {
    var item = items.FirstOrDefault();
    // Only the first item's position is recorded for undo; an empty sequence gives -1.
    var origIndex = item is null ? -1 : Collection.IndexOf(item);
    // Moving upward bumps the undo target: an item at 5 moved to 2 gives an undo index of 6.
    if (origIndex > index) origIndex++;

    Collection.MoveTo(items, index);
    // Undo and redo both call MoveTo again with the stored indices.
    UndoStack?.Commit(
      new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MovePropGroup, false),
      () => MoveTo(items, origIndex),
      () => MoveTo(items, index),
      null,
      null,
      true
    );
  }
  public void    PasteInto    (IEnumerable<IPropCue> items, int index) => InsertProps(items, index);
  public void    RemoveProp   (IPropCue          cue, bool isReversible = true) => RemoveProps(cue.ToEnumerable(), isReversible);
  public PropCollection   Serialize    ()
  {
    var pCollection = new PropCollection
    {
      Uuid              = ID.ToUUID(),
      Name              = Name ?? string.Empty,
      SinglePropEnabled = SingleMode
    };
    foreach (var i in Collection)
    {
      // Only each cue's UUID is stored.
      pCollection.Items.Add(new()
      {
        PropCueUuid = i.ID.ToUUID()
      });
    }
    return pCollection;
  }

  #region PropGroup Events

  private void OnNameChanged(string o, string n, bool isReversible)
  {
    // The false path is used by Bind so entity-side renames are not undoable; DataModified fires
    // either way.
    if (isReversible)
      UndoStack?.Commit(UndoActionTypes.RenamePropGroup, this, nameof(Name), o, n);
    OnDataModified();
  }
  private void OnSingleModeChanged(bool o, bool n, bool isReversible)
  {
    if (isReversible)
      UndoStack?.Commit(UndoActionTypes.PropGroupSingleMode, this, nameof(SingleMode), o, n);
    OnDataModified();
  }
  /// <summary>
  /// Lets each child cue's DataModified event bubble up as a group modification.
  /// </summary>
  private void OnDataModified(Cue cue) => OnDataModified();
  protected void OnDataModified()
  {
    // The local event fires first, then the application-wide PropsUpdated notice.
    DataModified?.Invoke();
    _eventPublisher.Publish(new PropsUpdated());
  }
  protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
  {
    // Base notification runs first so observers see the new state; any insert, move or removal
    // counts as a modification.
    base.OnCollectionChanged(e);
    OnDataModified();
  }

  #endregion
}
