/*
 * Ties a prop action in the presentation layer to its prop cue, its undo history, legacy
 * serialized data and the wire entity model. CreateBinder keeps the prop identification and
 * trigger type in sync in both directions with the entity, and builds a nested binder for the
 * auto-clear fields of each trigger it creates. A separate Identification record stores the prop's
 * id, name and parent collection, and is used to resolve a live IPropCue from the prop source. The
 * cached cue supplies live names and default auto-clear values, and its change events are
 * re-raised as this action's linked properties. Setters commit undo entries before mutating and
 * then report data modification.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json.Serialization;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Json.Converters;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Communication;
using Pro.DO.Conditionals;
using Pro.DO.Library;
using Pro.DO.Mappers.ECS;
using Pro.DO.Mappers.Library;
using Pro.DO.Recording;
using Pro.DO.Triggering;
using Pro.DO.Triggering.ActionTypes;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Localization;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;

using ECSDataStore = ECSEntities.DataStore;

namespace ProPresenter.DO.Actions;

public class PropAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem
{
    #region Action Wire Entity Binding

    /// <summary>
    /// Ensures the entity carries the prop case of ActionTypeData before any binding reads it, then
    /// binds two channels: identification and trigger type. Both channels read their payload
    /// through PropData and do nothing when the case is not prop. The finished object binder is
    /// handed to the base Bind, which returns the binder used by callers.
    /// </summary>
    public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        PropAction left,
        Pro.Entity.IAction right)
    {
        IEntityFactory theEntityFactory = entityFactory;

        // If the action type data holds another case (or nothing), it is replaced by a fresh prop
        // payload, so the bindings below always have somewhere to write.
        if(!(right.ActionTypeData.Value is Pro.Entity.IAction.Types.IActionTypeData.IProp))
        {
            right.ActionTypeData.Set(theEntityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IProp>());
        }

        ObjectBinder<PropAction, Pro.Entity.IAction> actionBinder = new(left, right);

        actionBinder.Bind<PropertyChangedEventArgs, ICollectionElementType>(
            l => l.WhenPropertyChanges(nameof(PropIdentification)),
            r => r.ActionTypeData.WhenCaseChanges(d => d is Pro.Entity.IAction.Types.IActionTypeData.IProp p ? p.Value.Identification.WhenAnyValueChanges : null),
            (l, r) =>
            {
                Pro.Entity.IAction.Types.IPropType? prop = PropData(r);
                if(prop is null)
                {
                    return;
                }

                // An empty Guid becomes null on the entity, so "no prop" is stored as an absent
                // uuid rather than an all-zero one.
                prop.Identification.Value.ParameterUuid.Set(l.PropID.NullIfEmpty());
                prop.Identification.Value.ParameterName.Set(l.PropName);
                // A new parent collection entity is created and attached on every push, instead of
                // editing the existing one in place.
                ICollectionElementType pec = theEntityFactory.Create<ICollectionElementType>();
                prop.Identification.Value.ParentCollection.Set(pec);
                pec.ParameterUuid.Set(l.PropParentCollectionID.NullIfEmpty());
                pec.ParameterName.Set(l.PropParentCollectionName);
            },
            (r, l) =>
            {
                Pro.Entity.IAction.Types.IPropType? prop = PropData(r);
                if(prop is null)
                {
                    return;
                }

                // Missing entity values fall back to Guid.Empty and empty strings, so
                // PropIdentification is always a complete record even for a partly filled entity.
                l.PropIdentification = new Identification(
                    prop.Identification.Value.ParameterUuid.ToGuidOrEmpty(),
                    prop.Identification.Value.ParameterName.Value ?? string.Empty,
                    (prop.Identification.Value.ParentCollection.Value?.ParameterUuid).ToGuidOrEmpty(),
                    prop.Identification.Value.ParentCollection.Value?.ParameterName.Value ?? string.Empty);
            },
            null,
            scheduler.Scheduler);

        actionBinder.Bind<PropertyChangedEventArgs, Pro.Entity.IAction.Types.IPropType.Types.ITriggerType>(
            l => l.WhenPropertyChanges(nameof(PropTrigger)),
            r => r.ActionTypeData.WhenCaseChanges(d => d is Pro.Entity.IAction.Types.IActionTypeData.IProp p ? p.Value.TriggerType.WhenValueChanges : null),
            (l, r) =>
            {
                Pro.Entity.IAction.Types.IPropType? prop = PropData(r);
                if(prop is null)
                {
                    return;
                }

                // Clear mode carries no auto-clear settings, so only the bare clear case is
                // written and no nested binder is created.
                if(l.PropTriggerType == Actions.PropTriggerType.Clear)
                {
                    prop.TriggerType.Set(theEntityFactory.Create<Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear>());
                    return;
                }

                Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger newActionProp = theEntityFactory.Create<Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger>();
                prop.TriggerType.Set(newActionProp);
                // Any non-clear trigger is treated as a PropActionTrigger here. The nested binder
                // is registered as a linked disposable of the entity it writes to, so its lifetime
                // follows that entity. It is seeded from the model side.
                ObjectBinder<PropActionTrigger, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger> triggerBinder = CreateTriggerBinder((PropActionTrigger)l.PropTrigger, newActionProp.Value);
                newActionProp.Value.RegisterLinkedDisposable(triggerBinder);
                triggerBinder.InitializeRightFromLeft();
            },
            (r, l) =>
            {
                Pro.Entity.IAction.Types.IPropType? prop = PropData(r);
                if(prop is null)
                {
                    return;
                }

                // Each entity case produces a matching model trigger. An entity trigger gets a
                // nested binder that is seeded from the entity side, so stored auto-clear values
                // win.
                switch(prop.TriggerType.Value)
                {
                    case Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear:
                        l.PropTrigger = new PropActionClear();
                        break;
                    case Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger trigger:
                        PropActionTrigger newTrigger = new();
                        l.PropTrigger = newTrigger;
                        ObjectBinder<PropActionTrigger, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger> triggerBinder = CreateTriggerBinder(newTrigger, trigger.Value);
                        trigger.Value.RegisterLinkedDisposable(triggerBinder);
                        triggerBinder.InitializeLeftFromRight();
                        break;
                    // No trigger case on the entity yields a default trigger on both sides. The
                    // entity side is built from the model defaults, and the change is staged as a
                    // data model correction instead of being set directly.
                    case null:
                        PropActionTrigger defaultTrigger = new();
                        l.PropTrigger = defaultTrigger;
                        Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger newActionProp = theEntityFactory.Create<Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger>();
                        ObjectBinder<PropActionTrigger, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger> defaultTriggerBinder = CreateTriggerBinder(defaultTrigger, newActionProp.Value);
                        newActionProp.Value.RegisterLinkedDisposable(defaultTriggerBinder);
                        defaultTriggerBinder.InitializeRightFromLeft();
                        prop.TriggerType.StageDataModelCorrection(newActionProp);
                        break;
                }
            },
            null,
            scheduler.Scheduler);

        return left.Bind(scheduler, theEntityFactory, right, actionBinder);
    }

    /// <summary>
    /// Builds a binder for the three auto-clear fields of one trigger. The duration crosses the
    /// boundary as seconds: a TimeSlice of 2.5 seconds is stored as 2.5, and 2.5 on the entity
    /// becomes TimeSlice.FromSeconds(2.5) on the model.
    /// </summary>
    static ObjectBinder<PropActionTrigger, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger> CreateTriggerBinder(PropActionTrigger model, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger entity)
        => new ObjectBinder<PropActionTrigger, Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger>(model, entity)
            .Bind<PropertyChangedEventArgs, double>(
                l => l.WhenPropertyChanges(nameof(PropActionTrigger.AutoClearDuration)),
                r => r.AutoClearDuration.WhenValueChanges,
                (l, r) => r.AutoClearDuration.Set(l.AutoClearDuration.TotalSeconds),
                (r, l) => l.AutoClearDuration = Pro.Common.Time.TimeSlice.FromSeconds(r.AutoClearDuration.Value))
            .Bind<PropertyChangedEventArgs, bool>(
                l => l.WhenPropertyChanges(nameof(PropActionTrigger.AutoClearEnabled)),
                r => r.AutoClearEnabled.WhenValueChanges,
                (l, r) => r.AutoClearEnabled.Set(l.AutoClearEnabled),
                (r, l) => l.AutoClearEnabled = r.AutoClearEnabled.Value)
            .Bind<PropertyChangedEventArgs, bool>(
                l => l.WhenPropertyChanges(nameof(PropActionTrigger.AutoClearFollowsPropDuration)),
                r => r.AutoClearFollowsPropDuration.WhenValueChanges,
                (l, r) => r.AutoClearFollowsPropDuration.Set(l.AutoClearFollowsPropDuration),
                (r, l) => l.AutoClearFollowsPropDuration = r.AutoClearFollowsPropDuration.Value);

    /// <summary>
    /// Returns the prop payload, or null when the action type data holds any other case or is
    /// empty.
    /// </summary>
    static Pro.Entity.IAction.Types.IPropType? PropData(Pro.Entity.IAction action)
    {
        return (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IProp)?.Value;
    }

    #endregion
    
    /// <summary>
    /// The parameterless form resolves props against the shared DataVault.PropSource.
    /// </summary>
    public PropAction() : this(DataVault.PropSource)
    {
    }

    /// <summary>
    /// Starts in trigger mode. This initial value is assigned directly rather than through the
    /// PropTrigger setter.
    /// </summary>
    IPropTrigger _propTrigger = new PropActionTrigger();

    public override ActionType ActionType => ActionType.CueProp;

    public ScrimPosition Position => ScrimPosition.TopLeft;

    public DisplayMode DisplayMode => DisplayMode.Label;

    public bool IsEditable => true;

    public ListViewType ListViewType => ListViewType.Content;

    #region Legacy Data 6.7

    public Guid PropID => PropIdentification.Id;

    /// <summary>
    /// Name and parent values prefer the live cue when one is resolved, so a prop renamed elsewhere
    /// shows its current name. PropID always comes from the stored identification, because it is
    /// the lookup key.
    /// </summary>
    public string PropName => _propCue?.Name ?? PropIdentification.Name;

    public PropTriggerType PropTriggerType => PropTrigger.TriggerType;

    public Guid PropParentCollectionID => _propCue?.ParentCollectionID ?? PropIdentification.ParentId;

    public string PropParentCollectionName => _propCue?.ParentCollectionName ?? PropIdentification.ParentName;

    public IPropTrigger PropTrigger
    {
        get => _propTrigger;
        // Moves the RaiseLinkedValues subscription from the old trigger to the new one, so only
        // the current trigger's property changes are forwarded.
        set
        {
            SetValue(nameof(PropTrigger), ref _propTrigger, value, (o, n) =>
            {
                if (o is not null)
                {
                    o.PropertyChanged -= RaiseLinkedValues;
                }

                if (n is not null)
                {
                    n.PropertyChanged += RaiseLinkedValues;
                }

                OnDataModified();
            });
        }
    }

    /// <summary>
    /// Clearing times are in seconds
    /// </summary>
    public double AutoClearDuration
    {
        // When auto-clear follows the prop, the value comes from the cue's slide action and falls
        // back to 0 without a cue. Otherwise it comes from the trigger, and is also 0 for a clear
        // trigger.
        get => AutoClearFollowsPropDuration ? _propCue?.SlideAction?.AutoClearDuration ?? 0 : (PropTrigger as PropActionTrigger)?.AutoClearDuration.TotalSeconds ?? 0;
        set
        {
            // Only a PropActionTrigger has auto-clear fields; in clear mode the assignment is
            // ignored.
            if (PropTrigger is PropActionTrigger trigger)
            {
                // The duration commit and the nested AutoClearEnabled commit are grouped into one
                // undo step. The enabled flag is derived from the value: 5 enables auto-clear, 0
                // disables it.
                UndoStack?.BeginCommit();
                UndoStack?.Commit(
                    UndoActionTypes.AutoClearTime.ToAction(false),
                    this, nameof(AutoClearDuration), AutoClearDuration, value);
                trigger.AutoClearDuration = Pro.Common.Time.TimeSlice.FromSeconds(value);
                AutoClearEnabled = value > 0;
                UndoStack?.EndCommit();
                OnPropertyChanged(nameof(AutoClearDuration));
                OnPropertyChanged(nameof(AutoClearFollowsPropDuration));
                OnDataModified();
            }
        }
    }

    public bool AutoClearEnabled
    {
        // Uses the same source selection as AutoClearDuration, defaulting to false.
        get => AutoClearFollowsPropDuration ? _propCue?.SlideAction?.AutoClearEnabled ?? false : (PropTrigger as PropActionTrigger)?.AutoClearEnabled ?? false;
        set
        {
            if (PropTrigger is PropActionTrigger trigger)
            {
                // The current getter value is recorded as the old value before the trigger is
                // changed, so undo restores what was displayed.
                UndoStack?.Commit(
                    UndoActionTypes.AutoClearEnabled.ToAction(false),
                    this, nameof(AutoClearEnabled), AutoClearEnabled, value);
                trigger.AutoClearEnabled = value;
                OnPropertyChanged(nameof(AutoClearEnabled));
                OnDataModified();
            }
        }
    }

    public bool AutoClearFollowsPropDuration
    {
        // A clear trigger reports true here, which makes the other auto-clear getters read from
        // the cue.
        get => (PropTrigger as PropActionTrigger)?.AutoClearFollowsPropDuration ?? true;
        set
        {
            if (PropTrigger is PropActionTrigger trigger)
            {
                UndoStack?.Commit(
                    UndoActionTypes.AutoClearFollowsPropDuration.ToAction(false),
                    this, nameof(AutoClearFollowsPropDuration), AutoClearFollowsPropDuration, value);
                trigger.AutoClearFollowsPropDuration = value;
                // Switching the source changes what AutoClearDuration returns, so both properties
                // are reported.
                OnPropertyChanged(nameof(AutoClearDuration));
                OnPropertyChanged(nameof(AutoClearFollowsPropDuration));
                OnDataModified();
            }
        }
    }

    /// <summary>
    /// The prop's own auto-clear duration, or 0 when no cue or slide action is resolved.
    /// </summary>
    public double DefaultAutoClearDuration => _propCue?.SlideAction?.AutoClearDuration ?? 0;

    #endregion

    /// <summary>
    /// Replaces the trigger and, in trigger mode, seeds its auto-clear fields from the cue. All
    /// nested commits and a reversible pair that re-invokes this method with the old or new type go
    /// into one tagged undo group.
    /// </summary>
    public void ChangeTriggerType(PropTriggerType propTriggerType)
    {
        UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Trigger));
        // The old type is read before PropTrigger is replaced; afterwards it would report the new
        // type.
        PropTriggerType oldPropTriggerType = PropTriggerType;
        // Unknown types fall back to a normal trigger.
        PropTrigger =
            propTriggerType switch
            {
                PropTriggerType.Trigger => new PropActionTrigger(),
                PropTriggerType.Clear => new PropActionClear(),
                _ => new PropActionTrigger(),
            };
        if (propTriggerType == ProPresenter.DO.Actions.PropTriggerType.Trigger)
        {
            AutoClearDuration = DefaultAutoClearDuration;
            AutoClearEnabled = _propCue?.SlideAction?.AutoClearEnabled ?? false;
            AutoClearFollowsPropDuration = true;
        }
        UndoStack?.Commit(() => ChangeTriggerType(oldPropTriggerType),
                          () => ChangeTriggerType(propTriggerType));
        UndoStack?.EndCommit();
        OnPropertyChanged(nameof(PropTriggerType));
        OnPropertyChanged(nameof(AutoClearDuration));
        OnPropertyChanged(nameof(AutoClearEnabled));
        OnPropertyChanged(nameof(AutoClearFollowsPropDuration));
        OnDataModified();
    }

    /// <summary>
    /// Valid only when a prop source exists and it finds a prop for the current identification.
    /// </summary>
    public override bool IsValid => _propSource?.FindProp(PropID, PropName, PropParentCollectionID, PropParentCollectionName) is not null;

    protected override string DefaultName
    {
        get { return Pro.Localization.LocalizedStrings.Get("ACTION_TYPE_PROP_title"); }
    }

    public TimelineItemType TimelineItemType => TimelineItemType.Actions;

    /// <summary>
    /// Abstracts the prop identification, so that we can either load using the old serialization or the new binding interface.
    /// </summary>
    Identification PropIdentification
    {
        get => _propIdentification;
        set
        {
            // Each field exposed through PropID, PropName and the parent properties depends on
            // this record, so all of them are re-reported, along with IsValid.
            SetValue(nameof(PropIdentification), ref _propIdentification, value, (o, n) =>
            {
                OnPropertyChanged(nameof(PropID));
                OnPropertyChanged(nameof(PropName));
                OnPropertyChanged(nameof(PropParentCollectionID));
                OnPropertyChanged(nameof(PropParentCollectionName));
                OnPropertyChanged(nameof(IsValid));
                OnDataModified();
            });
        }
    }

    #region Construction

    Identification _propIdentification = Identification.Empty();
    IPropSource _propSource;

    /// <summary>
    /// Subscribes to the source and resolves the cue before registering linked property pairs with
    /// the base class.
    /// </summary>
    public PropAction(IPropSource propSource)
    {
        AssignPropSource(propSource);
        LinkProperties(nameof(Name), nameof(IsValid));
        LinkProperties(nameof(AutoClearDuration), nameof(DefaultAutoClearDuration));
        LinkProperties(nameof(AutoClearEnabled), nameof(AutoClearEnabled));
        LinkProperties(nameof(AutoClearEnabled), nameof(AutoClearEnabled));
        LinkProperties(nameof(AutoClearDuration), nameof(AutoClearDuration));
        LinkProperties(nameof(AutoClearFollowsPropDuration), nameof(AutoClearFollowsPropDuration));
        LinkProperties(nameof(PropTrigger.TriggerType), nameof(PropTriggerType));
    }

    /// <summary>
    /// Detaches from the previous source before attaching to the new one, so events from a replaced
    /// source stop arriving. A null source is accepted and leaves the cue unresolved.
    /// </summary>
    public void AssignPropSource(IPropSource propSource)
    {
        if (_propSource is not null)
        {
            _propSource.PropPropertyChanged -= OnPropPropertyChanged;
            _propSource.PropCollectionChanged -= PropCollection_Changed;
        }
        _propSource = propSource;
        if (_propSource is not null)
        {
            _propSource.PropPropertyChanged += OnPropPropertyChanged;
            _propSource.PropCollectionChanged += PropCollection_Changed;
        }
        // The cue is looked up again because the same identification can resolve differently, or
        // not at all, in another source.
        OnPropCueChanged();
    }

    /// <summary>
    /// A collection change can add or remove the matched prop, so validity is re-reported.
    /// </summary>
    void PropCollection_Changed()
    {
        OnPropertyChanged(nameof(IsValid));
    }

    #endregion

    void OnPropPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only the cue whose id matches this action updates the stored identification. The id
        // stays the same; name and parent are copied so they survive if the cue is later
        // unresolved.
        if (sender is IPropCue cue
            && cue.ID == PropID)
        {
            if (e.PropertyName == nameof(IPropCue.Name))
            {
                PropIdentification = PropIdentification with
                {
                    Name = cue.Name,
                    ParentId = cue.ParentCollectionID,
                    ParentName = cue.ParentCollectionName
                };

                // Goes through the AutoClearDuration setter, so the copy is undoable and also sets
                // AutoClearEnabled from whether the duration is above 0.
                if (AutoClearFollowsPropDuration)
                {
                    AutoClearDuration = cue.SlideAction?.AutoClearDuration ?? 0;
                }
            }
        }
        // Every source event is forwarded, whether or not it matched this prop.
        RaiseLinkedValues(sender, e);
    }

    public override Pro.DO.Triggering.IAction Clone()
    {
        // The clone shares this action's prop source; identity and a cloned trigger are copied in
        // CopyProperties.
        PropAction action = new(_propSource);
        return CopyProperties(action);
    }

    protected override T CopyProperties<T>(T action)
    {
        if (action is PropAction propAction)
        {
            // Identity is copied through SetIdentifier, so it is recorded on the target's undo
            // stack. A copy of the trigger then replaces any trigger set there.
            propAction.SetIdentifier(PropID, PropName, Guid.Empty, string.Empty, ProPresenter.DO.Props.PropTrigger.Trigger);

            propAction.PropTrigger = _propTrigger.Clone();
        }
        return base.CopyProperties(action);
    }

    #region Serialization
    
    public override Pro.SerializationInterop.RVProtoData.Action Serialize()
    {
        Pro.SerializationInterop.RVProtoData.Action data = base.Serialize();
        // Names fall back to empty strings. PropName may be the live cue name rather than the
        // stored one.
        data.Prop = new()
        {
            Identification = new()
            {
                ParameterUuid = PropID.ToUUID(),
                ParameterName = PropName ?? string.Empty,
                ParentCollection = new()
                {
                    ParameterUuid = PropParentCollectionID.ToUUID(),
                    ParameterName = PropParentCollectionName ?? string.Empty
                }
            }
        };
        // The trigger writes its own oneof case and settings into the same message.
        _propTrigger.Serialize(data);
        return data;
    }

    /// <summary>
    /// Without prop data, the existing trigger and identification are kept.
    /// </summary>
    public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
    {
        base.Deserialize(data, applicationData);
        if (data?.Prop is not null)
        {
            Pro.SerializationInterop.RVProtoData.Action.Types.PropType prop = data.Prop;
            // The trigger is chosen from the serialized oneof case, and an absent or unknown case
            // becomes a normal trigger. It then reads its settings from the whole action message.
            PropTrigger = prop.TriggerTypeCase switch
            {
                Pro.SerializationInterop.RVProtoData.Action.Types.PropType.TriggerTypeOneofCase.Trigger => new PropActionTrigger(),
                Pro.SerializationInterop.RVProtoData.Action.Types.PropType.TriggerTypeOneofCase.Clear => new PropActionClear(),
                _ => new PropActionTrigger()
            };
            PropTrigger.Deserialize(data);
            // Missing uuids become Guid.Empty and a missing parent name becomes empty. The cue is
            // then resolved from the loaded identification.
            PropIdentification = new(
                prop.Identification.ParameterUuid?.ToGuid() ?? Guid.Empty,
                prop.Identification.ParameterName,
                prop.Identification.ParentCollection?.ParameterUuid?.ToGuid() ?? Guid.Empty,
                prop.Identification.ParentCollection?.ParameterName ?? string.Empty);
            OnPropCueChanged();
        }
    }

    /// <summary>
    /// Used when only an id and name are known: no parent collection, trigger mode.
    /// </summary>
    void IActionDataIdentifier.SetIdentifier(Guid id, string name)
    {
        SetIdentifier(id, name, Guid.Empty, string.Empty, Props.PropTrigger.Trigger);
    }

    public void SetIdentifier(Guid id, string name, Guid parentCollectionID, string parentCollectionName, Props.PropTrigger? propTrigger = Props.PropTrigger.Trigger)
    {
        // Applies the identity. It switches to clear mode only when clear is requested, and then
        // re-resolves the cue.
        void assignProp(Guid id, string name, Guid parentCollectionID, string parentCollectionName, Props.PropTrigger? propTrigger)
        {
            PropIdentification = new Identification(id, name, parentCollectionID, parentCollectionName);
            // If we are doing an identification sync, and we set to clear, then change the trigger type
            if (propTrigger is not null && propTrigger.Value == Props.PropTrigger.Clear)
            {
                ChangeTriggerType(Actions.PropTriggerType.Clear);
            }
            OnPropertyChanged(nameof(PropName));
            OnPropCueChanged();
        }

        // The old values are captured before any change, so the undo closure restores the previous
        // identity.
        Guid oldID = PropID;
        string oldName = PropName;
        Guid oldParentCollectionID = PropParentCollectionID;
        string oldParentCollectionName = PropParentCollectionName;
        Props.PropTrigger oldPropTrigger = (Props.PropTrigger)(PropTriggerType == PropTriggerType.Clear ? 1 : 0);

        // The reversible pair is committed first and then applied once directly.
        UndoStack?.Commit(UndoActionTypes.ActionSetProp.ToAction(),
                          () => assignProp(oldID, oldName, oldParentCollectionID, oldParentCollectionName, oldPropTrigger),
                          () => assignProp(id, name, parentCollectionID, parentCollectionName, propTrigger),
                          null,
                          null,
                          true);
        assignProp(id, name, parentCollectionID, parentCollectionName, propTrigger);
    }

    #endregion

    #region Validation

    /// <summary>
    /// Refreshes any prop related properties that cache prop values.
    /// Called when the prop source or identification is assigned, or this object is deserialized
    /// </summary>
    void OnPropCueChanged()
    {
        if (_propCue is not null)
        {
            _propCue.PropertyChanged -= RaiseLinkedValues;
            if (_propCue.SlideAction is not null)
            {
                _propCue.SlideAction.PropertyChanged -= RaiseLinkedValues;
            }
        }

        // Looked up from the stored identification, not the live-preferring properties, because
        // those read from the old cue.
        _propCue = _propSource?.FindProp(PropIdentification.Id, PropIdentification.Name, PropIdentification.ParentId, PropIdentification.ParentName);
        if (_propCue is not null)
        {
            _propCue.PropertyChanged += RaiseLinkedValues;
            if (_propCue.SlideAction is not null)
            {
                _propCue.SlideAction.PropertyChanged += RaiseLinkedValues;
            }

            // Custom property bindings to handle the AutoClear values
            if (AutoClearFollowsPropDuration)
            {
                // While auto-clear follows the prop, the duration is copied from the cue through
                // the undoable setter.
                AutoClearDuration = _propCue.SlideAction?.AutoClearDuration ?? 0;
            }
        }
    }

    #endregion

    #region Type Data

    /// <summary>
    /// The prop resolved from the source; it is null when there is no source or no match.
    /// </summary>
    IPropCue? _propCue;

    #endregion
}
