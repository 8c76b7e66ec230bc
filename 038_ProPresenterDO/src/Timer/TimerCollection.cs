/*
 * Keeps the workspace's timers in an observable list and routes every user insert and remove
 * through InsertTimer and RemoveTimer, which attach or detach the timer before the list changes.
 * Bulk removal and drag-drop wrap those single-item calls in one undo transaction, so each inner
 * call still records its own step. Bind builds a merged collection from the remote and local timer
 * stores and keeps it in step with the list in both directions. Each timer gets its own binder,
 * which is disposed with its entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using ITimer = Pro.Entity.ITimer;
using ProPresenter.DO.Events;

namespace ProPresenter.DO.Timer;

/// <summary>
/// The timers of the workspace, in their order. Adding, removing and changing a timer's kind are
/// undoable; each timer shares the collection's undo stack. Bound to the merged store of shared and
/// local timers.
/// </summary>
public class TimerCollection : ImmutableObservableCollection<TimerData>, ITimerCollection
{
    private readonly IApplicationEventPublisher _eventPublisher;
    /// <summary>
    /// Timers added later pick this up in Attach.
    /// </summary>
    private UndoStack? _undoStack;

    public TimerCollection(IApplicationEventPublisher eventPublisher)
    {
        _eventPublisher = eventPublisher;
    }

    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            // The setter copies the stack to every timer already in the list, so setting null
            // stops undo recording for all of them.
            _undoStack = value;
            foreach (var timer in Collection)
                timer.UndoStack = value;
        }
    }

    public event Action? DataModified;

    private void OnDataModified() => DataModified?.Invoke();

    // Adding...
    public void AddNewCountdownTimer(string name, TimeSlice defaultDuration, bool allowOverrun = false)
        => AddNew(name, new CountdownTimer(defaultDuration) { IsOverRunAllowed = allowOverrun });

    /// <summary>
    /// The duration given is used as the time of day to count to, in 24-hour format.
    /// </summary>
    public void AddNewCountdownToTimeTimer(string name, TimeSlice defaultDuration)
        => AddNew(name, new CountdownToTime(defaultDuration, TimeFormat.TwentyFour));

    public void AddNewCountdownToTimeTimer(string name, TimeSlice endTime, TimeFormat timeFormat, bool allowOverrun = false)
        => AddNew(name, new CountdownToTime(endTime, timeFormat) { IsOverRunAllowed = allowOverrun });

    public void AddNewElapsedTimer(string name) => AddNew(name, new ElapsedTime());

    public void AddNewElapsedTimer(string name, TimeSlice duration, bool hasEndTime, bool allowOverrun = false)
        => AddNewElapsedTimer(name, TimeSlice.Zero, duration, hasEndTime, allowOverrun);

    public void AddNewElapsedTimer(string name, TimeSlice startTime, TimeSlice duration, bool hasEndTime, bool allowOverrun = false)
        => AddNew(name, new ElapsedTime { StartTime = startTime, EndTime = duration, HasEndTime = hasEndTime, IsOverRunAllowed = allowOverrun });

    private void AddNew(string name, TimerBase source) => AddTimer(new TimerData(source) { Name = name });

    public void AddTimer(TimerData timer) => InsertTimer(timer);

    /// <summary>An index of -1 (or past the end) appends. The name is made unique among the timers.</summary>
    public void InsertTimer(TimerData timer, int index = -1, bool isReversible = true)
    {
        // With 3 timers, an index of -1 or 5 becomes 3, which appends.
        if (index < 0 || index > Collection.Count)
            index = Collection.Count;
        // Runs before the insert, so the timer's own name is not yet among the names it is checked
        // against.
        timer.Name = timer.Name.DuplicateName(Collection, t => t.Name);
        Attach(timer);
        Collection.Insert(index, timer);
        // Undo and redo call back with isReversible false, so replaying records no new steps; redo
        // reuses the index captured here.
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.AddTimer, () => RemoveTimer(timer, false), () => InsertTimer(timer, index, false));
        OnDataModified();
    }

    public void RemoveTimer(TimerData timer, bool isReversible = true)
    {
        // A timer that is not in the list is ignored, so a second removal does nothing.
        int index = Collection.IndexOf(timer);
        if (index < 0)
            return;
        Detach(timer);
        Collection.RemoveAt(index);
        // Undo reinserts the timer at the position it had.
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.RemoveTimer, () => InsertTimer(timer, index, false), () => RemoveTimer(timer, false));
        OnDataModified();
    }

    public void RemoveTimers(IEnumerable<TimerData> timers)
    {
        // With no undo stack the transaction is null and the removals just run. The timers are
        // copied to an array first, so the collection itself can be passed.
        using var transaction = UndoStack?.Transaction(UndoActionTypes.RemoveTimer.ToAction());
        foreach (var timer in timers.ToArray())
            RemoveTimer(timer);
    }

    /// <summary>Gives the timer a new timer of the kind asked for, with default settings; the same kind changes nothing.</summary>
    public void ChangeTimerType(TimerData selectedTimer, TimerType newType)
    {
        // Returns on a null timer or when the kind would not change; if the factory gives no
        // source, the timer keeps its current one.
        if (selectedTimer == null || selectedTimer.Source?.TimerType == newType)
            return;
        if (TimerFactory.CreateTimerSource(newType) is { } source)
            selectedTimer.Source = source;
    }

    private void Attach(TimerData timer)
    {
        timer.UndoStack = UndoStack;
        timer.DataModified += OnDataModified;
    }

    private void Detach(TimerData timer) => timer.DataModified -= OnDataModified;

    // Drag and drop...
    void IDragDropCollection<TimerData>.DraggedFrom(IEnumerable<TimerData> items)
    {
    }

    public void DroppedInto(IEnumerable<TimerData> items, int index, bool isCopy = false)
    {
        using var transaction = UndoStack?.Transaction(UndoActionTypes.AddTimer.ToAction());
        // Copies are cloned and given new IDs so that Bind, which matches by ID, treats them as
        // new timers. Otherwise the dragged timers themselves are inserted.
        foreach (var timer in isCopy ? items.CloneItems().ToArray() : items.ToArray())
        {
            if (isCopy)
                timer.ID = Guid.NewGuid();
            // index++ keeps the dropped order: two timers dropped at 1 land at 1 and 2.
            InsertTimer(timer, index++);
        }
    }

    public void MoveTo(IEnumerable<TimerData> items, int index)
    {
        // The move is recorded on the undo stack passed in, when there is one.
        Collection.MoveTo(items, index, UndoStack);
        OnDataModified();
    }

    // Entity binding...
    /// <summary>
    /// Binds the timers to the merged store of shared timers (name, kind) and local timers
    /// (settings), matched by ID. The merged collection lives as long as the binder.
    /// </summary>
    public ObjectBinder<TimerCollection, IMergedCollection<IMergedTimer>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
        IMergedEntityFactory mergedEntityFactory, IComplexCollection<ITimer> remoteTimers, IComplexCollection<ILocalTimer> localTimers)
    {
        // The merged collection is disposed with the returned binder.
        var merged = mergedEntityFactory.CreateTimerCollection(remoteTimers, localTimers);
        return new ObjectBinder<TimerCollection, IMergedCollection<IMergedTimer>>(this, merged)
            .Bind(
                l => l.WhenCollectionChanges(),
                r => r.WhenCollectionChanges,
                (l, r) => r.SynchronizeFrom(l.Collection, (t, e) => t.ID == e.Uuid.Value, t =>
                {
                    // A timer that exists only locally gets a new merged entity whose binder is
                    // filled from the timer.
                    var entity = mergedEntityFactory.CreateMergedTimer(t.ID);
                    var binder = t.Bind(scheduler, entityFactory, entity);
                    binder.InitializeRightFromLeft();
                    entity.RegisterLinkedDisposable(binder);
                    return entity;
                }),
                (r, l) => r.Items.SynchronizeTo(l.Collection, (e, t) => t.ID == e.Uuid.Value, (e, i) =>
                    {
                        // A timer that arrives from the store starts as a countdown, and its
                        // binder then loads the stored values.
                        var timer = TimerFactory.CreateTimer(TimerType.Countdown);
                        var binder = timer.Bind(scheduler, entityFactory, e);
                        binder.InitializeLeftFromRight();
                        e.RegisterLinkedDisposable(binder);
                        // Store-driven inserts bypass InsertTimer, so they are not renamed and
                        // record no undo step.
                        Attach(timer);
                        l.Collection.Insert(i, timer);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        // Store-driven removals detach the timer without an undo step.
                        Detach(l.Collection[i]);
                        l.Collection.RemoveAt(i);
                    }),
                uiScheduler: scheduler.Scheduler)
            .RegisterChildDisposable(merged);
    }

    /// <summary>
    /// The Select is lazy, so each timer is serialized only when the result is enumerated.
    /// </summary>
    public IEnumerable<Pro.SerializationInterop.RVProtoData.Timer> Serialize() => Collection.Select(t => t.Serialize());
}
