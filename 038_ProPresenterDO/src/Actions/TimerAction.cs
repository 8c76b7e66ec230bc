/*
 * Connects an action to one timer in a shared timer collection, holding the timer's ID and name, a
 * timer configuration, an increment amount and an action type, and keeps these in two-way sync
 * with an entity through CreateBinder. The user sees TimerActionType and SetConfiguration, while
 * _actualTimerActionType folds them into one stored value (Start with SetConfiguration becomes
 * ResetAndStart), and the change handlers, DeserializeActionType and the binder keep the three
 * consistent. Setters raised by the user commit undo entries, while entity sync and timer renames
 * pass isReversible false. Attach subscribes to the collection so renames and membership changes
 * refresh TimerName and IsValid, and Dispose removes those handlers.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.Timer;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.DO.Utility;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using ITimer = Pro.Entity.ITimer;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// This Timer Action class is a standard implementation of <see cref="Pro.DO.Triggering.IAction"/>.
    /// </summary>
    public class TimerAction : ActionBase, IScrimSource, ProPresenter.DO.Presentation.ITimelineItem
    {
        /// <summary>
        /// Guid.Empty means no timer is chosen; the binder writes it to the entity as null through
        /// NullIfEmpty.
        /// </summary>
        private Guid _timerID = Guid.Empty;
        private string _timerName = string.Empty;
        private readonly ITimerCollection _timers;
        /// <summary>
        /// The constructor sets this to a CountdownTimer, so a newly built action always has a
        /// configuration.
        /// </summary>
        private TimerBase _configuration;
        private bool _setConfiguration = true;
        /// <summary>
        /// The value that is written to the entity and the proto. It differs from _timerActionType
        /// when SetConfiguration upgrades Start or Stop to ResetAndStart or ResetAndStop.
        /// </summary>
        private TimerActionType _actualTimerActionType = TimerActionType.ResetAndStart;
        /// <summary>
        /// The type the user picks. Reset variants are shown here as plain Start or Stop, and the
        /// reset part lives in _setConfiguration.
        /// </summary>
        private TimerActionType _timerActionType;
        private double _incrementAmount;
        /// <summary>
        /// Set by Attach and cleared by Dispose, so collection handlers are added once and removed
        /// only when they were added.
        /// </summary>
        private bool _isSubscribed;

        #region Binding

        /// <summary>
        /// Creates a binder for <see cref="Pro.DO.Triggering.IAction"/> and  <see cref="TimerAction"/>
        /// </summary>
        /// <param name="scheduler">Scheduler used for synchronization against events</param>
        /// <param name="entityFactory"> The entityFactory used to create collections</param>
        /// <param name="left"> The view model side of the binding</param>
        /// <param name="right"> The Entity side of the binding</param>
        /// <returns></returns>
        public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, TimerAction left, Pro.Entity.IAction right)
        {
            // Gives the entity a factory for timer action-type data, which every binding below
            // reads back through TimerData.
            right.Seed(() => entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ITimer>());
            // Holds the live binding between Configuration and the entity's configuration.
            // Assigning a new Disposable disposes the previous one, and it is registered as a
            // child disposable at the end so it goes away with the binder.
            var sourceBinding = new System.Reactive.Disposables.SerialDisposable();
            // Four bindings follow: identification, action type, increment amount and
            // configuration. Each one pairs a left trigger and a right trigger with a
            // left-to-right writer and a right-to-left writer.
            var binder =
                new ObjectBinder<TimerAction, Pro.Entity.IAction>(left, right)
                    .Bind(
                        l => Observable.Merge(
                            l.WhenPropertyChanges(nameof(TimerID)),
                            l.WhenPropertyChanges(nameof(TimerName))).ToUnit(),
                        r => r.ActionTypeData.WhenCaseChanges(
                            d => (d as Pro.Entity.IAction.Types.IActionTypeData.ITimer)?.Value.TimerIdentification.WhenAnyValueChanges),
                        (l, r) =>
                        {
                            // Every writer returns early when the entity's action data is not the
                            // timer case.
                            var timerData = TimerData(r);
                            if (timerData is null) return;
                            // A fresh identification element is built on each write and carries
                            // both the ID and the name.
                            var col = entityFactory.Create<ICollectionElementType>();
                            col.ParameterUuid.Set(l.TimerID.NullIfEmpty());
                            col.ParameterName.Set(l.TimerName);
                            timerData.TimerIdentification.Set(col);
                        },
                        (r, l) =>
                        {
                            var timerData = TimerData(r);
                            if (timerData is null) return;
                            // The private field is set with isReversible false, so changes that
                            // come from the entity raise DataModified and IsValid but add no undo
                            // entry.
                            l.SetValue(nameof(l.TimerID), ref l._timerID, timerData.TimerIdentification.Value.ParameterUuid.ToGuidOrEmpty(), (o, n) => l.OnTimerIDChanged(o, n, false));
                            l.SetValue(nameof(l.TimerName), ref l._timerName, timerData.TimerIdentification.Value.ParameterName.Value, (o, n) => l.OnTimerNameChanged(o, n, false));
                        },
                        scheduler: scheduler.Scheduler)
                    .Bind(
                        l => Observable.Merge(
                            l.WhenPropertyChanges(nameof(TimerActionType)),
                            l.WhenPropertyChanges(nameof(SetConfiguration))),
                        r => r.ActionTypeData.WhenCaseChanges(
                            d => (d as Pro.Entity.IAction.Types.IActionTypeData.ITimer)?.Value.ActionType.WhenValueChanges),
                        (l, r) => TimerData(r)?.ActionType.Set(l._actualTimerActionType.ToEntityTimerActionType()),
                        (r, l) =>
                        {
                            // The left trigger includes SetConfiguration because toggling it
                            // changes _actualTimerActionType without changing TimerActionType, and
                            // the writer sends the actual type. Reading back splits the value
                            // again through DeserializeActionType.
                            var timerData = TimerData(r);
                            if (timerData is not null)
                                l.DeserializeActionType(timerData.ActionType.Value.ToTimerActionType());
                        })
                    .Bind(
                        l => l.WhenPropertyChanges(nameof(IncrementAmount)),
                        r => r.ActionTypeData.WhenCaseChanges(
                            d => (d as Pro.Entity.IAction.Types.IActionTypeData.ITimer)?.Value.IncrementAmount.WhenValueChanges),
                        (l, r) => TimerData(r)?.IncrementAmount.Set(l.IncrementAmount),
                        (r, l) =>
                        {
                            // Like the other entity-driven updates, this skips the undo stack.
                            var timerData = TimerData(r);
                            if (timerData is not null)
                                l.SetValue(nameof(l.IncrementAmount), ref l._incrementAmount, timerData.IncrementAmount.Value, (oldValue, newValue) => l.OnIncrementAmountChanged(oldValue, newValue, false));
                        })
                    .Bind(
                        l => l.WhenPropertyChanges(nameof(Configuration)),
                        r => r.ActionTypeData
                            .WhenCaseChanges(d => (d as Pro.Entity.IAction.Types.IActionTypeData.ITimer) is not { } timerType ?
                                null :
                                timerType.Value.TimerConfiguration.WhenCaseChanges(
                                    c => c.TimerType.WhenValueChanges)),
                        (l, r) =>
                        {
                            // Builds a new configuration entity, binds Configuration to it, pushes
                            // the left values in, ties the binding's lifetime to that entity, and
                            // only then attaches it to the timer data.
                            var timerData = TimerData(r);
                            if (timerData is null) return;
                            var config = entityFactory.Create<ITimer.Types.IConfiguration>();
                            var bnd = l.Configuration.Bind(scheduler, entityFactory, config);
                            bnd.InitializeRightFromLeft();
                            // Replacing the SerialDisposable content disposes the binding made for
                            // the previous configuration entity.
                            sourceBinding.Disposable = ((Pro.Entity.IEntity) config).RegisterLinkedDisposable(bnd);
                            timerData.TimerConfiguration.Set(config);
                        },
                        (r, l) =>
                        {
                            var timerData = TimerData(r);
                            if (timerData is null) return;
                            // The entity's configuration decides the timer type, so the left side
                            // must be brought to match it before it is bound.
                            var config = timerData.TimerConfiguration.Value;
                            //This is vital, we need to know what the current configuration is to decide if it should change. In the case of the timer configuration, since the very
                            //nature of the domain is polymorphism, if we get to the point of needing to create a new one, we should first initialize the left to match whatever the right was set to.
                            TimerType? actualTypeOfConfig = config.TimerType.Value is ITimer.Types.IConfiguration.Types.ITimerType.ICountdown ?
                                TimerType.Countdown : config.TimerType.Value is ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime ?
                                    TimerType.CountdownToTime :
                                    config.TimerType.Value is ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime ? TimerType.ElapsedTime : null;
                            // The current Configuration is reused when its type already matches;
                            // otherwise TimerFactory makes a new source. For example, an entity
                            // holding ICountdown while Configuration is ElapsedTime produces a new
                            // Countdown source.
                            var source = actualTypeOfConfig == l.Configuration.TimerType
                                ? l.Configuration
                                : actualTypeOfConfig is { } type ? TimerFactory.CreateTimerSource(type) : null;
                            // For an unset or unknown entity type, this logs and returns, leaving
                            // Configuration and the existing binding untouched.
                            if (source is null)
                            {
                                Log.Error("Skipping timer configuration of unsupported type {0}", config.TimerType.Value?.GetType().Name ?? "<unset>");
                                return;
                            }
                            // The old binding is dropped before Configuration is swapped, so the
                            // previous source is no longer linked to the entity while the new one
                            // is installed.
                            sourceBinding.Disposable = null;
                            l.SetValue(nameof(l.Configuration), ref l._configuration, source, (o, n) => l.OnConfigurationChanged(o, n, false));
                            var bnd = source.Bind(scheduler, entityFactory, config);
                            // The entity is the source of truth here, so the new source is filled
                            // from it rather than the reverse.
                            bnd.InitializeLeftFromRight();
                            sourceBinding.Disposable = ((Pro.Entity.IEntity) config).RegisterLinkedDisposable(bnd);
                        },
                        scheduler: scheduler.Scheduler)
                    .RegisterChildDisposable(()=>sourceBinding);
            return left.Bind(scheduler, entityFactory, right, binder);
        }

        /// <summary>
        /// Returns null whenever the action data is absent or not the timer case, which is why
        /// every binder callback checks the result.
        /// </summary>
        static Pro.Entity.IAction.Types.ITimerType TimerData(Pro.Entity.IAction action) => (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.ITimer)?.Value;

        #endregion
        
        /// <inheritdoc />
        public override ActionType ActionType => ActionType.Timer;

        /// <inheritdoc />
        public ScrimPosition Position => ScrimPosition.TopLeft;

        /// <inheritdoc />
        public DisplayMode DisplayMode => DisplayMode.Label;

        /// <inheritdoc />
        public bool IsEditable => true;

        /// <inheritdoc />
        public ListViewType ListViewType => ListViewType.Content;

        /// <summary>
        /// Get or set the identifier for the timer
        /// </summary>
        public Guid TimerID { get => _timerID; set => SetValue(nameof(TimerID), ref _timerID, value, (o, n) => OnTimerIDChanged(o, n, true)); }

        /// <summary>
        /// Get or set the name for the timer
        /// </summary>
        public string TimerName { get => _timerName; set => SetValue(nameof(TimerName), ref _timerName, value, (o, n) => OnTimerNameChanged(o, n, true)); }

        /// <summary>
        /// Get or set the Timer Configutation 
        /// </summary>
        public TimerBase Configuration { get => _configuration; set => SetValue(nameof(Configuration), ref _configuration, value, (o, n) => OnConfigurationChanged(o, n, true)); }

        /// <summary>
        /// Get or set the Timer Action Type
        /// </summary>
        public TimerActionType TimerActionType { get => _timerActionType; set => SetValue(nameof(TimerActionType), ref _timerActionType, value, (o, n) => OnTimerActionTypeChanged(o, n, true)); }

        /// <summary>
        /// Get or set if the Action will set the configuration
        /// </summary>
        public bool SetConfiguration { get => _setConfiguration; set => SetValue(nameof(SetConfiguration), ref _setConfiguration, value, (o, n) => OnSetConfigurationChanged(o, n, true)); }

        /// <summary>
        /// Get or set the increment amount
        /// </summary>
        public double IncrementAmount { get => _incrementAmount; set => SetValue(nameof(IncrementAmount), ref _incrementAmount, value, (oldValue, newValue) => OnIncrementAmountChanged(oldValue, newValue, true)); }

        /// <inheritdoc/>
        public override bool IsValid
        {
            get
            {
                // Requires a collection and a timer found by FirstOrDefaultBy from two predicates:
                // one compares IDs, the other requires a non-null Source and an equal name. A null
                // collection makes this false.
                return _timers?.FirstOrDefaultBy(
                    tm => tm.ID == this.TimerID, 
                    tm => tm.Source is not null && tm.Name.Equals(TimerName)) != null;
            }
        }

        /// <summary>
        /// The timer this action names, found in the collection by ID, then by name; setting it
        /// takes the timer's identifier and configuration.
        /// </summary>
        public TimerData? Timer
        {
            // Uses the same lookup as IsValid, but the name predicate does not require a Source.
            get => _timers?.FirstOrDefaultBy(tm => tm.ID == this.TimerID, tm => tm.Name.Equals(TimerName));
            // The TimerData overload ignores null and ignores a timer whose ID is already set.
            set => SetIdentifier(value!);
        }

        /// <summary>
        /// Gets the default nameof action
        /// </summary>
        protected override string DefaultName => Pro.Localization.LocalizedStrings.Get("ACTION_TYPE_TIMER_title");

        /// <inheritdoc/>
        public ProPresenter.DO.Presentation.TimelineItemType TimelineItemType => ProPresenter.DO.Presentation.TimelineItemType.Actions;

        /// <summary>
        /// Behavior of the action
        /// </summary>
        /// <param name="timers">The collection of timers including Timer index ID, Timer name, and source index</param>
        /// <param name="id">The id of the timer to bind to.</param>
        public TimerAction(ITimerCollection timers, Guid id)
        {
            // Assigned straight to the field, so OnConfigurationChanged does not run for this
            // default.
            _configuration = new CountdownTimer();
            // Without a collection, _timers stays null and Attach is skipped, so IsValid is false
            // and UpdateConfig does nothing.
            if (timers is null)
                return;
            _timers = timers;
            // Only the ID is matched here, and an unknown ID leaves the action unbound, with an
            // empty ID and name.
            var timer = timers.FirstOrDefault(t => t.ID == id);
            if (timer is not null)
            {
                // These go through the public setters, so their handlers run; setting TimerName
                // also sets the base Name.
                TimerID = timer.ID;
                TimerName = timer.Name;
                Configuration = timer.Source.Clone();
                // When the handler runs, SetConfiguration is still true, so the actual type
                // becomes ResetAndStart while the visible type shows Start.
                TimerActionType = TimerActionType.Start;
            }

            // Subscribes only after _timers is assigned, since Attach returns early on a null
            // collection.
            Attach();
        }

        /// <summary>
        /// Behavior of the action
        /// </summary>
        /// <param name="id">The id of the timer to bind to.</param>
        public TimerAction(Guid id) : this(DataVault.TimerDocument?.Timers, id) {}

        /// <summary>
        /// Behavior of the action
        /// </summary>
        public TimerAction() : this(Guid.Empty) { }

        #region OnProperty change methods

        /// <summary>
        /// isReversible is true only for the public setter. Validity depends on the ID, so IsValid
        /// is raised in both cases.
        /// </summary>
        internal void OnTimerIDChanged(Guid oldValue, Guid newValue, bool isReversible)
        {
            if(isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionSetTimer.ToAction(), this, nameof(TimerID), oldValue, newValue);
            }
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        void OnIncrementAmountChanged(double oldValue, double newValue, bool isReversible)
        {
            if(isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionTimerSetConfiguration.ToAction(), this, nameof(IncrementAmount), oldValue, newValue, null, null, true);
            }
            OnDataModified();
        }

        internal void OnTimerNameChanged(string oldValue, string newValue, bool isReversible)
        {
            if(isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionSetTimer.ToAction(), this, nameof(TimerName), oldValue, newValue);
            }
            // Keeps the action's display name equal to the timer name, with null stored as empty.
            base.Name = newValue ?? string.Empty;
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Moves the DataModified subscription from the old configuration to the new one and hands
        /// it this action's UndoStack. Edits inside the configuration then mark this action
        /// modified and undo on the same stack.
        /// </summary>
        internal void OnConfigurationChanged(TimerBase oldValue, TimerBase newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionSetTimerType.ToAction(), this, nameof(Configuration), oldValue, newValue);
            }

            if (oldValue is not null)
            {
                oldValue.DataModified -= OnDataModified;
            }
            if (newValue is not null)
            {
                newValue.DataModified += OnDataModified;
                newValue.UndoStack = UndoStack;
            }
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Central rule: only Start and Stop can carry SetConfiguration, and when it is on they are
        /// stored as ResetAndStart or ResetAndStop. For example, choosing Stop with
        /// SetConfiguration true stores ResetAndStop, while choosing another type turns
        /// SetConfiguration off.
        /// </summary>
        internal void OnTimerActionTypeChanged(TimerActionType oldValue, TimerActionType newValue, bool isReversible)
        {
            if(isReversible)
            {
                // One transaction wraps the type change and any SetConfiguration change, so a
                // single undo reverts both.
                using var t = UndoStack?.Transaction(UndoActionTypes.ActionTimerActionType.ToAction());
                UndoStack?.Commit(this, nameof(TimerActionType), oldValue, newValue);
                _actualTimerActionType = newValue;
                if (_actualTimerActionType is not (TimerActionType.Start or TimerActionType.Stop))
                {
                    // Goes through the public setter, so OnSetConfigurationChanged also runs and
                    // records its own undo entry inside this transaction.
                    SetConfiguration = false;
                }
                else if (_setConfiguration)
                {
                    _actualTimerActionType = _actualTimerActionType == TimerActionType.Start ? TimerActionType.ResetAndStart : TimerActionType.ResetAndStop;
                }
                OnDataModified();
            }
            else
            {
                // The entity-driven path turns SetConfiguration off through SetValue with its own
                // callback, with no undo entry and no UpdateConfig. When the callback runs, an
                // incoming reset variant is folded to Start or Stop.
                _actualTimerActionType = newValue;
                if (_actualTimerActionType is not (TimerActionType.Start or TimerActionType.Stop))
                {
                    SetValue(nameof(SetConfiguration), ref _setConfiguration, false, (_, _) =>
                    {
                        if (_actualTimerActionType == TimerActionType.ResetAndStart)
                            _actualTimerActionType = TimerActionType.Start;
                        if (_actualTimerActionType == TimerActionType.ResetAndStop)
                            _actualTimerActionType = TimerActionType.Stop;
                        OnDataModified();
                    });
                }
                OnDataModified();
            }
        }

        /// <summary>
        /// Splits a stored type into the visible type and the flag. For example, ResetAndStop gives
        /// Stop with SetConfiguration true, Start gives Start with false, and any other type stays
        /// as it is with false.
        /// </summary>
        internal void DeserializeActionType(TimerActionType actualTimerActionType)
        {
            _actualTimerActionType = actualTimerActionType;
            var type = _actualTimerActionType is TimerActionType.Start or TimerActionType.ResetAndStart ? TimerActionType.Start : _actualTimerActionType is TimerActionType.Stop or TimerActionType.ResetAndStop ? TimerActionType.Stop : _actualTimerActionType;
            // Only OnDataModified runs here, not the change handlers, because those would rewrite
            // _actualTimerActionType from the values being loaded.
            SetValue(nameof(TimerActionType), ref _timerActionType, type, (_, _) => OnDataModified());
            SetValue(nameof(SetConfiguration), ref _setConfiguration, _actualTimerActionType is TimerActionType.ResetAndStart or TimerActionType.ResetAndStop, (_, _) => OnDataModified());
        }

        /// <summary>
        /// Turning the flag on upgrades Start or Stop to the reset variants and reloads
        /// Configuration from the chosen timer. Turning it off downgrades them again, while other
        /// types stay as they are.
        /// </summary>
        internal void OnSetConfigurationChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if(isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionTimerSetConfiguration.ToAction(), this, nameof(SetConfiguration), oldValue, newValue);
            }
            if(newValue)
            {
                if(_actualTimerActionType == TimerActionType.Start)
                    _actualTimerActionType = TimerActionType.ResetAndStart;
                if (_actualTimerActionType == TimerActionType.Stop)
                    _actualTimerActionType = TimerActionType.ResetAndStop;
                UpdateConfig();
            }
            else
            {
                if (_actualTimerActionType == TimerActionType.ResetAndStart)
                    _actualTimerActionType = TimerActionType.Start;
                if (_actualTimerActionType == TimerActionType.ResetAndStop)
                    _actualTimerActionType = TimerActionType.Stop;
            }
            OnDataModified();
        }

        #endregion

        /// <summary>
        /// Set the identifier (by ID or Name) if the timer
        /// </summary>
        /// <param name="id">The id of the timer to bind to.</param>
        /// <param name="name">Name of the timer.</param>
        public void SetIdentifier(Guid id, string name)
        {
            // Returns when the ID is unchanged, even if the name differs.
            if (id == TimerID)
                return;
            // Groups the ID change, the name change and any configuration reload into a single
            // undo step.
            using var t = UndoStack?.Transaction();
            TimerID = id;
            TimerName = name;

            // Refreshes Configuration from the matched timer whenever IsValid holds, whatever
            // SetConfiguration is.
            UpdateConfig();
        }

        /// <summary>
        /// Set the identifier (by ID or Name) if the timer
        /// </summary>
        /// <param name="timer">The timer data to pull an ID, a name, and a configuration structure from.</param>
        public void SetIdentifier(TimerData timer)
        {
            // Unlike the other overload, this copies the timer's configuration unconditionally,
            // through a Clone.
            if (timer is null || timer.ID == TimerID) return;
            using var t = UndoStack?.Transaction();
            TimerID = timer.ID;
            TimerName = timer.Name;
            Configuration = timer.Source.Clone();
        }

        private void UpdateConfig()
        {
            // Does nothing for an unbound or invalid action. When a timer is found, it assigns a
            // Clone of its source rather than the source itself.
            if (!IsValid || this._timers is null) return;
            var timer = _timers.FirstOrDefaultBy(t => t.ID == TimerID, t => t.Name.Equals(TimerName));
            if (timer is not null)
            {
                Configuration = timer.Source.Clone();
            }
        }

        /// <summary>
        /// Keeps SourceNameChanged subscriptions in step with the items that the event reports as
        /// added or removed.
        /// </summary>
        void Timers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems is { } oldItems)
            {
                oldItems.OfType<TimerData>()
                    .ForEach(t => t.SourceNameChanged -= Timer_SourceNameChanged);
            }
            if(e.NewItems is { } newItems)
            {
                newItems.OfType<TimerData>()
                    .ForEach(t => t.SourceNameChanged += Timer_SourceNameChanged);
            }
            // A timer may have appeared or disappeared, so validity is recomputed.
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Lets the action subscribe again after Dispose has removed its handlers.
        /// </summary>
        public override void Reattach() => Attach();

        private void Attach()
        {
            // Prevents double subscription, which would run Timer_SourceNameChanged twice per
            // rename.
            if (this._isSubscribed || this._timers is null) return;
            this._isSubscribed = true;
            this._timers.ForEach(
                timer => {timer.SourceNameChanged += Timer_SourceNameChanged; });
            this._timers.CollectionChanged += Timers_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes only what Attach added, so Reattach can later restore it.
            if (disposing && this._isSubscribed && this._timers is not null)
            {
                this._timers.ForEach(timer => { timer.SourceNameChanged -= Timer_SourceNameChanged; });
                this._timers.CollectionChanged -= Timers_CollectionChanged;
                this._isSubscribed = false;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only a rename of this action's own timer is followed, and only by ID. It adds no undo
        /// entry but still updates Name through OnTimerNameChanged.
        /// </summary>
        void Timer_SourceNameChanged(TimerData timer)
        {
            if (timer.ID == TimerID)
                SetValue(nameof(TimerName), ref _timerName, timer.Name, (o, n) => OnTimerNameChanged(o, n, false));
        }

        /// <inheritdoc/>
        public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new TimerAction(this._timers, this.TimerID));
        
        /// <inheritdoc/>
        protected override T CopyProperties<T>(T action)
        {
            // The public setters run their handlers, and setting TimerActionType and
            // SetConfiguration can adjust the actual type, so _actualTimerActionType is copied
            // last to overwrite whatever those handlers derived.
            if (action is TimerAction a)
            {
                a.TimerID = this.TimerID;
                a.TimerName = this.TimerName;
                a.Configuration = this.Configuration.Clone();
                a.TimerActionType = _timerActionType;
                a.SetConfiguration = _setConfiguration;
                a.IncrementAmount = this.IncrementAmount;
                a._actualTimerActionType = _actualTimerActionType;
            }
            return base.CopyProperties(action);
        }

        /// <inheritdoc/>
        public override Pro.SerializationInterop.RVProtoData.Action Serialize()
        {
            var ret = base.Serialize();
            // Writes the actual action type, which already encodes SetConfiguration. The
            // configuration is included only when SetConfiguration is true, and a null name is
            // written as empty.
            ret.Timer = new Pro.SerializationInterop.RVProtoData.Action.Types.TimerType
            {
                TimerIdentification = new Pro.SerializationInterop.RVProtoData.CollectionElementType()
                {
                    ParameterUuid = this._timerID.ToUUID(),
                    ParameterName = this._timerName?? string.Empty
                },
                ActionType = _actualTimerActionType.ToProtoTimerActionType(),
                IncrementAmount = ((double) IncrementAmount),
                TimerConfiguration = SetConfiguration ? Configuration?.Serialize() : null
            };
            return ret;
        }

        /// <inheritdoc/>
        public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, Pro.DO.Application.ApplicationData applicationData)
        {
            // The action type is restored first through DeserializeActionType; the ID, name and
            // increment then go through the public setters.
            base.Deserialize(data, applicationData);
            if (data?.Timer is not null)
            {
                var timer = data.Timer;
                DeserializeActionType(timer.ActionType.ToTimerActionType());
                IncrementAmount = ((double)timer.IncrementAmount);
                this.TimerID = timer.TimerIdentification.ParameterUuid.ToGuid();
                this.TimerName = timer.TimerIdentification.ParameterName;
                // A null TimerConfiguration yields a null type case. Configuration is replaced
                // only when the factory returns a source; otherwise the existing Configuration
                // receives the stored data below.
                if (TimerFactory.CreateTimerSource(timer.TimerConfiguration?.TimerTypeCase) is { } config)
                {
                    Configuration = config;
                }
                if (timer.TimerConfiguration is not null) Configuration?.Deserialize(timer.TimerConfiguration);
            }
        }

        /// <inheritdoc />
        protected override void OnUndoStackChanged(UndoStack undoStack)
        {
            // Keeps the configuration on the same undo stack as the action, matching what
            // OnConfigurationChanged sets when the configuration is replaced.
            base.OnUndoStackChanged(undoStack);
            if(Configuration is not null)
            {
                Configuration.UndoStack = undoStack;
            }
        }

        public void ChangeTimerType(TimerType timerType)
        {
            // Always builds a fresh instance, so earlier settings are dropped; unknown values fall
            // back to a countdown. The change goes through the setter, so it is committed to the
            // undo stack.
            Configuration = timerType switch
            {
                TimerType.Countdown => new CountdownTimer(),
                TimerType.ElapsedTime => new ElapsedTime(),
                TimerType.CountdownToTime => new CountdownToTime(),
                _ => new CountdownTimer()
            };
        }
    }
}
