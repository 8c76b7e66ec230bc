using System;
using System.Collections;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Properties;

/// <summary>
/// Optional union slot property. Maintains an inner loro map at
/// `container[key']` and tracks the selected case separately at
/// `container.sel`.
///
/// Detach (set null) clears both, keeping `container[key'] = { sel: null }`
/// so the slot remains occupied. Replace-with-different-case wipes the prior
/// case's sub-container as a fresh-start policy.
/// </summary>
internal partial class OptionalUnionObservableProperty<T> : IDisposable where T : class {
  /// <summary>
  /// The constructor reads the slot under whichever compatible key is stored and keeps that key in
  /// _key. It builds the initial value from the slot, or null if the slot is absent or its case
  /// does not resolve.
  /// </summary>
  public OptionalUnionObservableProperty(string key, LoroMap map, IUnionValueFactory<T> valueFactory, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) {
    _map = map;
    _parent = parent;
    _valueFactory = valueFactory;
    _scheduler = scheduler;
    _errorReporter = errorReporter;
    using var staged = map.ReadCompatibleEntry(key, out _key);
    _valueSubject = new(Deserialize(staged?.AsLoroMap()), true);
    _valueChildSubject = new(Unit.Default, true);
    AttachChild(Current);
  }
  #region Lifecycle
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  public void ReleaseLinkedDisposables(bool reusable) {
    (Current as IInternalEntity)?.ReleaseLinkedDisposables(reusable);
  }
  #endregion Lifecycle
  #region ChangeSink
  /// <summary>
  /// Fires both when the value is replaced and when the current entity reports a nested change.
  /// </summary>
  public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();
  public void AttachChangeSink(IChangeSink sink, string name) {
    _changeSink.Attach(sink, name);
  }
  public void NotifyChangeSink() {
    _changeSink.Notify();
  }
  public void OnChildChanged(string name) {
    _valueChildSubject.Publish(Unit.Default, this);
  }
  private void PublishValue(T? value) {
    _valueSubject.Publish(value, this);
  }
  private void AttachChild(object? value) {
    (value as IInternalEntity)?.AttachChangeSink(this, string.Empty);
  }
  private void DetachChild() {
    (Current as IInternalEntity)?.AttachChangeSink(null, string.Empty);
  }
  #endregion ChangeSink
  #region Observable
  public IObservable<T?> WhenValueChanges => _valueSubject;
  /// <summary>
  /// CombineLatest re-emits the current value on every child change, so subscribers see nested
  /// edits as value notifications.
  /// </summary>
  public IObservable<T?> WhenAnyValueChanges =>
    _valueSubject
      .CombineLatest(_valueChildSubject)
      .Select(v => v.Item1);
  #endregion Observable
  #region Value
  public T? Value => _valueSubject.Value;
  private T? Current => _valueSubject.Value;
  public void Set(T? value) {
    _parent.RunChange(_scheduler, () => {
      // The same instance is a no-op, apart from flushing a correction that is still staged.
      if (Current != value) {
        switch (value, _map.IsAttached(), _map.ClassifyChild(_key, new ContainerType.Map())) {
        // A refused slot is reported and the incoming value disposed, since it will never be
        // stored. The current value stays untouched.
        case (not null, true, ChildOccupant.Refused):
          _errorReporter.ReportRefusedChild(_key);
          (value as IDisposable)?.Dispose();
          return;
        }
        // Detach the old entity's sink before disposing it so it cannot notify this property
        // afterwards.
        DetachChild();
        (Current as IDisposable)?.Dispose();
        (value as IInternalEntity)?.Connect(this);
        Write(value);
        if (value is IInternalEntity entity) AttachChild(entity);
        PublishValue(value);
        // A direct Set supersedes any staged correction. _selectionWritten makes Commit refresh
        // the cached case container id.
        _preCommit = null;
        _selectionWritten = true;
        Commit();
      } else if (_preCommit != null) Commit();
    }, value as IDisposable);
  }
  /// <summary>
  /// Write the local value's `sel` discriminator + at most one active case
  /// subtree. A non-null value leaves at most the matching case (class
  /// switches drop the previous case). A null value clears `sel` and every
  /// case subtree.
  /// </summary>
  private void Write(T? value) {
    // Null, or any value that is not an entity, clears the selection and leaves the slot with sel
    // null.
    if (value is not IInternalEntity entity) {
      ClearSelection();
      _selectedCase = null;
      return;
    }
    _selectedCase = SelectedCase(entity.LoroMap);
    using var child = _map.GetChildMap(_key);
    // The existing child is reused only when it already holds the same case. Otherwise a new case
    // subtree is inserted and the old case is wiped.
    if (child is not null && _selectedCase is not null && SelectedCase(child) == _selectedCase) {
      // Keep the active case's container id stable across a repeat Set so the
      // nested subtree merges instead of being reset.
      entity.WriteInto(child);
    } else {
      child?.Dispose();
      if (SelectCase(entity.LoroMap, false) is { } caseMap) {
        entity.UpdateMapOnInternalMapUpdate(caseMap);
      }
    }
  }
  #endregion Value
  #region Internal
  /// <summary>Data-model-only staging. See ISetWithoutRaisingChanges.</summary>
  public void StageDataModelCorrection(T? value) {
    _parent.RunChange(_scheduler, () => {
      if (Current == value) {
        return;
      }
      DetachChild();
      (Current as IDisposable)?.Dispose();
      // The published value changes now, but the document write waits in _preCommit until Commit
      // or Connect runs it.
      if (value is IInternalEntity entity) {
        AttachChild(entity);
        _selectedCase = SelectedCase(entity.LoroMap);
        PublishValue(value);
        entity.Connect(this);
        _preCommit = () => {
          // asRepair is true here, so live entries the staged map does not overwrite survive.
          if (SelectCase(entity.LoroMap, true) is { } caseMap) {
            entity.UpdateMapOnInternalMapUpdate(caseMap);
          }
        };
      } else {
        _selectedCase = null;
        PublishValue(null);
        _preCommit = ClearSelection;
      }
    }, value as IDisposable);
  }
  /// <summary>
  /// Move the case subtree under `container[key']` and select it. With
  /// `asRepair`, live content the staged content does not overwrite is
  /// retained; otherwise the prior case is wiped. Returns the slot as the
  /// staged encoding-key entry.
  /// </summary>
  private LoroMap? SelectCase(LoroMap staged, bool asRepair) {
    LoroMap outer;
    if (!_map.IsAttached()) {
      // Offline fresh outcome: the staged encoding-key entry as created.
      return _map.InsertMapContainer(_key, staged);
    }
    // A null from RepairMap means the slot cannot hold a map. Callers then skip propagating a case
    // map.
    if (_map.RepairMap(_key) is not { } repaired) {
      _errorReporter.ReportRefusedChild(_key);
      return null;
    } else {
      outer = repaired;
    }
    // A changed selected case wipes the prior case even on repair.
    if (!asRepair || SelectedCase(outer) != SelectedCase(staged)) {
      RemoveSelectedCaseValue(outer);
    }
    // Map entries are copied as containers and plain values are inserted directly. Entries that
    // are neither are skipped.
    foreach (var rawKey in staged.Keys()) {
      using var entry = staged.Get(rawKey);
      var k = outer.ResolveCompatibleKey(rawKey);
      using var sub = entry?.AsLoroMap();
      if (sub is not null) {
        if (asRepair) {
          // Nested repair rule: container-typed entries recursively; keep
          // live entries not overwritten.
          using var repairedSub = outer.RepairMap(k);
          // A nested entry that cannot be repaired is left as it is, and copying continues.
          if (repairedSub is null) {
            continue;
          }
          repairedSub.RepairFrom(sub);
        } else {
          // Offline migration: the staged history tree as-is.
          using var migrated = outer.InsertMapContainer(k, sub);
        }
      } else if (entry?.AsValue() is { } v) {
        outer.Insert(k, v.AsValueLike());
      }
    }
    return outer;
  }
  private void ClearSelection() {
    using var map = _map.GetChildMap(_key);
    // With no slot there is nothing to clear. No slot is created here.
    if (map is null) {
      return;
    }
    RemoveSelectedCaseValue(map);
    map.Insert(_valueFactory.SelectionKey, new LoroValue.Null().AsValueLike());
  }
  private void RemoveSelectedCaseValue(LoroMap outer) {
    // The guard stops a sel that names the selection key from deleting the sel entry itself.
    if (SelectedCase(outer) is { } selected && selected != _valueFactory.SelectionKey) {
      outer.RemoveChild(outer.ResolveCompatibleKey(selected));
    }
  }
  private void RefreshSelectedCaseContainer() {
    using var map = _map.GetChildMap(_key);
    _selectedCaseContainer = map is null ? null : SelectedCaseContainer(map);
  }
  private ContainerId? SelectedCaseContainer(ILoroMap outer) {
    var selected = SelectedCase(outer);
    return selected is null ? null : outer.GetChildContainerId(outer.ResolveCompatibleKey(selected));
  }
  /// <summary>The selected case's encoding key, normalized to its logical
  /// name.</summary>
  private string? SelectedCase(ILoroMap outer) {
    using var selection = outer.ReadCompatibleEntry(_valueFactory.SelectionKey, out _);
    var selected = selection.ToNullableString();
    return selected != null ? DictionaryExtensions.LogicalKey(selected) : null;
  }
  #endregion Internal
  public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff) {
    // An empty path is a diff on the parent map. It applies only if our key is among the updated
    // keys, and the resolved key may replace _key.
    if (updatedPaths.Length == 0) {
      if (diff is Diff.Map mapDiff && _map.TryResolveUpdatedKey(_key, mapDiff.Diff.Updated, out _key)) {
        ApplyMapUpdate([], diff);
      }
    } else if (updatedPaths[0].Index is Pro.Loro.Index.Key(var logicalKey) && _map.TryResolveMatchingKey(_key, logicalKey, out _key)) {
      ApplyMapUpdate(updatedPaths[1..], diff);
    }
  }
  private void ApplyMapUpdate(ReadOnlySpan<PathItem> updatedPaths, Diff diff) {
    _preCommit = null;
    var innerMap = _map.GetChildMap(_key);
    // The diff goes to the existing entity only while the map id, selected case and case container
    // id all match. Any mismatch rebuilds the value from the map.
    if (innerMap is not null
      && Current is IInternalEntity entity
      && entity.LoroMap.Id() == innerMap.Id()
      && SelectedCase(innerMap) == _selectedCase
      && SelectedCaseContainer(innerMap) == _selectedCaseContainer
    ) {
      // The entity holds its own map handle, so this one is released.
      innerMap.Dispose();
      entity.OnDiff(updatedPaths, diff);
    } else {
      (Replace(innerMap) as IInternalEntity)?.OnDiff(updatedPaths, diff);
    }
  }
  /// <summary>
  /// Replace the value based on the inner map's selected case. A null slot,
  /// a null or unknown selected case, or a case that fails to resolve all
  /// become null.
  /// </summary>
  private T? Replace(LoroMap? innerMap) {
    if (innerMap is null) {
      if (Current is not null) {
        ClearValue();
      }
      return null;
    }
    var selectedCase = SelectedCase(innerMap);
    var selectedCaseContainer = SelectedCaseContainer(innerMap);
    // An unknown or unresolvable case yields null. The map handle is then released and any current
    // value is cleared.
    if (_valueFactory.CreateInstance(innerMap, this) is not { } value) {
      innerMap.Dispose();
      if (Current is not null) {
        ClearValue();
      }
      return null;
    }
    // The old entity is detached and disposed before the new one is published and attached.
    DetachChild();
    (Current as IDisposable)?.Dispose();
    _selectedCase = selectedCase;
    _selectedCaseContainer = selectedCaseContainer;
    PublishValue(value);
    AttachChild(value);
    return value;
  }
  private void ClearValue() {
    DetachChild();
    (Current as IDisposable)?.Dispose();
    _selectedCase = null;
    _selectedCaseContainer = null;
    PublishValue(null);
  }
  #region DataModelPropagation
  public void UpdateMap(LoroMap map) {
    _map = map;
    _key = _map.ResolveCompatibleKey(_key);
    var innerMap = _map.GetChildMap(_key);
    // With the same case the entity is kept and rebound to the new map. When both the slot and the
    // value are null only the cached id is reset. Anything else rebuilds.
    if (innerMap is not null && Current is IInternalEntity entity && SelectedCase(innerMap) == _selectedCase) {
      _preCommit = null;
      _selectedCaseContainer = SelectedCaseContainer(innerMap);
      entity.UpdateMap(innerMap);
    } else if (innerMap is null && Current is null) {
      _selectedCaseContainer = null;
    } else {
      _preCommit = null;
      Replace(innerMap);
    }
  }
  /// <summary>
  /// Create-branch descent. Reads the dispatch from this map (which already
  /// contains bootstrap content), stashes the new map, runs the entity's
  /// UpdateMapOnInternalMapUpdate if the slot is non-empty.
  /// </summary>
  public void UpdateMapOnInternalMapUpdate(LoroMap map) {
    _map = map;
    _key = _map.ResolveCompatibleKey(_key);
    RefreshSelectedCaseContainer();
    if (Current is not IInternalEntity entity) {
      return;
    }
    if (_map.GetChildMap(_key) is { } innerMap) {
      _preCommit = null;
      entity.UpdateMapOnInternalMapUpdate(innerMap);
    }
  }
  /// <summary>
  /// Retained-subtree update: seed this map with the active case's retained
  /// subtree, swapping the live entity into the new map. Never a CRDT diff.
  /// </summary>
  public void WriteInto(LoroMap map) {
    _map = map;
    _key = _map.ResolveCompatibleKey(_key);
    _preCommit = null;
    Write(Current);
    RefreshSelectedCaseContainer();
  }
  #endregion
  #region ParentCore
  public void RunChangeCore(Action change, IDisposable? incomingEntity) {
    _parent.RunChange(_scheduler, change, incomingEntity);
  }
  public void RunChangeCore(Action change, IEnumerable? incomingEntities) {
    _parent.RunChange(_scheduler, change, incomingEntities);
  }
  public void PerformChangesCore(Action changes) {
    _parent.PerformChanges(_scheduler, changes);
  }
  public void Commit() {
    // Read before _preCommit is cleared, so a flushed correction still triggers the container id
    // refresh.
    var staged = _selectionWritten || _preCommit != null;
    _preCommit?.Invoke();
    _preCommit = null;
    if (staged) {
      _selectionWritten = false;
      RefreshSelectedCaseContainer();
    }
    _parent?.Commit();
  }
  public void Connect(IParent parent) {
    // A pending correction is flushed before switching parent and counts as a written selection
    // for the next Commit.
    _selectionWritten |= _preCommit != null;
    _preCommit?.Invoke();
    _preCommit = null;
    _parent = parent;
    // Deferred slot-occupancy entry (see OptionalValueObservableProperty
    // .Connect): seed the encoding-key map with an empty `sel` so boundary
    // sync exports the occupied slot. Online Sets go through Write instead.
    if (!_map.IsAttached() && !_map.Holds(_key)) {
      _selectionWritten = true;
      using var typeDefault = new LoroMap();
      using var mapped = _map.InsertMapContainer(_key, typeDefault);
      mapped.Insert(_valueFactory.SelectionKey, new LoroValue.Null().AsValueLike());
    }
  }
  #endregion ParentCore
  private T? Deserialize(LoroMap? map) {
    if (map is null) {
      return null;
    }
    _selectedCase = SelectedCase(map);
    // The case container id is cached so later diffs can tell when the case container was
    // replaced.
    if (_selectedCase is not null) {
      using var selected = map.ReadCompatibleEntry(_selectedCase, out _);
      _selectedCaseContainer = selected?.AsContainer();
    }
    var value = _valueFactory.CreateInstance(map, this);
    if (value is null) {
      map.Dispose();
    }
    return value;
  }
  protected virtual void Dispose(bool disposing) {
    if (!_isDisposed) {
      if (disposing) {
        (Current as IDisposable)?.Dispose();
        DetachChild();
        _parent = DisconnectedParent.Instance;
        _valueChildSubject.Complete();
        _valueSubject.Complete();
      }
      _isDisposed = true;
    }
  }
}
