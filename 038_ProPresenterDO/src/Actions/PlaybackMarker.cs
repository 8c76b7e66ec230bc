/*
 * Models a marker at a point in media playback, holding an ID, name, colour, timestamp and an
 * ordered collection of actions. When an UndoStack is attached, property setters record undo
 * entries on it, and each change to name, colour, ID or timestamp raises DataModified, as do
 * changes bubbled up from the action collection. Timestamp changes also copy into VisualTimestamp
 * and raise TimestampChanged, except when applied through SetTimestampFromEntity, which skips both
 * the undo entry and that event. Action insertions and removals pass through the gateway, whose
 * HandleIncoming may evict other actions, and each call becomes one undo group with its inverse.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.SerializationInterop;
using System.Windows.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ProPresenter.DO.Actions;

public partial class PlaybackMarker : ObservableObject, IPlaybackMarker
{
    #region Static Data

    // Set while the entity drives a Timestamp change, so that no undo is recorded for it.
    [ThreadStatic]
    private static bool s_isApplyingEntityTime;

    #endregion Static Data

    #region ForeignObjectData

    /// <summary>
    /// Sets Timestamp with the flag raised, so OnTimestampChanged still updates VisualTimestamp and
    /// raises DataModified but commits no undo and skips TimestampChanged; the finally clears the
    /// flag even if a handler throws, otherwise later moves on this thread would stop being
    /// undoable.
    /// </summary>
    private void SetTimestampFromEntity(TimeSlice time)
    {
        s_isApplyingEntityTime = true;
        try
        {
            Timestamp = time;
        }
        finally
        {
            s_isApplyingEntityTime = false;
        }
    }

    #endregion ForeignObjectData

    #region Core Data

    /// <summary>
    /// Decides which actions may be added and reacts to insertions and removals; without an
    /// argument it defaults to a gateway over this marker's own collection.
    /// </summary>
    private readonly IActionGateway _validator;

    /// <summary>
    /// Overwritten with the new value on every Timestamp change, so any separate value set here
    /// lasts only until the next Timestamp change.
    /// </summary>
    [ObservableProperty]
    private TimeSlice _visualTimestamp;

    private System.Windows.Media.Color _color;
    public System.Windows.Media.Color Color
    {
        get => _color;
        set => SetColor(value, true);
    }
    /// <summary>
    /// ObservableObject.SetProperty runs the callback only when the value differs, so assigning the
    /// same colour records no undo and raises no DataModified; the public setter always passes
    /// isReversible true.
    /// </summary>
    private void SetColor(System.Windows.Media.Color value, bool isReversible)
    {
        var oldValue = _color;
        this.SetProperty(oldValue, value, newValue =>
        {
            _color = newValue;
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.PlaybackMarkerColor, false),
                                  this, nameof(Color), oldValue, newValue);
            }

            OnDataModified();
        }, nameof(Color));
    }

    private string _name = string.Empty;
    public string Name
    {
        get => _name;
        set => SetName(value, true);
    }
    /// <summary>
    /// Same pattern as SetColor: an unchanged name does nothing, and the public setter always
    /// records undo.
    /// </summary>
    private void SetName(string value, bool isReversible)
    {
        var oldValue = _name;
        this.SetProperty(oldValue, value, newValue =>
        {
            _name = newValue;
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.PlaybackMarkerName, false),
                                  this, nameof(Name), oldValue, newValue);
            }

            OnDataModified();
        }, nameof(Name));
    }

    [ObservableProperty]
    private Guid _iD = Guid.NewGuid();

    [ObservableProperty]
    private TimeSlice _timestamp = TimeSlice.Zero;

    /// <summary>
    /// Assigning a stack also hands it to the action collection through OnUndoStackChanged.
    /// </summary>
    [ObservableProperty]
    private UndoStack _undoStack;

    private ActionCollection _actions = new ActionCollection();

    #endregion Core Data

    #region Events

    public event Action DataModified;
    public event Action TimestampChanged;

    #endregion Events

    #region Constructors

    public PlaybackMarker(IActionGateway actionValidator = null)
    {
        _validator = actionValidator ?? new ActionGateway(_actions);
        // Edits inside the collection surface as this marker's DataModified.
        _actions.DataModified += OnDataModified;
    }

    #endregion Constructors

    #region Methods

    private void OnDataModified() => DataModified?.Invoke();

    #region Interface Methods

    public IPlaybackMarker Clone()
    {
        // The clone has no UndoStack, so these setter calls record no undo; it keeps its own fresh
        // ID and receives the items from CloneItems.
        var r = new PlaybackMarker()
        {
            Timestamp = Timestamp,
            Color = Color,
            Name = Name
        };
        Actions.CloneItems().ForEach(r._actions.Add);
        return r;
    }

    public IPlaybackMarker CloneRelativeTo(TimeSlice inPoint, bool preserveID = false)
    {
        var result = Clone();
        // Makes the time relative to inPoint, e.g. a marker at 10 s with inPoint 4 s becomes 6 s.
        result.Timestamp -= inPoint;
        if (preserveID) ((PlaybackMarker)result).ID = ID;
        return result;
    }

    #region Serialization

    /// <summary>
    /// Time is written as total seconds, and a null Name is written as an empty string.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker Serialize() =>
        new Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker
        {
            Uuid = ID.ToUUID(),
            Time = Timestamp.TotalSeconds,
            Name = Name ?? string.Empty,
            Color = Color.ToProtoColor(),
            Actions =
            {
                Actions.Select(a => a.Serialize())
            }
        };

    /// <summary>
    /// Goes through the public setters, so with an UndoStack attached each changed field is
    /// recorded as undo and a changed Timestamp raises TimestampChanged.
    /// </summary>
    public void Deserialize(Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker protoMarker, ApplicationData applicationData)
    {
        ID = protoMarker.Uuid.ToGuid();
        Timestamp = TimeSlice.FromSeconds(protoMarker.Time);
        Name = protoMarker.Name;
        Color = protoMarker.Color.ToColor();
        _actions.Deserialize(protoMarker.Actions, applicationData);
    }

    #endregion

    #region Collection

    /// <summary>
    /// CanReplace always returns true, so the answer rests on the validator alone.
    /// </summary>
    public bool CanAddAction(object data) => CanReplace(data) && _validator.CanAddAction(data);
    public bool CanReplace(object data) => true;

    public void AddAction(IAction action, bool addMediaReferences = false) => AddActions(action.ToEnumerable(), addMediaReferences);

    public void AddActions(IEnumerable<IAction> actions, bool addMediaReferences = false) => InsertActions(actions, _actions.Count, addMediaReferences);

    public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
    {
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerAddAction.ToAction());

        // Nulls are dropped and the sequence is materialized, so the undo closures replay exactly
        // these actions.
        actions = actions.NonNull().ToArray();
        var incrementor = index;
        foreach (var a in actions)
        {
            _actions.Insert(a, _actions.ClampIndexExclusive(incrementor++));
            // The gateway may report actions displaced by the newcomer; they are removed at once,
            // their own undo group opening inside this one.
            _validator.HandleIncoming(a, out var removed);
            RemoveActions(removed);
        }

        // Undo removes the inserted actions; redo reinserts them starting at the original index.
        UndoStack?.Commit(() => RemoveActions(actions),
                          () => InsertActions(actions, index));

        UndoStack?.EndCommit();
    }

    public void RemoveAction(IAction action) => RemoveActions(action.ToEnumerable());

    public void RemoveActions(IEnumerable<IAction> actions)
    {
        // Returning before BeginCommit keeps an empty request from recording an empty undo step.
        if (actions.Empty()) return;
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerRemoveAction.ToAction());

        // Positions are captured before removal and sorted ascending, so undo reinserts lowest
        // first and each later index lands where it was: items removed from 1 and 3 go back to 1,
        // then 3.
        var originalValues = actions.Select(a => new { Index = Actions.IndexOf(a), Action = a }).OrderBy(v => v.Index).ToArray();
        foreach (var a in actions)
        {
            // Only actions actually present in the collection are passed to HandleOutgoing.
            if (_actions.Remove(a))
                _validator.HandleOutgoing(a);
        }

        UndoStack?.Commit(() =>
                          {
                              originalValues.ForEach((v) => InsertActions(v.Action.ToEnumerable(), v.Index));
                          },
                          () => RemoveActions(actions));

        UndoStack?.EndCommit();
    }

    public bool CanAssign(object data, IAction action) => this.CanAssignData(data, action);

    public INotifyEnumerableChanged<IAction> Actions => _actions;
    IEnumerable<IAction> IActionRepository.Actions => _actions;

    #endregion Collection

    #endregion Interface Methods

    #region Callbacks

    partial void OnIDChanged(Guid value) => OnDataModified();
    partial void OnTimestampChanged(TimeSlice oldValue, TimeSlice newValue)
    {
        // Mirror the authoritative Timestamp to VisualTimestamp on every change.
        VisualTimestamp = newValue;

        // Guarded by a thread-static so a change applied from the entity does not
        // also record an undo.
        if (!s_isApplyingEntityTime)
        {
            // Groups the property change and a notification pair into one move step; the pair
            // raises TimestampChanged on both undo and redo so listeners see the restored
            // position.
            UndoStack?.BeginCommit(UndoActionTypes.MovePlaybackMarker.ToAction());
            UndoStack?.Commit(this, nameof(Timestamp), oldValue, newValue);
            UndoStack?.Commit(() => TimestampChanged?.Invoke(),
                              () => TimestampChanged?.Invoke());
            UndoStack?.EndCommit(null, null, false);
            TimestampChanged?.Invoke();
        }
        OnDataModified();
    }
    partial void OnUndoStackChanged(UndoStack value)
    {
        // A null stack is not passed on, so the collection keeps its previous one; the equality
        // check skips reassigning the same stack.
        if (value != null && _actions.UndoStack != value) _actions.UndoStack = value;
    }

    #endregion Callbacks

    #endregion Methods
}
