/*
 * Links a slide element's visibility to the state of a timer. The timer is kept as an ID and a
 * name, so the link survives while the timer is missing. The TimerData getter resolves the timer
 * lazily through the supplied timer-list function and caches the first match it finds. Criteria
 * edits go onto the undo stack and raise DataModified. Clone, Deserialize and the render-equality
 * members work from the stored ID, name and criteria rather than from the resolved timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;
using ProPresenter.DO.Timer;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on a timer (running, expired ...). The timer is stored by ID and name and
/// resolved against the timer list the link is given.
/// </summary>
public class TimerLinkedVisibilityObject : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
{
    /// <summary>
    /// Called again on each unresolved read, so a timer added to the list later can still be found;
    /// when this is null the link never resolves.
    /// </summary>
    private readonly Func<IEnumerable<TimerData>?>? _timers;
    private TimerData? _timerData;
    private TimerVisibilityCriteria _criteria;
    private UndoStack? _undoStack;

    public TimerLinkedVisibilityObject() { }

    public TimerLinkedVisibilityObject(TimerData? timer, Func<IEnumerable<TimerData>?>? timers = null)
    {
        _timers = timers;
        SetTimer(timer);
    }

    public event Action? DataModified;

    public VisibilityLinkType Type => VisibilityLinkType.Timer;

    public string Content => TimerData?.Name ?? TimerName ?? string.Empty;

    public string DisplayText => $"{LocalizedStrings.Get(Type)} - {Content}";

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public Guid TimerID { get; private set; }

    public string? TimerName { get; private set; }

    /// <summary>The linked timer; read from the timer list by ID, then by name, while unresolved.</summary>
    public TimerData? TimerData
    {
        // ??= caches only a non-null match, so a miss returns null and the lookup is retried on
        // the next read. The name fallback applies only when a non-empty name is stored. For
        // example, a timer recreated with a new ID but the same name resolves by name, while
        // TimerID keeps the value it was stored with.
        get => _timerData ??= _timers?.Invoke()?.FirstOrDefault(t => t.ID == TimerID)
                               ?? _timers?.Invoke()?.FirstOrDefault(t => !string.IsNullOrEmpty(TimerName) && t.Name == TimerName);
        set
        {
            // Assigning the same instance again raises no property change and no DataModified.
            if (ReferenceEquals(_timerData, value))
                return;
            // Assigning null clears the cache but keeps the stored ID and name, so the next read
            // may resolve the same timer again from the list.
            SetTimer(value);
            OnPropertyChanged(nameof(TimerData));
            DataModified?.Invoke();
        }
    }

    public TimerVisibilityCriteria Criteria
    {
        get => _criteria;
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeTimerCondition.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    /// <summary>An unresolved link (no timer) keeps the ID and name it was stored with.</summary>
    private void SetTimer(TimerData? timer)
    {
        _timerData = timer;
        if (timer != null)
        {
            TimerID = timer.ID;
            TimerName = timer.Name;
        }
    }

    /// <summary>
    /// Compares the stored ID and name, not resolved timers, so two links to the same stored timer
    /// render alike whether or not that timer resolves.
    /// </summary>
    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is TimerLinkedVisibilityObject o && o.TimerID == TimerID && o.TimerName == TimerName && o.Criteria == Criteria;

    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(TimerID, TimerName ?? string.Empty, Criteria);

    /// <summary>
    /// The cached timer is passed to the constructor, and the initializer then copies the ID and
    /// name explicitly, because the constructor takes them only from a non-null timer.
    /// </summary>
    public ILinkedVisibilityObject Clone() => new TimerLinkedVisibilityObject(_timerData, _timers) { TimerID = TimerID, TimerName = TimerName, _criteria = _criteria };

    public void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.TimerVisibility = new Rve.VisibilityLink.Types.Condition.Types.TimerVisibility
        {
            TimerUuid = TimerID.ToUUID(),
            TimerName = TimerName ?? string.Empty,
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.TimerVisibility.Types.TimerVisibilityCriterion)Criteria,
        };
    }

    /// <summary>
    /// Creates the link unresolved and sets the ID, name and criteria directly, so nothing is
    /// committed to the undo stack. A missing UUID becomes Guid.Empty. The criterion is cast by its
    /// numeric value, so the two enums must keep matching values.
    /// </summary>
    public static TimerLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.TimerVisibility proto, Func<IEnumerable<TimerData>?>? timers = null)
        => new(null, timers)
        {
            TimerID = proto.TimerUuid?.ToGuid() ?? Guid.Empty,
            TimerName = proto.TimerName,
            _criteria = (TimerVisibilityCriteria)proto.VisibilityCriterion,
        };
}
