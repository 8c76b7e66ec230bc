/*
 * Models an action that fires or clears a prop. It keeps the prop's identity, a trigger-or-clear
 * mode object and auto-clear settings, and mirrors them both ways into an entity through
 * CreateBinder and into a serialization message through Serialize and Deserialize. The prop is
 * looked up in a prop source by ID, name and parent collection, and the result is cached as a cue.
 * OnPropCueChanged re-runs that lookup whenever the source or identity is replaced, so names,
 * validity and auto-clear defaults follow the live prop. Auto-clear values live on the
 * PropActionTrigger in _propTrigger; while AutoClearFollowsPropDuration is set, the getters read
 * the cue's slide action instead.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using IActionTypeData = Pro.Entity.IAction.Types.IActionTypeData;
using IPropType = Pro.Entity.IAction.Types.IPropType;

namespace ProPresenter.DO.Actions;

public class PropAction : ActionBase, IScrimSource, IActionDataIdentifier, ProPresenter.DO.Presentation.ITimelineItem, Pro.DO.Triggering.ITriggerable
{
    /// <summary>
    /// Used by IsValid and for resolving _propCue. It may be null, in which case the action is
    /// invalid and holds no cue.
    /// </summary>
    private ProPresenter.DO.Props.IPropSource _propSource;
    /// <summary>
    /// The resolved live prop, refreshed only by OnPropCueChanged. It is null when nothing matches,
    /// and then name and parent fall back to PropIdentification.
    /// </summary>
    private ProPresenter.DO.Props.IPropCue _propCue;

    /// <summary>
    /// Parameterless construction resolves props against the shared DataVault.PropSource.
    /// </summary>
    public PropAction() : this(DataVault.PropSource) { }
    /// <summary>
    /// Field initializers run before either constructor body, so a new action starts as a Trigger
    /// and AssignPropSource already sees a non-null trigger. This first trigger is stored straight
    /// into the field, so its PropertyChanged is not hooked to RaiseLinkedValues until PropTrigger
    /// is assigned through its setter.
    /// </summary>
    private IPropTrigger _propTrigger = new PropActionTrigger();
    /// <summary>
    /// Stored identity of the target prop, kept even when the prop can't be found, so the action
    /// can still be saved and revalidated later.
    /// </summary>
    private Identification _propIdentification = Identification.Empty();

    public PropAction(ProPresenter.DO.Props.IPropSource propSource)
    {
        // Hooks the source's events and resolves _propCue during construction, so the Default*
        // values are available at once.
        AssignPropSource(propSource);
        // Each LinkProperties call pairs two property names. The last pair uses the trigger's
        // TriggerType name, which is the name the trigger's PropertyChanged events carry when they
        // reach RaiseLinkedValues.
        LinkProperties(nameof(Name), nameof(IsValid));
        LinkProperties(nameof(AutoClearDuration), nameof(DefaultAutoClearDuration));
        LinkProperties(nameof(AutoClearEnabled), nameof(DefaultAutoClearEnabled));
        LinkProperties(nameof(AutoClearEnabled), nameof(AutoClearEnabled));
        LinkProperties(nameof(AutoClearEnabled), nameof(AutoClearEnabled));
        LinkProperties(nameof(AutoClearDuration), nameof(AutoClearDuration));
        LinkProperties(nameof(AutoClearFollowsPropDuration), nameof(AutoClearFollowsPropDuration));
        LinkProperties(nameof(PropActionTrigger.TriggerType), nameof(PropTriggerType));
    }

    public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(
        IUiScheduler scheduler, IEntityFactory entityFactory, PropAction left, Pro.Entity.IAction right)
    {
        // Seed is given a factory for IProp data before binding. If the entity still holds some
        // other type data, PropData returns null and every handler below returns early.
        ActionShape.Seed(right, () => entityFactory.Create<IActionTypeData.IProp>());
        var binder = new ObjectBinder<PropAction, Pro.Entity.IAction>(left, right);
        // In the identity binding, the push direction writes PropName and the parent values, which
        // prefer the live cue over the stored identification. The entity therefore receives the
        // prop's current naming, and a new parent element is created on every push.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(PropIdentification)),
            r => r.ActionTypeData.WhenCaseChanges(d => (d as IActionTypeData.IProp)?.Value.Identification.WhenAnyValueChanges),
            (l, r) =>
            {
                var propData = PropData(r);
                if (propData is null) return;
                propData.Identification.Value.ParameterUuid.Set(l.PropID.NullIfEmpty());
                propData.Identification.Value.ParameterName.Set(l.PropName);
                var parent = entityFactory.Create<ICollectionElementType>();
                parent.ParameterUuid.Set(l.PropParentCollectionID.NullIfEmpty());
                parent.ParameterName.Set(l.PropParentCollectionName);
                propData.Identification.Value.ParentCollection.Set(parent);
            },
            (r, l) =>
            {
                var propData = PropData(r);
                if (propData is null) return;
                // Missing UUIDs become Guid.Empty and missing names an empty string, so a sparse
                // entity still yields a full Identification. The property setter raises the Prop*
                // and IsValid notifications but does not re-resolve _propCue.
                l.PropIdentification = new Identification(
                    propData.Identification.Value.ParameterUuid.ToGuidOrEmpty(),
                    propData.Identification.Value.ParameterName.Value ?? string.Empty,
                    (propData.Identification.Value.ParentCollection.Value?.ParameterUuid).ToGuidOrEmpty(),
                    propData.Identification.Value.ParentCollection.Value?.ParameterName.Value ?? string.Empty);
            },
            null,
            scheduler.Scheduler);
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(PropTrigger)),
            r => r.ActionTypeData.WhenCaseChanges(d => (d as IActionTypeData.IProp)?.Value.TriggerType.WhenValueChanges),
            (l, r) =>
            {
                var propData = PropData(r);
                if (propData is null) return;
                // Clear carries no settings, so the entity only gets an empty IClear case.
                if (l.PropTriggerType == PropTriggerType.Clear)
                {
                    propData.TriggerType.Set(entityFactory.Create<IPropType.Types.ITriggerType.IClear>());
                    return;
                }

                // For Trigger, a new ITrigger child is built, and a nested binder keeps its
                // auto-clear fields in step with the model's PropActionTrigger. The binder is
                // registered as a linked disposable of that child, and the child is filled from
                // the model before it is set on the entity.
                var childDataObject = entityFactory.Create<IPropType.Types.ITriggerType.ITrigger>();
                var childData = childDataObject.Value;
                var batchData = CreateTriggerBinder((PropActionTrigger)l.PropTrigger, childData);
                childData.RegisterLinkedDisposable(batchData);
                batchData.InitializeRightFromLeft();
                propData.TriggerType.Set(childDataObject);
            },
            (r, l) =>
            {
                var propData = PropData(r);
                if (propData is null) return;

                // Rebuilds the model trigger from the entity's case. Each run assigns a new object
                // through the PropTrigger setter, which moves the RaiseLinkedValues handler to it.
                switch (propData.TriggerType.Value)
                {
                    case IPropType.Types.ITriggerType.IClear:
                        l.PropTrigger = new PropActionClear();
                        break;
                    case IPropType.Types.ITriggerType.ITrigger childValue_:
                        var childValue = childValue_.Value;
                        l.PropTrigger = new PropActionTrigger();
                        var batchValue = CreateTriggerBinder((PropActionTrigger)l.PropTrigger, childValue);
                        childValue.RegisterLinkedDisposable(batchValue);
                        batchValue.InitializeLeftFromRight();
                        break;
                    // An entity with no trigger case is treated as Trigger. A default trigger is
                    // created, its values are pushed into a new ITrigger child, and that child
                    // goes to StageDataModelCorrection instead of Set.
                    case null:
                        l.PropTrigger = new PropActionTrigger();
                        var childDataObject = entityFactory.Create<IPropType.Types.ITriggerType.ITrigger>();
                        var childData = childDataObject.Value;
                        var batchData = CreateTriggerBinder((PropActionTrigger)l.PropTrigger, childData);
                        childData.RegisterLinkedDisposable(batchData);
                        batchData.InitializeRightFromLeft();
                        propData.TriggerType.StageDataModelCorrection(childDataObject);
                        break;
                }
            },
            null,
            scheduler.Scheduler);
        // The base Bind receives the assembled binder together with the scheduler and factory.
        return left.Bind(scheduler, entityFactory, right, binder);
    }

    /// <summary>
    /// Builds the per-trigger binder used by both trigger directions. Both callers tie it to the
    /// child's lifetime and then run one Initialize call.
    /// </summary>
    private static ObjectBinder<PropActionTrigger, IPropType.Types.IPropTrigger> CreateTriggerBinder(
        PropActionTrigger model, IPropType.Types.IPropTrigger entity)
    {
        var binder = new ObjectBinder<PropActionTrigger, IPropType.Types.IPropTrigger>(model, entity);
        // The entity keeps the duration as seconds in a double, while the model keeps a TimeSlice.
        // For example, 1.5 maps to TimeSlice.FromSeconds(1.5). It is read before the enabled flag,
        // since setting it overwrites AutoClearEnabled.
        binder.Bind<PropertyChangedEventArgs, double>(
            l => l.WhenPropertyChanges(nameof(AutoClearDuration)),
            r => r.AutoClearDuration.WhenValueChanges,
            (l, r) => r.AutoClearDuration.Set(l.AutoClearDuration.TotalSeconds),
            (r, l) => l.AutoClearDuration = TimeSlice.FromSeconds(r.AutoClearDuration.Value));
        // The two bool settings map one to one between model and entity.
        binder.Bind<PropertyChangedEventArgs, bool>(
            l => l.WhenPropertyChanges(nameof(AutoClearEnabled)),
            r => r.AutoClearEnabled.WhenValueChanges,
            (l, r) => r.AutoClearEnabled.Set(l.AutoClearEnabled),
            (r, l) => l.AutoClearEnabled = r.AutoClearEnabled.Value);
        binder.Bind<PropertyChangedEventArgs, bool>(
            l => l.WhenPropertyChanges(nameof(AutoClearFollowsPropDuration)),
            r => r.AutoClearFollowsPropDuration.WhenValueChanges,
            (l, r) => r.AutoClearFollowsPropDuration.Set(l.AutoClearFollowsPropDuration),
            (r, l) => l.AutoClearFollowsPropDuration = r.AutoClearFollowsPropDuration.Value);
        return binder;
    }

    /// <summary>
    /// Returns null unless the entity's type data is the prop case, and every handler above treats
    /// null as nothing to do.
    /// </summary>
    private static IPropType? PropData(Pro.Entity.IAction action) =>
        (action.ActionTypeData.Value as IActionTypeData.IProp)?.Value;

    public override ActionType ActionType => ActionType.Prop;

    public ScrimPosition Position => ScrimPosition.TopLeft;
    public DisplayMode DisplayMode => DisplayMode.Label;
    public bool IsEditable => true;
    public ListViewType ListViewType => ListViewType.Content;


    /// <summary>
    /// PropID always comes from the stored identity, while name and parent prefer the live cue. A
    /// renamed prop therefore shows its new name as soon as the cue has it.
    /// </summary>
    public Guid PropID => PropIdentification.Id;
    public string PropName => _propCue?.Name ?? PropIdentification.Name;
    public PropTriggerType PropTriggerType => PropTrigger.TriggerType;
    public Guid PropParentCollectionID => _propCue?.ParentCollectionID ?? PropIdentification.ParentId;
    public string PropParentCollectionName => _propCue?.ParentCollectionName ?? PropIdentification.ParentName;

    public IPropTrigger PropTrigger
    {
        get => _propTrigger;
        set
        {
            // SetValue gives the callback the old and new trigger. Moving the handler means only
            // the current trigger's changes flow into RaiseLinkedValues.
            SetValue(ref _propTrigger, value, (o, n) =>
            {
                if (o != null)
                    o.PropertyChanged -= RaiseLinkedValues;
                if (n != null)
                    n.PropertyChanged += RaiseLinkedValues;
                OnDataModified();
            });
        }
    }

    public double AutoClearDuration
    {
        // When not following, this reads the trigger's own seconds; when following, it reads the
        // cue's slide-action duration. A Clear trigger reports following, so it also gets the cue
        // value, and a missing cue gives 0.
        get => !AutoClearFollowsPropDuration ? (PropTrigger as PropActionTrigger)?.AutoClearDuration.TotalSeconds ?? 0 : _propCue?.SlideAction?.AutoClearDuration ?? 0;
        set
        {
            // Only a PropActionTrigger has auto-clear settings, so on a Clear trigger the
            // assignment does nothing.
            if (PropTrigger is PropActionTrigger trigger)
            {
                // The begin/end pair groups this entry with the one made by the AutoClearEnabled
                // assignment below. The old value comes through the getter, so while following it
                // records the cue's duration rather than the trigger's stored one.
                UndoStack?.BeginCommit();
                UndoStack?.Commit(UndoActionTypes.AutoClearTime.ToAction(), this, nameof(AutoClearDuration),
                    AutoClearDuration, value);
                trigger.AutoClearDuration = TimeSlice.FromSeconds(value);
                // A positive duration turns auto-clear on, and zero or less turns it off: 1.5
                // enables, 0 disables. Callers that want another flag must set AutoClearEnabled
                // afterwards, as ChangeTriggerType does.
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
        // Uses the same source switch as AutoClearDuration, and gives false when following with no
        // cue.
        get => !AutoClearFollowsPropDuration ? (PropTrigger as PropActionTrigger)?.AutoClearEnabled ?? false : _propCue?.SlideAction?.AutoClearEnabled ?? false;
        set
        {
            if (PropTrigger is PropActionTrigger trigger)
            {
                UndoStack?.Commit(UndoActionTypes.AutoClearEnabled.ToAction(), this, nameof(AutoClearEnabled),
                    AutoClearEnabled, value);
                trigger.AutoClearEnabled = value;
                OnPropertyChanged(nameof(AutoClearEnabled));
                OnDataModified();
            }
        }
    }

    public bool AutoClearFollowsPropDuration
    {
        // Defaults to true for a Clear trigger, so the duration and enabled getters then read from
        // the cue.
        get => (PropTrigger as PropActionTrigger)?.AutoClearFollowsPropDuration ?? true;
        set
        {
            if (PropTrigger is PropActionTrigger trigger)
            {
                UndoStack?.Commit(UndoActionTypes.AutoClearFollowsPropDuration.ToAction(), this,
                    nameof(AutoClearFollowsPropDuration), AutoClearFollowsPropDuration, value);
                trigger.AutoClearFollowsPropDuration = value;
                // Flipping the flag changes which source the two getters read, so both are
                // announced although their stored values are untouched.
                OnPropertyChanged(nameof(AutoClearDuration));
                OnPropertyChanged(nameof(AutoClearEnabled));
                OnPropertyChanged(nameof(AutoClearFollowsPropDuration));
                OnDataModified();
            }
        }
    }

    /// <summary>
    /// Defaults come only from the resolved cue's slide action, and are 0 and false when there is
    /// none. OnPropCueChanged announces them each time the cue is re-resolved.
    /// </summary>
    public double DefaultAutoClearDuration => _propCue?.SlideAction?.AutoClearDuration ?? 0;
    public bool DefaultAutoClearEnabled => _propCue?.SlideAction?.AutoClearEnabled ?? false;
    public void ChangeTriggerType(PropTriggerType propTriggerType)
    {
        // The tagged group wraps the trigger swap, the setter commits below and an undo entry
        // whose callbacks call this method again.
        UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Trigger));
        var oldPropTriggerType = PropTriggerType;
        // Any type other than Clear yields a new PropActionTrigger, and the previous trigger's
        // auto-clear settings are not carried over.
        PropTrigger = propTriggerType switch
        {
            PropTriggerType.Trigger => new PropActionTrigger(),
            PropTriggerType.Clear => new PropActionClear(),
            _ => new PropActionTrigger()
        };

        // A new Trigger is seeded from the prop's slide-action defaults. Order matters: the
        // duration setter sets AutoClearEnabled to value > 0, so the enabled default is assigned
        // after it. For example, a default duration of 0 with enabled true ends up enabled.
        if (propTriggerType == PropTriggerType.Trigger)
        {
            AutoClearDuration = DefaultAutoClearDuration;
            AutoClearEnabled = DefaultAutoClearEnabled;
            AutoClearFollowsPropDuration = true;

        }
        // Undo and redo rerun this method with the captured old type or the requested type.
        UndoStack?.Commit(() => { ChangeTriggerType(oldPropTriggerType); },
            () => { ChangeTriggerType(propTriggerType); });
        UndoStack?.EndCommit();
        OnPropertyChanged(nameof(PropTriggerType));
        OnPropertyChanged(nameof(AutoClearDuration));
        OnPropertyChanged(nameof(AutoClearEnabled));
        OnPropertyChanged(nameof(AutoClearFollowsPropDuration));
        OnDataModified();
    }



    /// <summary>
    /// Valid only when a source exists and FindProp resolves the identity, using the live cue names
    /// when a cue is held. PropCollection_Changed and PropIdentification changes re-announce it.
    /// </summary>
    public override bool IsValid => _propSource?.FindProp(PropID, PropName, PropParentCollectionID, PropParentCollectionName) is not null;

    protected override string DefaultName => Pro.Localization.LocalizedStrings.Get("ACTION_TYPE_PROP_title");
    public ProPresenter.DO.Presentation.TimelineItemType TimelineItemType => ProPresenter.DO.Presentation.TimelineItemType.Actions;

    /// <summary>
    /// Setting the identity announces every derived identity value and IsValid but does not
    /// re-resolve _propCue. Callers that need a fresh cue follow it with OnPropCueChanged.
    /// </summary>
    private Identification PropIdentification
    {
        get => _propIdentification;
        set
        {
            SetValue(ref _propIdentification, value, (o, n) =>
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

    /// <summary>
    /// Handlers are removed from the old source before switching, so its events no longer reach
    /// this action. Null is accepted and leaves the action without a source, and the cue is then
    /// re-resolved against whatever was assigned.
    /// </summary>
    public void AssignPropSource(ProPresenter.DO.Props.IPropSource propSource)
    {
        if (_propSource is not null)
        {
            _propSource.PropPropertyChanged -= Prop_PropertyChanged;
            _propSource.PropCollectionChanged -= PropCollection_Changed;
        }
        _propSource = propSource;
        if (_propSource is not null)
        {
            _propSource.PropPropertyChanged += Prop_PropertyChanged;
            _propSource.PropCollectionChanged += PropCollection_Changed;
        }
        OnPropCueChanged();
    }

    /// <summary>
    /// Additions or removals can make the stored identity resolve or fail, so validity is
    /// re-announced; _propCue itself is not looked up again here.
    /// </summary>
    private void PropCollection_Changed()
    {
        OnPropertyChanged(nameof(IsValid));
    }

    private void Prop_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a Name change on the prop whose ID equals PropID updates the stored copy. Name and
        // parent are copied so they remain right even if the cue later disappears.
        if (sender is ProPresenter.DO.Props.IPropCue prop && prop.ID == PropID && e.PropertyName == nameof(ProPresenter.DO.Props.IPropCue.Name))
        {
            PropIdentification = PropIdentification with { Name = prop.Name, ParentId = prop.ParentCollectionID, ParentName = prop.ParentCollectionName };
            // While following, the trigger's stored duration is refreshed from the renamed prop's
            // slide action through the setter, which also records undo entries.
            if (AutoClearFollowsPropDuration)
            {
                AutoClearDuration = prop.SlideAction?.AutoClearDuration ?? 0;
            }
        }

        // Every event, matching or not, is still forwarded so linked properties get raised.
        RaiseLinkedValues(sender, e);
    }

    /// <summary>
    /// The copy shares this action's prop source.
    /// </summary>
    public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new PropAction(_propSource));

    protected override T CopyProperties<T>(T action)
    {
        if (action is PropAction propAction)
        {
            // Identity is copied with an empty parent collection and the Trigger argument, which
            // leaves the copy's trigger type unchanged. The copy's trigger is then replaced with
            // _propTrigger.Clone().
            propAction.SetIdentifier(PropID, PropName, Guid.Empty, string.Empty, ProPresenter.DO.Props.PropTrigger.Trigger);
            propAction.PropTrigger = _propTrigger.Clone();
        }
        return base.CopyProperties(action);
    }

    public override Pro.SerializationInterop.RVProtoData.Action Serialize()
    {
        var baseAction = base.Serialize();
        // Names use the getters that prefer the live cue, so a renamed prop is saved under its
        // current name. The ?? string.Empty fallbacks keep null names out of the message.
        baseAction.Prop = new Pro.SerializationInterop.RVProtoData.Action.Types.PropType()
        {
            Identification = new Pro.SerializationInterop.RVProtoData.CollectionElementType()
            {
                ParameterUuid = PropID.ToUUID(),
                ParameterName = PropName ?? string.Empty,
                ParentCollection = new Pro.SerializationInterop.RVProtoData.CollectionElementType()
                {
                    ParameterUuid = PropParentCollectionID.ToUUID(),
                    ParameterName = PropParentCollectionName ?? string.Empty
                }
            }
        };
        // The trigger object writes its own trigger or clear part into the same message.
        _propTrigger.Serialize(baseAction);
        return baseAction;
    }

    public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action? data, ApplicationData? applicationData)
    {
        base.Deserialize(data, applicationData);
        // Without a Prop section, only base fields are restored, and the current trigger and
        // identity stay as they were.
        if (data is not null && data.Prop is not null)
        {
            var propData = data.Prop;
            // An unset trigger case is read as Trigger, matching the null case in CreateBinder.
            PropTrigger = propData.TriggerTypeCase switch
            {
                Pro.SerializationInterop.RVProtoData.Action.Types.PropType.TriggerTypeOneofCase.Trigger => new PropActionTrigger(),
                Pro.SerializationInterop.RVProtoData.Action.Types.PropType.TriggerTypeOneofCase.Clear => new PropActionClear(),
                _ => new PropActionTrigger()
            };
            // The trigger reads its settings from the whole action message, not just the Prop
            // section.
            PropTrigger.Deserialize(data);

            // Missing UUIDs map to Guid.Empty and a missing parent name to an empty string.
            PropIdentification = new Identification(
                propData.Identification.ParameterUuid?.ToGuid() ?? Guid.Empty,
                propData.Identification.ParameterName,
                propData.Identification.ParentCollection?.ParameterUuid?.ToGuid() ?? Guid.Empty,
                propData.Identification.ParentCollection?.ParameterName ?? string.Empty
            );

            // This must come after the trigger assignment, because re-resolution reads
            // AutoClearFollowsPropDuration from the new trigger. While following, it overwrites
            // the loaded duration with the cue's.
            OnPropCueChanged();
        }
    }

    /// <summary>
    /// Detaches from the previous cue and its slide action, looks the prop up again and announces
    /// the defaults, then attaches to the new cue. The lookup uses the stored identification, not
    /// the live cue names.
    /// </summary>
    private void OnPropCueChanged()
    {
        if (_propCue is not null)
        {
            _propCue.PropertyChanged -= RaiseLinkedValues;
            if (_propCue.SlideAction is not null)
            {
                _propCue.SlideAction.PropertyChanged -= RaiseLinkedValues;

            }
        }

        _propCue = _propSource?.FindProp(PropIdentification.Id, PropIdentification.Name, PropIdentification.ParentId, PropIdentification.ParentName);
        OnPropertyChanged(nameof(DefaultAutoClearDuration));
        OnPropertyChanged(nameof(DefaultAutoClearEnabled));

        if (_propCue is not null)
        {
            _propCue.PropertyChanged += RaiseLinkedValues;
            if (_propCue.SlideAction is not null)
            {
                _propCue.SlideAction.PropertyChanged += RaiseLinkedValues;
            }
            // While following, this copies the cue's duration into the trigger so stored and
            // serialized values match the prop. Through the setter it also sets AutoClearEnabled
            // to duration > 0 and records undo entries.
            if (AutoClearFollowsPropDuration)
            {
                AutoClearDuration = _propCue.SlideAction?.AutoClearDuration ?? 0;
            }
        }
    }

    /// <summary>
    /// The two-argument interface form clears the parent collection and passes the default Trigger,
    /// so the trigger type is left as it is.
    /// </summary>
    void IActionDataIdentifier.SetIdentifier(Guid id, string name)
    {
        SetIdentifier(id, name, Guid.Empty, string.Empty);
    }
    public void SetIdentifier(Guid id, string name, Guid parentCollectionID, string parentCollectionName, ProPresenter.DO.Props.PropTrigger? propTrigger = ProPresenter.DO.Props.PropTrigger.Trigger)
    {
        // Old values are captured through the same getters before any change, so undo restores
        // what was shown, including a name supplied by the cue.
        var oldID = PropID;
        var oldName = PropName;
        var oldParentCollectionID = PropParentCollectionID;
        var oldParentCollectionName = PropParentCollectionName;
        var oldPropTrigger = PropTriggerType == PropTriggerType.Clear ? ProPresenter.DO.Props.PropTrigger.Clear : ProPresenter.DO.Props.PropTrigger.Trigger;
        // The undo entry holds closures for both directions, and the change itself is applied
        // right after.
        UndoStack?.Commit(UndoActionTypes.ActionSetProp.ToAction(),
            () => ChangePropTrigger(oldID, oldName, oldParentCollectionID, oldParentCollectionName, oldPropTrigger),
            () => ChangePropTrigger(id, name, parentCollectionID, parentCollectionName, propTrigger),
            null, null, true);

        ChangePropTrigger(id, name, parentCollectionID, parentCollectionName, propTrigger);

        // A local function shared by apply, undo and redo. Only Clear switches the trigger type;
        // Trigger or null keeps the current trigger object.
        void ChangePropTrigger(Guid id, string name, Guid parentCollectionID, string parentCollectionName, ProPresenter.DO.Props.PropTrigger? propTrigger)
        {
            PropIdentification = new Identification(id, name, parentCollectionID, parentCollectionName);
            if (propTrigger == ProPresenter.DO.Props.PropTrigger.Clear)
            {
                ChangeTriggerType(PropTriggerType.Clear);
            }
            OnPropertyChanged(nameof(PropName));
            // Re-resolves the cue for the new identity, and while following this also updates the
            // trigger's duration.
            OnPropCueChanged();
        }
    }
}
