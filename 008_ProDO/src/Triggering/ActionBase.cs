/*
 * Holds the settings shared by every trigger action: ID, name, enabled flag, delay, duration and
 * an optional label. Changes to these raise DataModified, and changes to the enabled flag or the
 * label are also recorded on the UndoStack. CreateBinder keeps an action in sync with its entity
 * counterpart in both directions, with a nested binder for the label. Serialize and Deserialize
 * convert to and from the proto Action message. CopyProperties supports Clone in subclasses.
 */
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using Pro.DO.Utility;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using useREntity = Pro.Entity;

namespace Pro.DO.Triggering;

[Disposable]
public abstract partial class ActionBase : LinkedNotifyPropertyChangedBase, IAction
{
    /// <summary>
    /// A new Guid is assigned at construction; Deserialize and the entity binder replace it with
    /// the stored UUID.
    /// </summary>
    public Guid ID { get; protected set; } = Guid.NewGuid();

    private string _name = string.Empty;
    private bool _isEnabled = true;
    private TimeSlice _delayTime = TimeSlice.Zero;
    private TimeSlice _duration = TimeSlice.Zero;
    private ActionLabel _label;

    /// <summary>
    /// Setting UndoStack calls OnUndoStackChanged, so subclasses can pass the new stack on to their
    /// own parts.
    /// </summary>
    private UndoStack _undoStack = new();

    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            OnUndoStackChanged(value);
        }
    }

    public event System.Action DataModified;

    public abstract ActionType ActionType { get; }

    public string Name
    {
        // An empty or null stored name falls back to DefaultName, so a subclass default shows
        // until a real name is set.
        get => string.IsNullOrEmpty(_name) ? DefaultName : _name;
        // CanRename is passed to SetValue alongside OnDataModified as a check on the incoming
        // value.
        set => SetValue(nameof(Name), ref _name, value, OnDataModified, _ => CanRename);
    }

    protected virtual bool CanRename => true;

    protected virtual string DefaultName => string.Empty;

    public bool IsEnabled
    {
        get => _isEnabled;
        // Commits the old and new values to the undo stack, then raises DataModified.
        set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) =>
        {
            UndoStack.Commit(UndoActionTypes.CueEnabled.ToAction(), this, nameof(IsEnabled), o, n);
            OnDataModified();
        });
    }

    public TimeSlice DelayTime
    {
        get => _delayTime;
        set => SetValue(nameof(DelayTime), ref _delayTime, value, OnDataModified);
    }

    public TimeSlice Duration
    {
        get => _duration;
        // Raises DataModified before the subclass hook OnDurationChanged sees the old and new
        // durations.
        set => SetValue(nameof(Duration), ref _duration, value, (o, n) =>
        {
            OnDataModified();
            OnDurationChanged(o, n);
        });
    }

    public ActionLabel Label
    {
        get => _label;
        set => SetValue(nameof(Label), ref _label, value, OnLabelChanged);
    }

    private void Label_PropertyChanged(object sender, PropertyChangedEventArgs e) =>
        OnDataModified();

    /// <summary>
    /// Moves the PropertyChanged subscription from the old label to the new one, so edits inside
    /// the current label (text, color) raise DataModified. A replaced label no longer does.
    /// </summary>
    private void OnLabelChanged(ActionLabel oldValue, ActionLabel newValue)
    {
        if (oldValue != null)
            oldValue.PropertyChanged -= Label_PropertyChanged;
        if (newValue != null)
            newValue.PropertyChanged += Label_PropertyChanged;

        OnDataModified();
        // Uses UndoStack?. here, unlike IsEnabled, so a null stack skips the undo entry.
        UndoStack?.Commit(UndoActionTypes.AssignSlideLabel.ToAction(), this, nameof(Label), oldValue, newValue);
    }

    public virtual bool IsValid => true;

    public virtual string ContainerId => "";

    /// <summary>
    /// Each Bind pairs a left observable and a right observable with a left-to-right and a
    /// right-to-left setter. The ID setter casts the left side to ActionBase. The Type binding has
    /// no left observable, so only entity changes to Type or ActionTypeData call
    /// onEntityActionTypeChanged.
    /// </summary>
    public static ObjectBinder<IAction, useREntity::IAction> CreateBinder(
        IUiScheduler scheduler,
        useREntity::IEntityFactory entityFactory,
        IAction left,
        useREntity::IAction right,
        Action<IAction, useREntity::IAction> onEntityActionTypeChanged) =>
        new ObjectBinder<IAction, useREntity::IAction>(
            left, right)
        .Bind(l => l.WhenPropertyChanges(nameof(ID)),
              r => r.Uuid.WhenValueChanges,
              (l, r) => r.Uuid.Set(l.ID), (r, l) => ((ActionBase)l).ID = r.Uuid.Value)
        .Bind<Unit, Unit>(null,
              r => Observable.Merge(
                  r.Type.WhenValueChanges.ToUnit(),
                  r.ActionTypeData.WhenValueChanges.ToUnit()),
              (l, r) => r.Type.Set(l.ActionType.ToEntityActionType()),
              (r, l) => onEntityActionTypeChanged.Invoke(l, r))
        .Bind(l => l.WhenPropertyChanges(nameof(Name)),
              r => r.Name.WhenValueChanges,
              (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)),
              r => r.IsEnabled.WhenValueChanges,
              (l, r) => r.IsEnabled.Set(l.IsEnabled), (r, l) => l.IsEnabled = r.IsEnabled.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(DelayTime)),
              r => r.DelayTime.WhenValueChanges,
              (l, r) => r.DelayTime.Set(l.DelayTime.TotalSeconds),
              (r, l) => l.DelayTime = TimeSlice.FromSeconds(r.DelayTime.Value))
        .Bind(l => l.WhenPropertyChanges(nameof(Duration)),
              r => r.Duration.WhenValueChanges,
              (l, r) => r.Duration.Set(l.Duration.TotalSeconds),
              (r, l) => l.Duration = TimeSlice.FromSeconds(r.Duration.Value))
        .Bind(l => l.WhenPropertyChanges(nameof(Label)),
              r => r.Label.WhenValueChanges,
              (l, r) =>
              {
                  // Every left-side label change builds a fresh entity label. A null Label
                  // produces an empty one.
                  var lBinder = entityFactory.Create<useREntity::IAction.Types.ILabel>();
                  if (l.Label is not null)
                  {
                      var tmpBinder = CreateLabelBinder(l.Label, lBinder);
                      tmpBinder.InitializeRightFromLeft();
                      // Links the nested binder to the entity label, so the binder is disposed
                      // along with that label.
                      lBinder.RegisterLinkedDisposable(tmpBinder);
                  }

                  r.Label.Set(lBinder);
              },
              (r, l) =>
              {
                  // A null entity text becomes empty. A null color stays null through the ?. call.
                  var text = r.Label.Value.Text.Value ?? string.Empty;
                  var color = r.Label.Value.Color.Value;

                  // Assigning Label runs OnLabelChanged, which subscribes, raises DataModified and
                  // commits an undo entry before the nested binder is attached.
                  l.Label = new ActionLabel(text, color?.ToColor());
                  var rBinder = CreateLabelBinder(l.Label, r.Label.Value);
                  rBinder.InitializeLeftFromRight();
                  r.Label.Value.RegisterLinkedDisposable(rBinder);
              },
              null,
              scheduler.Scheduler);

    /// <summary>
    /// Binds Text and Color in both directions. A null entity text becomes empty, and a null color
    /// passes through unchanged both ways.
    /// </summary>
    private static ObjectBinder<Label.ILabel, useREntity::IAction.Types.ILabel> CreateLabelBinder(
        ActionLabel left,
        useREntity::IAction.Types.ILabel right) =>
        new ObjectBinder<Label.ILabel, useREntity::IAction.Types.ILabel>(
            left, right)
        .Bind(l => l.WhenPropertyChanges(nameof(left.Text)),
              r => r.Text.WhenValueChanges,
              (l, r) => r.Text.Set(l.Text), (r, l) => l.Text = r.Text.Value ?? string.Empty)
        .Bind(l => l.WhenPropertyChanges(nameof(left.Color)),
              r => r.Color.WhenValueChanges,
              (l, r) => r.Color.Set(l.Color?.ToEntityColor()),
              (r, l) => l.Color = r.Color.Value?.ToColor()
        );

    /// <summary>
    /// Name is read through its getter, so DefaultName is written when no name is set. Label is
    /// left null when there is none.
    /// </summary>
    public virtual Action Serialize() =>
        new()
        {
            Type = ActionType.ToProtoActionType(),
            Uuid = ID.ToUUID(),
            Name = Name ?? string.Empty,
            IsEnabled = IsEnabled,
            DelayTime = DelayTime.TotalSeconds,
            Duration = Duration.TotalSeconds,
            Label = Label?.Serialize()
        };

    /// <summary>
    /// Values go through the property setters, so DataModified fires and the IsEnabled and Label
    /// changes reach the undo stack. A message without a label keeps the current Label. A missing
    /// color becomes Transparent.
    /// </summary>
    public virtual void Deserialize(Action data, Application.ApplicationData applicationData, string containerId)
    {
        ID = data.Uuid.ToGuid();
        Name = data.Name;
        IsEnabled = data.IsEnabled;
        DelayTime = TimeSlice.FromSeconds(data.DelayTime);
        Duration = TimeSlice.FromSeconds(data.Duration);
        if (data.Label != null)
            Label = new ActionLabel(data.Label.Text ?? string.Empty, data.Label.Color?.ToColor() ?? Colors.Transparent);
    }

    protected void OnDataModified() => DataModified?.Invoke();

    public abstract IAction Clone();

    protected virtual void OnDurationChanged(TimeSlice oldDuration, TimeSlice newDuration) { }

    /// <summary>
    /// Writes backing fields directly, so name, enabled, delay and duration are copied without
    /// DataModified or undo entries. Label goes through its setter, so OnLabelChanged runs on the
    /// target. The label is cloned so the two actions never share one instance. ID is not copied.
    /// </summary>
    protected virtual T CopyProperties<T>(T action) where T : ActionBase
    {
        action._name = _name;
        action._isEnabled = _isEnabled;
        action._delayTime = _delayTime;
        action._duration = _duration;
        action.Label = _label?.Clone();
        return action;
    }

    public void CopyAction(IAction dest)
    {
        // Does nothing when dest is not an ActionBase.
        if (dest is ActionBase action)
        {
            UndoStack.StartIgnoring();
            CopyProperties(action);
            UndoStack.StopIgnoring();
        }
    }

    protected virtual void OnUndoStackChanged(UndoStack undoStack) { }
}
