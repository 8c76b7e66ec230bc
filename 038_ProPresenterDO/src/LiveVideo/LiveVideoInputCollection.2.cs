/*
 * Keeps an ordered, undoable list of live video inputs and binds it both ways to a merged entity
 * collection. Setting InputCount commits one undo entry and then appends new inputs or disposes
 * the last ones until the list matches the new count. RemoveInput, InsertInput and AddInput change
 * the count field directly, so they never commit a second count entry. Collection changes and each
 * input's DataModified event both go to OnCollectionModified, which renumbers every input's Index
 * and then raises CollectionModified.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Persistence;
using Pro.Common.Components.Reversibility;
using Pro.Common.Components.Undoability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.Entity.Merged.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Components.Serialization;

using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
using StreamingContext = System.Runtime.Serialization.StreamingContext;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.LiveVideo
{
    public class LiveVideoInputCollection : ImmutableObservableCollection<LiveVideoInput>, ILiveVideoInputCollection
    {
        /// <summary>
        /// Each inserted input is given this same stack, so all input edits and list edits undo in
        /// one sequence.
        /// </summary>
        public UndoStack UndoStack { get; } = new UndoStack();

        private int _inputCount;
        private readonly IAudioSetup _audioSetup;
        private readonly IAudioMapRecallService<DeviceChannel, Bus> _audioMapRecallService;

        /// <summary>
        /// Items on the two sides are matched by input ID against entity Uuid. A new input gets a
        /// new merged entity that is filled from the input. A new entity gets a new input that is
        /// filled from the entity. Each binding is tied to the entity's lifetime through
        /// RegisterLinkedDisposable.
        /// </summary>
        public IReadOnlyObjectBinder<LiveVideoInputCollection, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedVideoInput>> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, Pro.ssAPI.Devices.IAudioInputDeviceCollection audioDevices, Pro.ssAPI.Devices.IVideoInputDeviceCollection videoDevices, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedVideoInput> mergedCollection)
        {
            var objectBinder = new ObjectBinder<LiveVideoInputCollection, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedVideoInput>>(this, mergedCollection);
                objectBinder.Bind(
                    l => l.WhenCollectionChanges(),
                    r => r.WhenCollectionChanges,
                    (l, r) => r.SynchronizeFrom(l, (m, e) => m.ID == e.Uuid.Value, m =>
                    {
                        var mm = mergedEntityFactory.Create<Pro.Entity.Merged.Entities.IMergedVideoInput>(m.ID);
                        var b0 = m.Bind(scheduler, entityFactory, audioDevices, videoDevices, mm);
                        b0.InitializeRightFromLeft();
                        mm.RegisterLinkedDisposable(b0);
                        return mm;
                    }),
                    (r, l) => CollectionHelper.SynchronizeTo(r.Items, l, (e, m) => m.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            // The index of -1 is only temporary, because the insert raises
                            // CollectionChanged and UpdateIndices then sets the input's real
                            // position.
                            var mm = new LiveVideoInput(-1, _audioSetup.Buses, _audioMapRecallService);
                            var b1 = mm.Bind(scheduler, entityFactory, audioDevices, videoDevices, e);
                            b1.InitializeLeftFromRight();
                            e.RegisterLinkedDisposable(b1);
                            l.InsertInput(mm, i);
                        },
                        l.Collection.Move, i =>
                        {
                            var m = l.Items.ElementAtOrDefault(i);
                            // Passing false disposes the input and records no undo entry, so
                            // removals that come from the entity side cannot be undone here.
                            if (m != null) l.RemoveInput(m, false);
                        }),
                    null, scheduler.Scheduler, "");
            return objectBinder;
        }

        public int InputCount
        {
            get { return _inputCount; }
            // The callback gets the old and new counts: it commits the undo entry first and then
            // grows or shrinks the collection.
            set { SetValue(nameof(InputCount), ref _inputCount, value, (o, n) => { UndoStack.Commit(UndoActionTypes.AddVideoInput.ToAction(), this, nameof(InputCount), o, n, null, null); OnInputCountChanged(o, n); });}
        }

        public event Action CollectionModified;

        public LiveVideoInputCollection(IAudioSetup audioSetup, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService)
        {
            _audioSetup = audioSetup;
            _audioMapRecallService = audioMapRecallService;
            CollectionChanged += (s, e) => OnCollectionModified();
        }

        private void OnInputCountChanged(int oldCount, int newCount)
        {
            var wasAdded = newCount - oldCount > 0;
            // Example: going from 2 to 5 runs i = 2, 3, 4 and appends three inputs. Going from 5
            // to 3 runs twice and removes the last input each time.
            for (var i = Math.Min(oldCount, newCount); i < Math.Max(oldCount, newCount); i++)
            {
                if (wasAdded)
                {
                    // The new input's index is the current count, so it goes at the end of the
                    // list.
                    var idVideoLook = Collection.Count;
                    OnInsertInput(new LiveVideoInput(idVideoLook, _audioSetup.Buses, _audioMapRecallService), idVideoLook);
                }
                else
                {
                    // LastOrDefault returns null on an empty list, and OnRemoveInput ignores null.
                    OnRemoveInput(Collection.LastOrDefault());
                }
            }
        }

        /// <summary>
        /// The reversible path only detaches the input and does not dispose it, so undo can put the
        /// same object back at its old index and redo can detach it again. Inputs that are not in
        /// the list are ignored.
        /// </summary>
        public void RemoveInput(LiveVideoInput input, bool isReversible = true)
        {
            var index = Collection.IndexOf(input);
            if (index < 0) return;
            _inputCount--; // update count directly to prevent commit
            if (isReversible) DetachInput(input); else OnRemoveInput(input);
            if (isReversible)
                UndoStack.Commit(UndoActionTypes.RemoveVideoInput.ToAction(), () => InsertInput(input, index), () =>
                {
                    _inputCount--; // update count directly to prevent commit
                    DetachInput(input);
                });
        }

        private void DetachInput(LiveVideoInput input)
        {
            input.DataModified -= OnCollectionModified;
            Collection.Remove(input);
        }


        /// <summary>
        /// Unlike DetachInput, this path disposes the input, so that input must not be inserted
        /// again afterwards.
        /// </summary>
        private void OnRemoveInput(LiveVideoInput input)
        {
            if (input == null) return;
            input.DataModified -= OnCollectionModified;
            Collection.Remove(input);
            // The input is disposed after removal.
            input.Dispose();
        }

        private void InsertInput(LiveVideoInput input, int index)
        {
            _inputCount++; // update count directly to prevent commit
            OnInsertInput(input, index);
        }

        private void OnInsertInput(LiveVideoInput input, int index)
        {
            input.UndoStack = UndoStack;
            input.DataModified += OnCollectionModified;
            // Clamping keeps the insert in range, for example when an index saved for undo is
            // larger than the current list: index 5 in a 3-item list inserts at 3.
            index = index.Clamp(0, Collection.Count());
            Collection.Insert(index, input);
        }

        internal void AddInput(LiveVideoInput input)
        {
            InsertInput(input, Collection.Count);
        }
        /// <summary>
        /// Indices are renumbered before the event is raised, so listeners see the current
        /// positions.
        /// </summary>
        private void OnCollectionModified()
        {
            UpdateIndices();
            CollectionModified?.Invoke();
        }

        /// <summary>
        /// Drag-and-drop through this interface is rejected; reordering goes through MoveTo.
        /// </summary>
        void IDragDropCollection<LiveVideoInput>.DraggedFrom(IEnumerable<LiveVideoInput> items)
        {
            throw new NotSupportedException();
        }

        void IDragDropCollection<LiveVideoInput>.DroppedInto(IEnumerable<LiveVideoInput> items, int index, bool isCopy)
        {
            throw new NotSupportedException();
        }

        public void MoveTo(IEnumerable<LiveVideoInput> items, int index)
        {
            var first = items.FirstOrDefault();
            var origIndex = first != null ? Collection.IndexOf(first) : -1;
            // When the first item starts after the target, the undo destination is shifted by one:
            // moving from 4 to 1 records 5 for undo.
            if (origIndex > index) origIndex++;
            Collection.MoveTo(items, index);
            UndoStack.Commit(UndoActionTypes.MoveVideoInput.ToAction(), () => MoveTo(items, origIndex), () => MoveTo(items, index));
        }

        /// <summary>
        /// Sets each input's Index to its current position in the list.
        /// </summary>
        private void UpdateIndices()
        {
            for (var i = 0; i < Count; i++)
                Collection[i].Index = i;
        }
    }
}
