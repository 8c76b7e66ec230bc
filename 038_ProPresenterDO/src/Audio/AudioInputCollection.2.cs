/*
 * Keeps an ordered, observable list of audio inputs, renumbers them from 1 after every change and
 * raises CollectionModified whenever the list changes or any member reports a data change. Adds
 * and removes go through InsertTo or RemoveItems with the AttachInput and DetachInput callbacks,
 * and can record an undo transaction on the shared UndoStack. Bind ties the list both ways to a
 * merged entity collection: local changes create and bind merged entities, and remote changes
 * create, move or remove local inputs without undo records. Drag-drop hooks throw
 * NotSupportedException, so MoveTo is the only way to reorder.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Localization.Services;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics.Events.TrackedEvents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Audio;

public class AudioInputCollection : ImmutableObservableCollection<AudioInput>, IAudioInputCollection, INotifyEnumerableChanged<AudioInput>, IDragDropCollection<AudioInput>
{
    private readonly IAudioSetup _audioSetup;
    private readonly IAudioMapRecallService<DeviceChannel, Bus> _audioMapRecallService;
    private readonly ILocalization _localization;
    private readonly IAudioSettingsAnalyticsEventPublisher _analyticsEventPublisher;

    /// <summary>
    /// AttachInput hands this same stack to each input, so edits to an input and edits to the list
    /// go onto one undo history.
    /// </summary>
    public UndoStack UndoStack { get; } = new UndoStack();

    public IReadOnlyObjectBinder<AudioInputCollection, IMergedCollection<IMergedAudioInput>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedCollection<IMergedAudioInput> right)
    {
        var binder = new ObjectBinder<AudioInputCollection, IMergedCollection<IMergedAudioInput>>(this, right);
        // Items on the two sides are matched when the input's ID equals the entity's Uuid, so an
        // ID change makes the sync treat the item as a different element.
        binder.Bind(
            l => l.WhenCollectionChanges(),
            r => r.WhenCollectionChanges,
            (l, r) => r.SynchronizeFrom(l, (m, e) => m.ID == e.Uuid.Value, m =>
            {
                // A local input with no matching entity gets a new merged entity with the same ID.
                // Its binder is seeded from the local side and is registered for disposal with
                // that entity.
                var entity = mergedEntityFactory.Create<IMergedAudioInput>(m.ID);
                var binder = m.Bind(scheduler, entityFactory, audioDevices, videoDevices, entity);
                binder.InitializeRightFromLeft();
                ((IEntity)entity).RegisterLinkedDisposable(binder);

                return entity;
            }),
            (r, l) =>
            {
                // Remote changes are applied with isReversible false, so synchronizing from the
                // entity side never adds undo entries.
                CollectionHelper.SynchronizeTo(r.Items, (IReadOnlyList<AudioInput>)l, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                {
                    // The new input is built with the buses current at insert time and then filled
                    // from the entity through InitializeLeftFromRight before it is inserted.
                    var m = new AudioInput(_audioSetup.Buses, _audioMapRecallService, _localization, _analyticsEventPublisher);
                    var binder = m.Bind(scheduler, entityFactory, audioDevices, videoDevices, e);
                    binder.InitializeLeftFromRight();
                    ((IEntity)e).RegisterLinkedDisposable(binder);

                    l.InsertInput(m, i, false);
                }, l.Collection.Move, i =>
                {
                    // ElementAtOrDefault turns an index past the end into null, and that case is
                    // skipped instead of throwing.
                    var e = l.ElementAtOrDefault(i);
                    if (e != null)
                    {
                        l.RemoveInput(e, false);
                    }
                });
            },
            null,
            scheduler.Scheduler,
            "");

        return binder;
    }

    public event Action CollectionModified;

    public AudioInputCollection(
        IAudioSetup audioSetup,
        IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService,
        ILocalization localization,
        IAudioSettingsAnalyticsEventPublisher analyticsEventPublisher)
    {
        _audioSetup = audioSetup;
        _audioMapRecallService = audioMapRecallService;
        _localization = localization;
        _analyticsEventPublisher = analyticsEventPublisher;

        // Because every CollectionChanged is routed here, indices stay renumbered after inserts,
        // removals and moves alike.
        CollectionChanged += (s, e) => OnCollectionModified();
    }

    private void OnCollectionModified()
    {
        UpdateIndices();

        CollectionModified?.Invoke();
    }

    private void UpdateIndices()
    {
        // Numbering is 1-based: with three inputs they get 1, 2 and 3, and after the first one is
        // removed the rest become 1 and 2.
        int index = 1;
        foreach (var input in Collection)
        {
            input.Index = index++;
        }
    }

    public AudioInput AddInput()
    {
        var input = new AudioInput(_audioSetup.Buses, _audioMapRecallService, _localization, _analyticsEventPublisher);
        AddInput(input);

        return input;
    }

    private void AddInput(AudioInput input) => InsertInput(input, Count);

    private void InsertInput(AudioInput input, int index, bool isReversible = true)
    {
        // A null stack makes the using statement a no-op, so no transaction is opened and InsertTo
        // gets no stack to record on.
        var undoStack = isReversible ? UndoStack : null;
        using (undoStack?.Transaction(UndoActionTypes.AddAudioInput.ToAction()))
        {
            Collection.InsertTo(new[] { input }, index, undoStack, AttachInput, DetachInput);
        }
    }

    public void RemoveInput(AudioInput input, bool isReversible = true)
    {
        var undoStack = isReversible ? UndoStack : null;
        using (undoStack?.Transaction(UndoActionTypes.RemoveAudioInput.ToAction()))
        {
            Collection.RemoveItems(new[] { input }, undoStack, AttachInput, DetachInput);
        }
    }

    /// <summary>
    /// Subscribing to DataModified is what lets edits inside a single input raise
    /// CollectionModified for the whole list.
    /// </summary>
    private void AttachInput(int index, AudioInput input)
    {
        input.UndoStack = UndoStack;
        input.DataModified += OnCollectionModified;
        Collection.Insert(index, input);
    }

    private void DetachInput(AudioInput input)
    {
        // Unsubscribing before removal stops a detached input, for example one held by an undo
        // entry, from still firing this collection's event.
        input.DataModified -= OnCollectionModified;
        Collection.Remove(input);
    }

    void IDragDropCollection<AudioInput>.DraggedFrom(IEnumerable<AudioInput> items)
        => throw new NotSupportedException();

    void IDragDropCollection<AudioInput>.DroppedInto(IEnumerable<AudioInput> items, int index, bool isCopy)
        => throw new NotSupportedException();

    public void MoveTo(IEnumerable<AudioInput> items, int index)
    {
        var item = items.FirstOrDefault();
        // Only the first item's position is recorded. An empty sequence gives -1.
        var origIndex = item == null ? -1 : Collection.IndexOf(item);
        // When moving up, the undo target is shifted by one: an item moved from 4 to 1 is undone
        // with MoveTo(items, 5). An item moved from 1 to 4 is undone with MoveTo(items, 1).
        if (origIndex > index)
            ++origIndex;

        Collection.MoveTo(items, index);

        // Undo and redo replay the move through the interface method, using the original and the
        // requested target index.
        UndoStack.Commit(UndoActionTypes.MoveAudioInput.ToAction(), () => ((IDragDropCollection<AudioInput>)this).MoveTo(items, origIndex), () => ((IDragDropCollection<AudioInput>)this).MoveTo(items, index));
    }
}
