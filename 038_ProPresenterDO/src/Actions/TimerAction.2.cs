/*
 * Represents a timer action that picks a timer by ID and name, keeps its own timer configuration,
 * and either starts or stops that timer, optionally also applying the stored configuration. The
 * choice a user sees is split into TimerActionType (Start or Stop) and the SetConfiguration flag.
 * These are merged into _actualTimerActionType, which is the value that serialization and the
 * entity binding read and write. User edits go through property setters that commit to the undo
 * stack. Binder and deserialization paths write fields through SetValue with non-reversible or
 * plain callbacks, so they leave no undo entries. Subscriptions to the timer collection keep the
 * name and IsValid current when timers are renamed, added or removed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Triggering.Properties;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Presentation;
using static ProPresenter.DO.Timer.TimerFactory;

namespace ProPresenter.DO.Actions
{
    public class TimerAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem
    {
        #region Private variables

        /// <summary>
        /// Stays null when the constructor gets a null collection; then no events are hooked and
        /// IsValid is always false.
        /// </summary>
        private readonly ProPresenter.DO.Timer.ITimerCollection _timers;
        private Guid _timerID = Guid.Empty;
        private string _timerName = string.Empty;
        /// <summary>
        /// Set to a new CountdownTimer before the null check in the constructor, so even an action
        /// with no timer collection has a configuration.
        /// </summary>
        private ProPresenter.DO.Timer.TimerBase _configuration;
        private TimerActionType _timerActionType;
        /// <summary>
        /// Defaults to true, so a new action starts out applying its configuration.
        /// </summary>
        private bool _setConfiguration = true;
        /// <summary>
        /// Merged form of TimerActionType plus SetConfiguration, e.g. Stop with SetConfiguration
        /// true is stored here as ResetAndStop; Serialize and the entity binder use only this
        /// field.
        /// </summary>
        private TimerActionType _actualTimerActionType = TimerActionType.ResetAndStart;

        #endregion

        #region Constructor

        /// <summary>
        /// Looks up the timer with the given ID and, if found, copies its ID, name and a Clone() of
        /// its Source through the public setters, so the change handlers run.
        /// </summary>
        public TimerAction(ProPresenter.DO.Timer.ITimerCollection timers, Guid id)
            : base()
        {
            _configuration = new ProPresenter.DO.Timer.CountdownTimer();

            // Returning here leaves _timers null and skips both event subscriptions.
            if (timers is null)
                return;

            _timers = timers;

            var timer = timers.FirstOrDefault(t => t.ID == id);
            if (timer is not null)
            {
                TimerID = timer.ID;
                TimerName = timer.Name;
                Configuration = timer.Source.Clone();
                TimerActionType = TimerActionType.Start;
            }

            // Every timer already in the collection is hooked for renames; timers added later are
            // hooked in Timers_CollectionChanged.
            _timers.ForEach(t => t.SourceNameChanged += Timer_SourceNameChanged);
            _timers.CollectionChanged += Timers_CollectionChanged;
        }

        /// <summary>
        /// Uses the global timer document; when it is missing, null is passed and the action has no
        /// timer collection.
        /// </summary>
        public TimerAction(Guid id)
            : this(DataVault.TimerDocument?.Timers, id) { }

        public TimerAction()
            : this(Guid.Empty) { }

        #endregion

        #region Bindings

        /// <summary>
        /// Builds a two-way binding between this action and a timer action entity, chaining three
        /// pairs: identification, action type and configuration. In each pair the left lambda
        /// pushes data object changes to the entity and the right lambda pulls entity changes back.
        /// </summary>
        public static Pro.Common.ObjectBinding.IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            TimerAction left,
            Pro.Entity.IAction right)
        {
            // Replaces any non-timer payload with a fresh timer payload, so the TimerData(r)
            // lookups in the lambdas below find a value.
            if (right.ActionTypeData.Value is not Pro.Entity.IAction.Types.IActionTypeData.ITimer)
            {
                right.ActionTypeData.Set(entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ITimer>());
            }

            // ID and name are merged into one stream because the entity stores both in a single
            // identification element.
            var identificationBinder = new ObjectBinder<TimerAction, Pro.Entity.IAction>(left, right)
                .Bind<Unit, ICollectionElementType>(
                    l => Observable.Merge(l.WhenPropertyChanges(nameof(TimerID)), l.WhenPropertyChanges(nameof(TimerName))).ToUnit(),
                    r => r.ActionTypeData.WhenCaseChanges(d => d is Pro.Entity.IAction.Types.IActionTypeData.ITimer timer
                        ? timer.Value.TimerIdentification.WhenAnyValueChanges
                        : default),
                    (l, r) => { if (TimerData(r) is not { } timer) return;
                                // A new identification element is built on every change; an empty
                                // Guid is stored as a null UUID through NullIfEmpty.
                                var timerIdentity = entityFactory.Create<ICollectionElementType>();
                                timerIdentity.ParameterUuid.Set(l.TimerID.NullIfEmpty());
                                timerIdentity.ParameterName.Set(l.TimerName);
                                timer.TimerIdentification.Set(timerIdentity); },
                    (r, l) => { if (TimerData(r) is not { } timer) return;
                                // Entity-to-object updates pass isReversible false, so values
                                // coming from the entity are not recorded as user undo steps; a
                                // missing UUID becomes Guid.Empty.
                                l.SetValue(nameof(TimerID), ref l._timerID, timer.TimerIdentification.Value.ParameterUuid.ToGuidOrEmpty(),
                                    (o, n) => l.OnTimerIDChanged(o, n, false));
                                l.SetValue(nameof(TimerName), ref l._timerName, timer.TimerIdentification.Value.ParameterName.Value,
                                    (o, n) => l.OnTimerNameChanged(o, n, false)); },
                    sL: scheduler.Scheduler)
                .Bind<PropertyChangedEventArgs, Pro.Entity.IAction.Types.ITimerType.Types.TimerAction>(
                    l => Observable.Merge(l.WhenPropertyChanges(nameof(TimerActionType)), l.WhenPropertyChanges(nameof(SetConfiguration))),
                    r => r.ActionTypeData.WhenCaseChanges(d => d is Pro.Entity.IAction.Types.IActionTypeData.ITimer timer
                        ? timer.Value.ActionType.WhenValueChanges
                        : default),
                    (l, r) => TimerData(r)?.ActionType.Set(l._actualTimerActionType.ToEntityTimerActionType()),
                    (r, l) => { if (TimerData(r) is { } timer) { l.DeserializeActionType(timer.ActionType.Value.ToTimerActionType()); } },
                    sL: null,
                    rsL: scheduler.Scheduler)
                .Bind<PropertyChangedEventArgs, Pro.Entity.ITimer.Types.IConfiguration>(
                    l => l.WhenPropertyChanges(nameof(Configuration)),
                    r => r.ActionTypeData.WhenCaseChanges(d => d is Pro.Entity.IAction.Types.IActionTypeData.ITimer timer
                        ? timer.Value.TimerConfiguration.WhenValueChanges
                        : default),
                    (l, r) => { if (TimerData(r) is not { } timer) return;
                                var config = entityFactory.Create<Pro.Entity.ITimer.Types.IConfiguration>();
                                timer.TimerConfiguration.Set(config);

                                var bondBinder = l.Configuration.Bind(scheduler, entityFactory, config);
                                bondBinder.InitializeRightFromLeft();
                                config.RegisterLinkedDisposable(bondBinder); },
                    (r, l) =>
                            {
                                if (TimerData(r) is not { } timer) return;
                                // Picks a new data object of the same timer kind as the entity
                                // case. Countdown, countdown-to-time and elapsed time are
                                // supported.
                                var configuration = TimerData(r).TimerConfiguration.Value.TimerType.Value switch
                                {
                                    Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown _ =>
                                        new ProPresenter.DO.Timer.CountdownTimer(),
                                    Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime _ =>
                                        new ProPresenter.DO.Timer.CountdownToTime(),
                                    Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime _ =>
                                        new ProPresenter.DO.Timer.ElapsedTime(),
                                    _ => (ProPresenter.DO.Timer.TimerBase)null,
                                };
                                // An unset or unknown timer kind is logged and skipped, so the
                                // current configuration is kept.
                                if (configuration is null)
                                {
                                    Log.Error("Skipping timer configuration of unsupported type {0}", TimerData(r).TimerConfiguration.Value.TimerType.Value?.GetType().Name ?? "<unset>");
                                    return;
                                }

                                // The new configuration is installed without an undo entry and
                                // then filled from the entity by InitializeLeftFromRight.
                                l.SetValue(nameof(Configuration), ref l._configuration, configuration,
                                    (o, n) => l.OnConfigurationChanged(o, n, false));
                                var bondBinder = configuration.Bind(scheduler, entityFactory, TimerData(r).TimerConfiguration.Value);
                                bondBinder.InitializeLeftFromRight();
                                TimerData(r).TimerConfiguration.Value.RegisterLinkedDisposable(bondBinder);
                            },
                    sL: scheduler.Scheduler);

            // The three pairs are handed to the base Bind as one chained binder together with the
            // base action bindings.
            return left.Bind(scheduler, entityFactory, right, identificationBinder);
        }

        /// <summary>
        /// Returns null whenever the entity payload is not the timer case, which is why every
        /// lambda above checks it first.
        /// </summary>
        private static Pro.Entity.IAction.Types.ITimerType TimerData(Pro.Entity.IAction action)
            => (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.ITimer)?.Value;

        #endregion

        #region Overrides

        public override ActionType ActionType => ActionType.Timer;

        public ScrimPosition Position => ScrimPosition.TopLeft;

        public new DisplayMode DisplayMode => DisplayMode.Label;

        public new bool IsEditable => true;

        public ListViewType ListViewType => ListViewType.Content;

        /// <summary>
        /// Each of these setters passes isReversible true, so a user change is committed to the
        /// undo stack by its On...Changed handler.
        /// </summary>
        public Guid TimerID { get => _timerID; set => SetValue(nameof(TimerID), ref _timerID, value, (o, n) => OnTimerIDChanged(o, n, true)); }

        public string TimerName { get => _timerName; set => SetValue(nameof(TimerName), ref _timerName, value, (o, n) => OnTimerNameChanged(o, n, true)); }

        public ProPresenter.DO.Timer.TimerBase Configuration { get => _configuration; set => SetValue(nameof(Configuration), ref _configuration, value, (o, n) => OnConfigurationChanged(o, n, true)); }

        public new TimerActionType TimerActionType { get => _timerActionType; set => SetValue(nameof(TimerActionType), ref _timerActionType, value, (o, n) => OnTimerActionTypeChanged(o, n, true)); }

        public bool SetConfiguration { get => _setConfiguration; set => SetValue(nameof(SetConfiguration), ref _setConfiguration, value, (o, n) => OnSetConfigurationChanged(o, n, true)); }

        /// <summary>
        /// True only when a timer collection exists and FirstOrDefaultBy finds an entry for TimerID
        /// that also has a non-null Source and a name equal to TimerName; string.Equals here
        /// compares ordinally and is case-sensitive.
        /// </summary>
        public override bool IsValid => _timers?.FirstOrDefaultBy(t => t.ID == TimerID,
                                                                      t => t.Source is not null && t.Name.Equals(TimerName)) is not null;

        protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_TIMER_title");

        public TimelineItemType TimelineItemType => TimelineItemType.Actions;

        #endregion

        #region Reversibility

        /// <summary>
        /// Raises IsValid because validity depends on the ID; the undo commit happens only for user
        /// edits.
        /// </summary>
        internal void OnTimerIDChanged(Guid oldValue, Guid newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ActionSetTimer.ToAction(), this, nameof(TimerID), oldValue, newValue);
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        internal void OnTimerNameChanged(string oldValue, string newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ActionSetTimer.ToAction(), this, nameof(TimerName), oldValue, newValue);
            // The action's display name follows the timer name, with null mapped to an empty
            // string.
            Name = newValue ?? string.Empty;
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Moves the DataModified subscription from the old configuration to the new one, so edits
        /// inside the configuration mark this action modified. The new configuration also gets this
        /// action's undo stack.
        /// </summary>
        internal void OnConfigurationChanged(ProPresenter.DO.Timer.TimerBase oldValue, ProPresenter.DO.Timer.TimerBase newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ActionSetTimerType.ToAction(), this, nameof(Configuration), oldValue, newValue);

            if (oldValue is not null)
                oldValue.DataModified -= OnDataModified;
            if (newValue is not null)
            {
                newValue.DataModified += OnDataModified;
                newValue.UndoStack = UndoStack;
            }

            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        internal void OnTimerActionTypeChanged(TimerActionType oldValue, TimerActionType newValue, bool isReversible)
        {
            // User path: the commit and any SetConfiguration change made here are grouped into one
            // undo transaction. With SetConfiguration on, Start and Stop are widened to their
            // reset forms before the check below.
            if (isReversible)
            {
                using (UndoStack?.Transaction(UndoActionTypes.ActionTimerActionType.ToAction(), triggerCommit: true))
                {
                    UndoStack?.Commit(this, nameof(TimerActionType), oldValue, newValue);
                    _actualTimerActionType = _setConfiguration && newValue is TimerActionType.Start ? TimerActionType.ResetAndStart
                        : _setConfiguration && newValue is TimerActionType.Stop ? TimerActionType.ResetAndStop : newValue;
                    if (_actualTimerActionType is not TimerActionType.Start and not TimerActionType.Stop)
                        SetConfiguration = false;
                    OnDataModified();
                }
            }
            else
            {
                // Binder path: the incoming value is stored as is and no undo entries are made.
                _actualTimerActionType = newValue;
                if (_actualTimerActionType is not TimerActionType.Start and not TimerActionType.Stop)
                {
                    SetValue(nameof(SetConfiguration), ref _setConfiguration, false, (_, _) =>
                    {
                        if (_actualTimerActionType is TimerActionType.ResetAndStart)
                            _actualTimerActionType = TimerActionType.Start;
                        else if (_actualTimerActionType is TimerActionType.ResetAndStop)
                            _actualTimerActionType = TimerActionType.Stop;
                        OnDataModified();
                    });
                }
                OnDataModified();
            }
        }

        /// <summary>
        /// Splits a merged value back into its two parts: Start and ResetAndStart map to Start,
        /// Stop and ResetAndStop map to Stop, other values pass through. SetConfiguration is true
        /// only for the reset forms, so ResetAndStop gives Stop plus true. Both fields are written
        /// with SetValue and only OnDataModified callbacks, so _actualTimerActionType is not
        /// derived again and nothing is committed.
        /// </summary>
        internal void DeserializeActionType(TimerActionType actualTimerActionType)
        {
            _actualTimerActionType = actualTimerActionType;
            TimerActionType typeAsEnum = _actualTimerActionType switch
            {
                TimerActionType.Start or TimerActionType.ResetAndStart => TimerActionType.Start,
                TimerActionType.Stop or TimerActionType.ResetAndStop => TimerActionType.Stop,
                _ => _actualTimerActionType
            };
            SetValue(nameof(TimerActionType), ref _timerActionType, typeAsEnum, (_, _) => OnDataModified());
            SetValue(nameof(SetConfiguration), ref _setConfiguration, _actualTimerActionType == TimerActionType.ResetAndStart || _actualTimerActionType == TimerActionType.ResetAndStop, (_, _) => OnDataModified());
        }

        /// <summary>
        /// Switching on widens Start to ResetAndStart and Stop to ResetAndStop, then refreshes the
        /// configuration from the selected timer. Switching off narrows them back. Other action
        /// types are left unchanged in both cases.
        /// </summary>
        internal void OnSetConfigurationChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ActionTimerSetConfiguration.ToAction(), this, nameof(SetConfiguration), oldValue, newValue);

            if (newValue)
            {
                if (_actualTimerActionType == TimerActionType.Start)
                    _actualTimerActionType = TimerActionType.ResetAndStart;
                else if (_actualTimerActionType == TimerActionType.Stop)
                    _actualTimerActionType = TimerActionType.ResetAndStop;

                UpdateConfig();
            }
            else
            {
                if (_actualTimerActionType == TimerActionType.ResetAndStart)
                    _actualTimerActionType = TimerActionType.Start;
                else if (_actualTimerActionType == TimerActionType.ResetAndStop)
                    _actualTimerActionType = TimerActionType.Stop;
            }

            OnDataModified();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing when the ID is already selected, even if the name differs. The name is set
        /// before UpdateConfig because IsValid compares names, and the transaction makes all three
        /// changes one undo step.
        /// </summary>
        public void SetIdentifier(Guid id, string name)
        {
            if (id == TimerID) return;

            using (UndoStack?.Transaction(triggerCommit: true))
            {
                TimerID = id;
                TimerName = name;
                UpdateConfig();
            }
        }

        /// <summary>
        /// Unlike the other overload, this copies the timer's Source unconditionally; a null timer
        /// or the current ID is ignored.
        /// </summary>
        public void SetIdentifier(ProPresenter.DO.Timer.TimerData timer)
        {
            if (timer is null || timer.ID == TimerID) return;

            using (UndoStack?.Transaction(triggerCommit: true))
            {
                TimerID = timer.ID;
                TimerName = timer.Name;
                Configuration = timer.Source.Clone();
            }
        }

        /// <summary>
        /// Does nothing unless the current ID and name match a timer in the collection; otherwise
        /// Configuration is replaced by a Clone() of that timer's Source.
        /// </summary>
        private void UpdateConfig()
        {
            if (IsValid && _timers is not null)
            {
                var timer = _timers.FirstOrDefaultBy(t => t.ID == TimerID, t => t.Name.Equals(TimerName));
                if (timer is not null)
                    Configuration = timer.Source.Clone();
            }
        }

        /// <summary>
        /// Keeps rename subscriptions in step with the collection; OfType skips items that are not
        /// TimerData, and IsValid is raised because the selected timer may have appeared or
        /// vanished.
        /// </summary>
        private void Timers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<ProPresenter.DO.Timer.TimerData>().ForEach(t => t.SourceNameChanged -= Timer_SourceNameChanged);
            e.NewItems?.OfType<ProPresenter.DO.Timer.TimerData>().ForEach(t => t.SourceNameChanged += Timer_SourceNameChanged);
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Follows renames of the selected timer without an undo entry; OnTimerNameChanged still
        /// updates Name and IsValid.
        /// </summary>
        private void Timer_SourceNameChanged(ProPresenter.DO.Timer.TimerData timer)
        {
            if (timer.ID == TimerID)
                SetValue(nameof(TimerName), ref _timerName, timer.Name, (o, n) => OnTimerNameChanged(o, n, false));
        }

        /// <summary>
        /// The new action looks up the same timer in the same collection, then CopyProperties
        /// overwrites its state.
        /// </summary>
        public override Pro.DO.Triggering.IAction Clone()
            => CopyProperties(new TimerAction(_timers, TimerID));

        /// <summary>
        /// The public setters run their change handlers, which can rewrite _actualTimerActionType,
        /// so the merged value is copied last and directly to keep the source's exact state.
        /// </summary>
        protected override T CopyProperties<T>(T action)
        {
            if (action is TimerAction timer)
            {
                timer.TimerID = TimerID;
                timer.TimerName = TimerName;
                timer.Configuration = Configuration.Clone();
                timer.TimerActionType = _timerActionType;
                timer.SetConfiguration = _setConfiguration;
                timer._actualTimerActionType = _actualTimerActionType;
            }
            return base.CopyProperties(action);
        }

        /// <summary>
        /// The merged action type is written. The configuration is written only when
        /// SetConfiguration is on, otherwise the field is null. A null name is stored as an empty
        /// string.
        /// </summary>
        public override Pro.SerializationInterop.RVProtoData.Action Serialize()
        {
            Pro.SerializationInterop.RVProtoData.Action action = base.Serialize();
            action.Timer = new Pro.SerializationInterop.RVProtoData.Action.Types.TimerType
            {
                TimerIdentification = new Pro.SerializationInterop.RVProtoData.CollectionElementType
                {
                    ParameterUuid = TimerID.ToUUID(),
                    ParameterName = TimerName ?? string.Empty
                },
                ActionType = _actualTimerActionType.ToProtoTimerActionType(),
                TimerConfiguration = SetConfiguration ? Configuration?.Serialize() : null
            };
            return action;
        }

        /// <summary>
        /// The action type is restored first through DeserializeActionType, then ID and name
        /// through their setters. Configuration is replaced only when CreateTimerSource returns an
        /// object for the stored type case. The stored data is then read into whichever
        /// configuration is current.
        /// </summary>
        public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, Pro.DO.Application.ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);
            if (data?.Timer is not null)
            {
                var timer = data.Timer;
                DeserializeActionType(timer.ActionType.ToTimerActionType());
                TimerID = timer.TimerIdentification.ParameterUuid.ToGuid();
                TimerName = timer.TimerIdentification.ParameterName;
                var configuration = CreateTimerSource(timer.TimerConfiguration?.TimerTypeCase);
                if (configuration is not null)
                    Configuration = configuration;
                if (timer.TimerConfiguration is not null)
                    Configuration?.Deserialize(timer.TimerConfiguration);
            }
        }

        /// <summary>
        /// Passes the new undo stack on to the configuration so its own edits land on the same
        /// stack.
        /// </summary>
        protected override void OnUndoStackChanged(UndoStack undoStack)
        {
            base.OnUndoStackChanged(undoStack);

            if (Configuration is not null)
                Configuration.UndoStack = undoStack;
        }

        /// <summary>
        /// Always installs a fresh timer object, so settings of the previous configuration are not
        /// carried over; unknown enum values fall back to a countdown, and the change goes through
        /// the setter and is undoable.
        /// </summary>
        public void ChangeTimerType(ProPresenter.DO.Timer.TimerType timerType)
        {
            ProPresenter.DO.Timer.TimerBase timer = timerType switch
            {
                ProPresenter.DO.Timer.TimerType.Countdown => new ProPresenter.DO.Timer.CountdownTimer(),
                ProPresenter.DO.Timer.TimerType.ElapsedTime => new ProPresenter.DO.Timer.ElapsedTime(),
                ProPresenter.DO.Timer.TimerType.CountdownToTime => new ProPresenter.DO.Timer.CountdownToTime(),
                _ => new ProPresenter.DO.Timer.CountdownTimer()
            };
            Configuration = timer;
        }
        #endregion
    }
}
