/*
 * Holds the ordered list of live video inputs and keeps it in step with an undo stack and, after
 * Bind, with a merged entity collection. Adds, removals, count changes and moves are recorded on
 * the undo stack. AttachInput and DetachInput do the bookkeeping for each input that enters or
 * leaves the list. Any collection change, or any DataModified from an input, renumbers every
 * input's Index and raises CollectionModified.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.ssAPI.Devices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace ProPresenter.DO.LiveVideo;

public class LiveVideoInputCollection : ImmutableObservableCollection<LiveVideoInput>,
   ILiveVideoInputCollection, IDragDropCollection<LiveVideoInput>
{
   #region Constructor

   public LiveVideoInputCollection(IAudioSetup audioSetup, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService)
   {
      _audioSetup = audioSetup;
      _audioMapRecallService = audioMapRecallService;

      // Every structural change renumbers the inputs before CollectionModified listeners see the
      // list.
      CollectionChanged += (s, e) =>
      {
         OnCollectionModified();
      };
   }

   #endregion


   #region Properties

   /// <summary>
   /// Undo stack that references this live video input collection
   /// </summary>
   public UndoStack UndoStack { get; } = new();

   public int InputCount
   {
      // Returns the counter kept by AttachInput and DetachInput, not Count read from the list.
      get => _inputCount;
      set
      {
         // A negative value throws, and an unchanged value returns before any undo transaction is
         // opened.
         if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
         else if (value == InputCount) return;

         // All adds and removals happen in one transaction, so growing from 2 to 5 inputs is
         // undone as one step.
         using (UndoStack.Transaction(UndoActionTypes.AddVideoInput.ToAction(), isReversible: true))
         {
            while (Count < value)
            {
               AddInput();
            }

            while (Count > value)
            {
               // Shrinking always removes from the end, so the inputs at the lowest positions are
               // kept.
               RemoveInput(Collection.Last());
            }
         }
      }
   }

   #endregion


   #region Public Methods

   internal void AddInput(LiveVideoInput input) => InsertInput(input, Collection.Count);

   public LiveVideoInput AddInput()
   {
      // The new input's index is Count, which is its position when it is appended at the end.
      var input = new LiveVideoInput(Count, _audioSetup.Buses, _audioMapRecallService);

      using (UndoStack.Transaction(UndoActionTypes.AddVideoInput.ToAction(), isReversible: true))
      {
         Collection.InsertTo([input], Count, UndoStack, AttachInput, DetachInput);
      }

      return input;
   }

   public void RemoveInput(LiveVideoInput input, bool isReversible = true)
   {
      // With isReversible false the undo stack is null. The using statement then holds null, and
      // nothing is recorded. Removals coming from the bound collection use this path.
      var undoStack = isReversible ? UndoStack : null;
      using (undoStack?.Transaction(UndoActionTypes.RemoveVideoInput.ToAction(), isReversible: true))
      {
         Collection.RemoveItems([input], undoStack, AttachInput, DetachInput);
      }
   }

   public Pro.Common.ObjectBinding.IReadOnlyObjectBinder<LiveVideoInputCollection, IMergedCollection<IMergedVideoInput>> Bind(
      Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory,
      IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices,
      IMergedCollection<IMergedVideoInput> mergedCollection)
   {
      // AttachInput syncs with physical devices only after these are set, so inputs added before
      // Bind are not synced.
      _audioDevices = audioDevices;
      _videoDevices = videoDevices;

      var binder = new ObjectBinder<LiveVideoInputCollection, IMergedCollection<IMergedVideoInput>>(this, mergedCollection);
      // Inputs and merged entities are paired by input ID and entity Uuid. An input created for a
      // remote entity starts with index -1, and UpdateIndices renumbers it once it is inserted.
      var inputs = new KeyedListBinding<LiveVideoInput, IMergedVideoInput>(
         v => v.ID, e => e.Uuid.Value,
         (v, e) => v.Bind(scheduler, entityFactory, audioDevices, videoDevices, e),
         v => mergedEntityFactory.Create<IMergedVideoInput>(v.ID),
         e => new LiveVideoInput(-1, _audioSetup.Buses, _audioMapRecallService),
         (v, i) => InsertInput(v, i),
         Collection.Move,
         v => RemoveInput(v, false)
      );
      // Local changes are written to the merged collection, and remote changes are applied back on
      // the UI scheduler. The keyed binding is disposed together with the binder.
      binder.Bind(
         target => target.Collection.WhenCollectionChangeArgs(),
         r => r.WhenCollectionChanges,
         (target, change, r) => inputs.Write(target.Collection, change, r),
         (r, target) => inputs.Apply(r, target.Collection),
         scheduler: scheduler.Scheduler
      ).RegisterChildDisposable(() => inputs);
      return binder;
   }
   #endregion


   #region Events

   public event Action? CollectionModified;

   #endregion


   #region Private Methods

   /// <summary>
   /// Undoes everything AttachInput did, and also disposes the input.
   /// </summary>
   private void DetachInput(LiveVideoInput input)
   {
      _inputCount--;
      input.DataModified -= OnCollectionModified;
      Collection.Remove(input);
      input.Dispose();

      OnPropertyChanged(nameof(InputCount));
   }

   private void InsertInput(LiveVideoInput input, int index)
   {
      AttachInput(index, input);
   }

   private void AttachInput(int index, LiveVideoInput input)
   {
      _inputCount++;

      // Syncing happens only when both device collections are bound and the input names a render
      // device or has an audio device.
      if (_audioDevices is not null && _videoDevices is not null)
      {
         if (!string.IsNullOrEmpty(input.DeviceRenderID) || input.AudioSource.HasDevice)
         {
            input.SynchronizeWithPhysicalDevice(_videoDevices, _audioDevices);
         }
      }
      input.Reattach();

      input.UndoStack = UndoStack;
      input.DataModified += OnCollectionModified;
      // Clamping keeps out-of-range positions valid. For example, index 10 with 3 items inserts at
      // 3, and -1 inserts at 0.
      index = MathHelper.Clamp(index, 0, Collection.Count());
      Collection.Insert(index, input);
      OnPropertyChanged(nameof(InputCount));
   }

   /// <summary>
   /// Items cannot be dragged in from, or dropped out to, other collections. Only reordering
   /// through MoveTo is supported.
   /// </summary>
   void IDragDropCollection<LiveVideoInput>.DraggedFrom(IEnumerable<LiveVideoInput> items)
      => throw new NotSupportedException();
   void IDragDropCollection<LiveVideoInput>.DroppedInto(IEnumerable<LiveVideoInput> items, int index, bool isCopy)
      => throw new NotSupportedException();

   public void MoveTo(IEnumerable<LiveVideoInput> items, int index)
   {
      var item = items.FirstOrDefault();
      // Only the first item's position is remembered for undo. With no items it is -1.
      var origIndex = item is null ? -1 : Collection.IndexOf(item);
      // An item moved toward the front, for example from 5 to 2, is undone with a move to 6. A
      // move from 2 to 5 is undone with a move to 2.
      if (origIndex > index) origIndex++;
      Collection.MoveTo(items, index);
      // The move has already been applied, so Commit only records undo and redo actions that call
      // MoveTo again.
      UndoStack.Commit(UndoActionTypes.MoveVideoInput.ToAction(),
         () => ((IDragDropCollection<LiveVideoInput>)this).MoveTo(items, origIndex),
         () => ((IDragDropCollection<LiveVideoInput>)this).MoveTo(items, index));
   }

   #endregion

   #region Privates

   /// <summary>
   /// When the collection is modified, the indices have to be updated
   /// </summary>
   private void OnCollectionModified()
   {
      UpdateIndices();
      CollectionModified?.Invoke();
   }

   /// <summary>
   /// Synchronize collection indices to match.
   /// This is needed in case an element is dropped in between elements
   /// </summary>
   private void UpdateIndices()
   {
      // Index follows the list order, so after a move from 0 to 2 the inputs read 0, 1, 2 again.
      for (int i = 0; i < Count; i++) Collection[i].Index = i;
   }

   private int _inputCount;
   private readonly IAudioSetup _audioSetup;
   private readonly IAudioMapRecallService<DeviceChannel, Bus> _audioMapRecallService;
   private IAudioInputDeviceCollection? _audioDevices;
   private IVideoInputDeviceCollection? _videoDevices;

   #endregion
}
