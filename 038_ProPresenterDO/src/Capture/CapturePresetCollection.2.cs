/*
 * Keeps an ordered list of capture presets that callers change only through its insert, remove and
 * clear methods. Inserts and removals go through InsertTo and RemoveItems inside an undo
 * transaction, with AttachPreset and DetachPreset doing the list change and the event wiring.
 * Every attached preset forwards DataModified, reports renames and shares the collection's undo
 * stack. Bind syncs the list with a merged entity collection in both directions, and changes that
 * come from the entity are made with isReversible false, so they are not undoable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using Google.Protobuf.Collections;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Capture
{
  public class CapturePresetCollection : ImmutableObservableCollection<ICapturePreset>, ICapturePresetCollection
  {
    #region Members

    private readonly ICapturePresetFactory _presetFactory;

    private UndoStack? _undoStack;

    #endregion

    #region Properties

    public UndoStack? UndoStack
    {
      get { return _undoStack; }
      // Pushes the new stack to every preset already held; presets added later get it in
      // AttachPreset.
      set
      {
        _undoStack = value;

        foreach (var preset in Collection)
        {
          preset.UndoStack = value;
        }
      }
    }

    public ICapturePresetFactory Factory => _presetFactory;

    #endregion

    #region Events

    public event Action? DataModified;

    public event Action<ICapturePreset>? PresetRenamed;

    #endregion

    #region Binding

    public IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IMergedCollection<IMergedCapturePreset> right)
    {
      var binder = new ObjectBinder<CapturePresetCollection, IMergedCollection<IMergedCapturePreset>>(this, right);

      binder.Bind(
        l => l.WhenCollectionChanges(),
        r => r.WhenCollectionChanges,
        (l, r) =>
        {
          // left = right
          r.SynchronizeFrom(l, (m, e) => m.ID == e.Id.Value, m =>
          {
            // A preset with no matching entity gets a new merged entity with the same ID, matching
            // on preset ID against entity Id.
            var e = mergedEntityFactory.Create<IMergedCapturePreset>(m.ID);

            var b = m.Bind(scheduler, entityFactory, mergedEntityFactory, e);
            // The new entity is filled from the preset, and the binder's lifetime is linked to the
            // entity.
            b.InitializeRightFromLeft();

            e.RegisterLinkedDisposable(b);

            return e;
          });
        },
        (r, l) =>
        {
          // right = left
          r.Items.SynchronizeTo(l, (e, m) => m.ID == e.Id.Value, (e, i) =>
          {
            // An entity with no matching preset gets a new preset from the factory, filled from
            // the entity.
            var m = l.Factory.Create();

            var b = m.Bind(scheduler, entityFactory, mergedEntityFactory, e);
            b.InitializeLeftFromRight();

            e.RegisterLinkedDisposable(b);

            // Inserted at the entity's index with isReversible false, so syncing from the entity
            // adds no undo entry.
            l.InsertPreset(m, i, false);
          }, l.Collection.Move, i =>
          {
            // ElementAtOrDefault returns null for an index out of range, and the removal is then
            // skipped.
            if (l.ElementAtOrDefault(i) is { } delete)
            {
              l.RemovePreset(delete, false);
            }
          });
        },
        null,
        scheduler.Scheduler);

      return binder;
    }

    #endregion

    /// <summary>
    /// The presets are held in a ConcurrentObservableCollection passed to the base class.
    /// </summary>
    public CapturePresetCollection(ICapturePresetFactory presetFactory)
      : base(new ConcurrentObservableCollection<ICapturePreset>())
    {
      _presetFactory = presetFactory;
    }

    private void OnDataModified()
    {
      DataModified?.Invoke();
    }

    public void Clear()
    {
      // Clear bypasses the undo stack and DetachPreset; it raises DataModified once after emptying
      // the list.
      Collection.ForEach(p => p.DataModified -= OnDataModified);
      Collection.Clear();

      OnDataModified();
    }

    public void AddPreset(ICapturePreset preset)
    {
      InsertPreset(preset, Collection.Count);
    }

    public void InsertPreset(ICapturePreset preset, int index, bool isReversible = true)
    {
      // Inserting a preset that is already present does nothing and records nothing.
      if (Collection.Contains(preset))
      {
        return;
      }

      // A null stack means no transaction is opened and InsertTo receives no undo stack.
      var undoStack = isReversible ? UndoStack : null;

      using (undoStack?.Transaction(UndoActionTypes.CreatePreset.ToAction()))
      {
        // AttachPreset is the step that inserts into Collection, so its event and undo-stack
        // wiring goes with each insertion made through it.
        Collection.InsertTo(new[] { preset }, index, undoStack, AttachPreset, DetachPreset);
      }
    }

    private void Preset_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      // Only Name changes are forwarded as PresetRenamed; other property changes are ignored.
      if (sender is ICapturePreset preset && e.PropertyName == nameof(preset.Name))
      {
        PresetRenamed?.Invoke(preset);
      }
    }

    /// <summary>
    /// Unlike InsertPreset, there is no membership check before removing.
    /// </summary>
    public void RemovePreset(ICapturePreset preset, bool isReversible = true)
    {
      var undoStack = isReversible ? UndoStack : null;

      using (undoStack?.Transaction(UndoActionTypes.DeletePreset.ToAction()))
      {
        Collection.RemoveItems(new[] { preset }, undoStack, AttachPreset, DetachPreset);
      }
    }

    private void AttachPreset(int index, ICapturePreset preset)
    {
      // The preset is wired and given the undo stack before it is inserted, so later renames on it
      // are committed and reported.
      preset.DataModified += OnDataModified;
      preset.UndoStack = UndoStack;
      preset.PropertyChanged += Preset_PropertyChanged;

      Collection.Insert(index, preset);
      OnDataModified();
    }

    private void DetachPreset(ICapturePreset preset)
    {
      preset.DataModified -= OnDataModified;

      Collection.Remove(preset);
      OnDataModified();
    }

    public IEnumerable<Recording.Types.Preset> Serialize()
    {
      // ToArray builds the whole list right away, so later changes to Collection do not affect the
      // result.
      return Collection.Select(p => p.Serialize()).ToArray();
    }

    /// <summary>
    /// The new preset is not added to the collection; callers add it with AddPreset or
    /// InsertPreset.
    /// </summary>
    public ICapturePreset Create()
    {
      return _presetFactory.Create();
    }
  }
}
