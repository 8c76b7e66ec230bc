/*
 * Base class for every trigger action. It holds the settings all actions share (name, enabled
 * flag, delay, duration and label) and raises DataModified when any of them is edited. Changes to
 * the enabled flag and to the label are also committed to an UndoStack. The same settings are
 * converted to and from the proto Action message and kept in step with a Pro.Entity.IAction
 * record. Subclasses supply ActionType, Clone and DefaultName, extend Serialize and Deserialize,
 * and pass their own binder to Bind, which joins it after the shared bindings. ActionCollection
 * subscribes to DataModified and hands each inserted action the collection's UndoStack.
 */
using System;
using System.ComponentModel;

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using System.Reactive;
using Pro.SerializationInterop.RVProtoData;

using Pro.DO.Application;
using Pro.DO.Reversibility;
using Pro.DO.Label;
using Pro.DO.Utility;
using System.Windows.Media;
namespace Pro.DO.Triggering
{
    public abstract class ActionBase : LinkedNotifyPropertyChangedBase, IAction, IDisposable
    {
        /// <summary>
        /// An empty value means the action is unnamed, and the Name getter then returns
        /// DefaultName. CopyProperties copies this raw field, not that fallback.
        /// </summary>
        private string _name = string.Empty;
        private bool _isEnabled = true;
        private TimeSlice _delayTime = TimeSlice.Zero;
        private TimeSlice _duration = TimeSlice.Zero;
        private ActionLabel _label;
        /// <summary>
        /// Each action starts with its own stack; ActionCollection.OnInsert replaces it with the
        /// collection's stack.
        /// </summary>
        private UndoStack _undoStack = new UndoStack();

        public abstract ActionType ActionType { get; }

        /// <summary>
        /// Used to identify the action when de/serializing.
        /// </summary>
        public Guid ID { get; protected set; } = System.Guid.NewGuid();

        /// <summary>
        /// Does the IAction derived class support verification. If so, this class should override
        /// the IsValid property.
        /// </summary>
        public virtual bool IsValid { get; } = true;

        protected ActionBase()
        {
        }

        /// <summary>
        /// IAction interface to make a copy of itself. 
        /// </summary>
        public abstract IAction Clone();

        #region Undo/Redo

        public UndoStack UndoStack
        {
            get { return _undoStack; }
            // The setter does no equality check, so assigning the same stack still runs
            // OnUndoStackChanged.
            set
            {
                _undoStack = value;
                OnUndoStackChanged(value);
            }
        }

        #endregion Undo/Redo

        #region IAction Members

        public string Name
        {
            get {
                // Example: with _name "" the base returns DefaultName, which is "" here; after
                // Name = "Intro" the getter returns "Intro".
                if (!string.IsNullOrEmpty(_name))
                    return _name;
                else
                    return DefaultName;
            }

            set
            {
                // The predicate refuses the write while CanRename is false; otherwise the callback
                // raises DataModified but records no undo entry.
                SetValue(nameof(Name), ref _name, value, () => OnDataModified(), s => CanRename, false);
            }
        }

        /// <summary>
        /// Renames as the Name setter does (still refused when CanRename is false) but raises no
        /// DataModified.
        /// </summary>
        protected void SetNameWithoutDataModified(string name)
        {
            SetValue(nameof(Name), ref _name, name, () => { }, s => CanRename, false);
        }

        /// <summary>
        /// Overriding this to return false also blocks SetNameWithoutDataModified and the Name
        /// assignment in Deserialize.
        /// </summary>
        protected virtual bool CanRename
        {
            get { return true; }
        }

        protected virtual string DefaultName
        {
            get { return string.Empty; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            // The callback commits an undo entry holding the old and new flag, then raises
            // DataModified.
            set { SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => { UndoStack.Commit(UndoActionTypes.CueEnabled.ToAction(), this, "IsEnabled", o, n); OnDataModified(); }, null, false); }
        }

        public TimeSlice DelayTime
        {
            get { return _delayTime; }
            // Raises DataModified only; no undo entry is committed.
            set { SetValue(nameof(DelayTime), ref _delayTime, value, () => OnDataModified(), null, false); }
        }

        public TimeSlice Duration
        {
            get { return _duration; }
            set
            {
                // DataModified is raised before the OnDurationChanged hook runs, so DataModified
                // listeners are told first and the subclass hook runs after them.
                SetValue(nameof(Duration), ref _duration, value, (o, n) =>
                    {
                        OnDataModified();
                        OnDurationChanged(o, n);
                    },
                    null, false);
            }
        }

        /// <summary>
        /// User Selected label for this action.
        /// </summary>
        public ActionLabel Label
        {
            get { return _label; }
            set
            {
                // OnLabelChanged moves the PropertyChanged subscription to the new label, raises
                // DataModified and commits the undo entry.
                SetValue(nameof(Label), ref _label, value, OnLabelChanged);
            }
        }

        #endregion IAction Members

        #region Data members

        /// <summary>
        /// Only the action contents are affected.
        /// </summary>
        public event System.Action DataModified;

        #endregion Data members

        #region Entity binding

        /// <summary>
        /// Binds what every action shares (uuid, type, name, enabled flag, delay, duration, label)
        /// to <paramref name="right"/> and joins the subclass's own <paramref name="binder"/>, so
        /// one binder initializes and disposes both. The type flows from the action to the entity
        /// only. The name is kept in step only while <paramref name="syncsName"/> (when given)
        /// answers true, e.g. not for an action a cue names after itself.
        /// </summary>
        protected IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> Bind(
            IUiScheduler scheduler,
            Pro.Entity.IEntityFactory entityFactory,
            Pro.Entity.IAction right,
            IReadOnlyObjectBinder binder,
            Func<bool> syncsName = null)
        {
            // Each Bind takes the action's change stream, the entity's change stream, an
            // action-to-entity writer and an entity-to-action writer. The ID writer casts to
            // ActionBase to reach the protected ID setter. The Type binding has no streams and no
            // reverse writer.
            var common = new ObjectBinder<IAction, Pro.Entity.IAction>(this, right)
                .Bind(l => l.WhenPropertyChanges(nameof(ID)),
                      r => r.Uuid.WhenValueChanges,
                      (l, r) => r.Uuid.Set(l.ID), (r, l) => ((ActionBase)l).ID = r.Uuid.Value)
                .Bind<Unit, Unit>(null, null,
                      (l, r) => r.Type.Set(l.ActionType.ToEntityActionType()), null)
                .Bind(l => l.WhenPropertyChanges(nameof(Name)),
                      r => r.Name.WhenValueChanges,
                      (l, r) =>
                      {
                          // When syncsName is not given, the name is synced in both directions.
                          if (syncsName?.Invoke() ?? true)
                              r.Name.Set(l.Name);
                      },
                      (r, l) =>
                      {
                          if (syncsName?.Invoke() ?? true)
                              l.Name = r.Name.Value;
                      })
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
                          // A new entity label is made even for a null label, so the entity never
                          // keeps a stale one.
                          var entityLabel = entityFactory.Create<Pro.Entity.IAction.Types.ILabel>();
                          // A non-null label gets a binder that is initialized from the action's
                          // label and registered on the entity label, so the binder is disposed
                          // together with that entity label.
                          if (l.Label is not null)
                          {
                              var labelBinder = ActionLabel.CreateBinder(l.Label, entityLabel);
                              labelBinder.InitializeRightFromLeft();
                              entityLabel.RegisterLinkedDisposable(labelBinder);
                          }
                          r.Label.Set(entityLabel);
                      },
                      (r, l) =>
                      {
                          // A null entity label leaves the action's current label unchanged.
                          if (r.Label.Value is not { } entityLabel)
                              return;
                          // Null text becomes empty and a missing entity color gives a null color.
                          // Assigning Label runs OnLabelChanged, which raises DataModified and
                          // commits an undo entry.
                          l.Label = new ActionLabel(entityLabel.Text.Value ?? string.Empty, entityLabel.Color.Value is { } color ? Pro.Entity.ColorExtensions.ToColor(color) : null);
                          var labelBinder = ActionLabel.CreateBinder(l.Label, entityLabel);
                          // This direction is initialized from the entity, the reverse of the
                          // action-to-entity path above.
                          labelBinder.InitializeLeftFromRight();
                          entityLabel.RegisterLinkedDisposable(labelBinder);
                      },
                      null,
                      scheduler?.Scheduler);
            return new JoinedBinder(common, binder);
        }

        /// <summary>
        /// The shared bindings and a subclass's own, initialized in that order and disposed
        /// together.
        /// </summary>
        private sealed class JoinedBinder(ObjectBinder<IAction, Pro.Entity.IAction> common, IReadOnlyObjectBinder own)
            : IReadOnlyObjectBinder<IAction, Pro.Entity.IAction>
        {
            public IAction Left => common.Left;
            public Pro.Entity.IAction Right => common.Right;

            /// <summary>
            /// The shared bindings are initialized before the subclass's own; a null own binder is
            /// skipped.
            /// </summary>
            public void InitializeRightFromLeft()
            {
                common.InitializeRightFromLeft();
                own?.InitializeRightFromLeft();
            }

            public void InitializeLeftFromRight()
            {
                common.InitializeLeftFromRight();
                own?.InitializeLeftFromRight();
            }

            /// <summary>
            /// Disposal follows the same order and tolerates a null own binder in the same way.
            /// </summary>
            public void Dispose()
            {
                common.Dispose();
                own?.Dispose();
            }
        }

        #endregion Entity binding

        #region Serialization

        /// <summary>
        /// Name is read through its getter, so an unnamed action writes its DefaultName. A null
        /// Label leaves the proto's Label unset.
        /// </summary>
        public virtual Pro.SerializationInterop.RVProtoData.Action Serialize()
        {
            return new Pro.SerializationInterop.RVProtoData.Action
            {
                Type = ActionType.ToProtoActionType(),
                Uuid = ID.ToUUID(),
                Name = Name ?? string.Empty,
                IsEnabled = IsEnabled,
                DelayTime = DelayTime.TotalSeconds,
                Duration = Duration.TotalSeconds,
                Label = Label?.Serialize()
            };
        }

        /// <summary>
        /// Every field except ID is assigned through its property setter, so each one raises
        /// DataModified and IsEnabled commits an undo entry. ActionCollection.Deserialize detaches
        /// its DataModified handler around this call.
        /// </summary>
        public virtual void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
        {
            // The saved Uuid becomes ID, so ActionCollection can match this action to the same
            // proto again.
            ID = data.Uuid.ToGuid();

            // When CanRename is false, the saved name is not applied.
            Name = data.Name;
            IsEnabled = data.IsEnabled;
            DelayTime = TimeSlice.FromSeconds(data.DelayTime);
            Duration = TimeSlice.FromSeconds(data.Duration);
            // With no saved label, the current Label is kept rather than cleared.
            if (data.Label != null)
            {
                // A missing color becomes Colors.Transparent here, whereas the entity path in Bind
                // yields null.
                Label = new ActionLabel(data.Label.Text  ?? string.Empty, data.Label.Color?.ToColor() ?? Colors.Transparent);
            }
        }

        #endregion Serialization

        #region Helper methods

        protected void OnDataModified()
        {
            DataModified?.Invoke();
        }

        protected virtual void OnDurationChanged(TimeSlice oldDuration, TimeSlice newDuration)
        {
        }

        /// <summary>
        /// Name, enabled flag, delay and duration are written straight to the fields, with no
        /// notifications or DataModified. Only Label goes through its setter, with a clone, so the
        /// target subscribes to its own copy. ID is not copied, so the target keeps its own. The
        /// method returns the same instance it was given.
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
            // A destination that does not derive from ActionBase is left unchanged.
            if (dest is ActionBase actionBase)
            {
                // The label assignment in CopyProperties commits on the destination's stack. The
                // bracket here is placed on this action's stack, which is the same object when
                // both actions belong to one ActionCollection.
                UndoStack.StartIgnoring();
                this.CopyProperties(actionBase);
                UndoStack.StopIgnoring();
            }
        }

        /// <summary>
        /// Re-raises an edit inside the label as a Label change, so the Label binding in Bind
        /// rewrites the entity and DataModified listeners are told.
        /// </summary>
        private void Label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Label));
            OnDataModified();
        }

        private void OnLabelChanged(ActionLabel oldValue, ActionLabel newValue)
        {
            // Detaches from the old label so its later edits no longer reach this action.
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= Label_PropertyChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += Label_PropertyChanged;
            }
            OnDataModified();
            // The null check tolerates a null UndoStack, which the UndoStack setter accepts.
            UndoStack?.Commit(UndoActionTypes.AssignSlideLabel.ToAction(), this, nameof(Label), oldValue, newValue);
        }

        protected virtual void OnUndoStackChanged(UndoStack undoStack)
        {
        }

        /// <summary>
        /// Takes up again what Dispose released (subscriptions, held inputs); the base holds
        /// nothing.
        /// </summary>
        public virtual void Reattach()
        {
        }

        /// <summary>
        /// Subclasses release their resources by overriding Dispose(bool); Reattach takes them up
        /// again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion Helper methods
    }
}
