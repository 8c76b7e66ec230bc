/*
 * Prop-slide action whose transition, auto-clear flag and auto-clear duration are kept in sync
 * with an entity-level action through a two-way object binder, and are also written to and read
 * from the protobuf Action. CreateBinder registers four bindings: left-to-right writers build
 * missing entity structure through GetOrAssignProp, and right-to-left readers use TryGetProp,
 * which never creates anything. The entity-side observables follow the ActionTypeData, Slide and
 * Prop chain with Switch, so they retarget whenever any level is replaced. Local setters commit
 * undo entries, while values pulled from the entity pass isReversible false and only mark the data
 * as modified.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Transitions;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using ActionType = Pro.DO.Triggering.ActionType;
using IAction = Pro.Entity.IAction;
using IPropSlide = Pro.Entity.IPropSlide;
using ISlide = Pro.Entity.ISlide;
using ITransition = Pro.Entity.ITransition;
using MathHelper = Pro.Common.Mathematics.MathHelper;
using PropSlide = ProPresenter.DO.Slide.PropSlide;
using ProtoPropSlide = Pro.SerializationInterop.RVProtoData.PropSlide;
namespace ProPresenter.DO.Props;

public class PropSlideAction : SlideAction
{
	/// <summary>
	/// Bounds applied both in the AutoClearDuration setter and when the duration is read back from
	/// the entity.
	/// </summary>
	private const double DurationMin = 0.0;
	private const double DurationMax = 360.0;

	private bool _autoClearEnabled;
	private double _autoClearDuration;

    // Binds Left (ProPresenter level) modifications to the Right model (Entity level)
    public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, IAction> CreateBinder(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, PropSlideAction left, IAction right)
    {
		var entityFactory = factoryProvider.EntityFactory;

        var objectBinder = new ObjectBinder<PropSlideAction, IAction>(left, right);
		
		// Transition

		objectBinder.Bind(
			l => l.Slide.WhenPropertyChanges(nameof(PropSlideAction.Slide.SelectedTransition)),
			r => WhenSlideTransitionChanges(r),
			(l, r) =>
			{
				// Because the prop is created on demand, writing a null transition still builds
				// the slide and prop structure in the entity.
				IPropSlide prop = GetOrAssignProp(r, entityFactory);
				if (l.Slide.SelectedTransition is null)
					prop.Transition.Set(null);
				else
				{
					// A fresh transition entity is built on every change instead of editing the
					// one already stored.
					ITransition transition = entityFactory.Create<ITransition>();
					TransitionHelper.BindOutboundTransition(transition, entityFactory, l.Slide.SelectedTransition);
					prop.Transition.Set(transition);
				}
			},
			(r, l) =>
			{
				// With no prop in the entity, null is passed, so the slide's inbound transition is
				// cleared.
				l.Slide.BindInboundTransition(TryGetProp(r, out IPropSlide? prop) ? prop.Transition.Value : null, entityFactory);
			});

		// AutoClear Enabled

		objectBinder.Bind(
			l => l.WhenPropertyChanges(nameof(AutoClearEnabled)),
			r => WhenSlideAutoClearEnabledChanges(r),
			(l, r) =>
			{
				IPropSlide prop = GetOrAssignProp(r, entityFactory);
				prop.AutoClearEnabled.Set(l.AutoClearEnabled);
			},
			(r, l) =>
			{
				if (TryGetProp(r, out IPropSlide? prop))
				{
					l.SetValue(nameof(AutoClearEnabled), ref l._autoClearEnabled, prop.AutoClearEnabled.Value, (o, n) => l.OnAutoClearEnabledChanged(o, n, false));
				}
				else
				{
					// A missing prop resets the flag to false without creating an undo entry.
					l.SetValue(nameof(AutoClearEnabled), ref l._autoClearEnabled, false, (o, n) => l.OnAutoClearEnabledChanged(o, n, false));
				}
			});

		//AutoClear Time

		objectBinder.Bind(
			l => l.WhenPropertyChanges(nameof(AutoClearDuration)),
			r => WhenSlideAutoClearDurationChanges(r),
			(l, r) =>
			{
				IPropSlide prop = GetOrAssignProp(r, entityFactory);
				prop.AutoClearDuration.Set(l.AutoClearDuration);
			},
			(r, l) =>
			{
				// Unlike the flag, a missing prop leaves the duration unchanged; an entity value
				// of 500 arrives as 360 and -5 arrives as 0.
				if (TryGetProp(r, out IPropSlide? prop))
				{
					double value = double.Clamp(prop.AutoClearDuration.Value, DurationMin, DurationMax);
					l.SetValue(nameof(AutoClearDuration), ref l._autoClearDuration, value, (o, n) => l.OnAutoClearDurationChanged(o, n, false));
				}
			});

		// Base slide (only for slide proxies)

        objectBinder.Bind<Reactive.Unit, Reactive.Unit>(sourceValueSelector: null,
			l => WhenBaseSlideChanges(l),
			(l, r) =>
            {
                // Slides that are not CustomSlide are skipped in this direction, while the reverse
                // direction throws for them.
                if (l.Slide is CustomSlide customSlide)
                {
                    IPropSlide prop = GetOrAssignProp(r, entityFactory);

                    // A new base slide entity replaces any previous one on every push.
                    ISlide propBaseSlide = entityFactory.Create<ISlide>();
                    prop.BaseSlide.Set(propBaseSlide);
            
                    ObjectBinder<CustomSlide, ISlide> customSlideBinder = CustomSlide.CreateBinder(scheduler, customSlide, propBaseSlide);
                    // The nested binder is filled from the custom slide, so the new entity
                    // receives its current contents.
                    customSlideBinder.InitializeRightFromLeft();
            
                    // Register this subclass binder with the subclass entity so it becomes unbound at the same time as the regular action binder.
                    propBaseSlide.RegisterLinkedDisposable(customSlideBinder);
                }
			}, 
			(r, l) =>
            {
                if (l.Slide is CustomSlide customSlide)
                {
                    if (TryGetProp(r, out IPropSlide? prop))
                    {
                        ObjectBinder<CustomSlide, ISlide> customSlideBinder = CustomSlide.CreateBinder(scheduler, customSlide, prop.BaseSlide.Value);
                        customSlideBinder.InitializeLeftFromRight();
                        
                        // Register this subclass binder with the subclass entity so it becomes unbound at the same time as the regular action binder.
                        prop.BaseSlide.Value.RegisterLinkedDisposable(customSlideBinder);
                    }
                }
                else
                {
                    // Reached only when the slide is not a CustomSlide; a CustomSlide whose entity
                    // has no prop is left untouched.
                    throw new InvalidOperationException("Expected CustomSlide and valid PropSlide");
                }
			}, schedule: scheduler.Scheduler);

        return left.Bind(scheduler, entityFactory, right, objectBinder);
    }

    /// <summary>
    /// Entity structure and default values follow the ProPresenter 19 deserialization process. We can't assign all the properties at
    /// once, however. The structure needs to get built via the data model's setter, then define properties 
    /// like <see cref="PropSlideAction.AutoClearEnabled"/>, which is stored as reversible state.
    /// </summary>
    private static IPropSlide GetOrAssignProp(IAction r, IEntityFactory entityFactory)
	{
		// Action type data of any other kind makes the cast yield null and is overwritten; for
		// example, non-slide data is replaced with a new empty slide wrapper.
		var actionTypeData = r.ActionTypeData.Value as IAction.Types.IActionTypeData.ISlide;
		if (actionTypeData is null)
		{
			actionTypeData = entityFactory.Create<IAction.Types.IActionTypeData.ISlide>()!;
			r.ActionTypeData.Set(actionTypeData);
		}

		// In the same way, a slide type other than prop is replaced with a new prop slide type.
		var slideType = actionTypeData.Value.Slide.Value as IAction.Types.ISlideType.Types.ISlide.IProp;
		if (slideType is null)
		{
			slideType = entityFactory.Create<IAction.Types.ISlideType.Types.ISlide.IProp>()!;
			actionTypeData.Value.Slide.Set(slideType);
		}

		return slideType.Value;
	}

	private static bool TryGetProp(IAction r, [NotNullWhen(true)] out IPropSlide? prop)
	{
		// Read-only counterpart of GetOrAssignProp: it fails if either level has the wrong type
		// and leaves the entity untouched.
		if (r.ActionTypeData.Value is not IAction.Types.IActionTypeData.ISlide actionTypeData
			|| actionTypeData.Value.Slide.Value is not IAction.Types.ISlideType.Types.ISlide.IProp slideType)
		{
			prop = null;
			return false;
		}

		prop = slideType.Value;
		return true;
	}

	private static IObservable<Reactive.Unit> WhenSlideTransitionChanges(IAction action)
	{
		// Switch drops the subscription to the previous prop's transition whenever the prop slide
		// is replaced; a null prop emits one Unit so the binder still reacts.
		return WhenPropSlideChanges(action)
			.Select(prop => prop is null
			? Observable.Return(Reactive.Unit.Default)
			: prop.Transition.WhenAnyValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Reactive.Unit> WhenSlideAutoClearEnabledChanges(IAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(prop => prop is null
			? Observable.Return(Reactive.Unit.Default)
			: prop.AutoClearEnabled.WhenValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Reactive.Unit> WhenSlideAutoClearDurationChanges(IAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(prop => prop is null
			? Observable.Return(Reactive.Unit.Default)
			: prop.AutoClearDuration.WhenValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Reactive.Unit> WhenBaseSlideChanges(IAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(prop => prop is null
			? Observable.Return(Reactive.Unit.Default)
			: prop.BaseSlide.WhenValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<IPropSlide?> WhenPropSlideChanges(IAction action)
	{
		// StartWith emits the slide's current value, so a newly assigned slide-type action reports
		// its existing prop at once instead of waiting for the next change.
		return action.ActionTypeData.WhenValueChanges.Select(actionData =>
		{
			// Convert the action type for the value select
			return actionData is IAction.Types.IActionTypeData.ISlide slideAction
				? slideAction.Value.Slide.WhenValueChanges.StartWith(slideAction.Value.Slide.Value).Select(slide =>
					slide is IAction.Types.ISlideType.Types.ISlide.IProp prop
						? prop.WhenValueChanges
						: Observable.Return<IPropSlide?>(null)).Switch()
				: Observable.Return<IPropSlide?>(null);
		}).Switch();
	}

	public bool AutoClearEnabled
	{
		get => _autoClearEnabled;
		// Local edits pass isReversible true, so they are committed to the undo stack.
		set => SetValue(nameof(AutoClearEnabled), ref _autoClearEnabled, value, (o, n) => OnAutoClearEnabledChanged(o, n, true));
	}

	public double AutoClearDuration
	{
		get => _autoClearDuration;
		// Clamping happens before SetValue, so setting 400 stores 360 and the undo entry records
		// 360 as the new value.
		set => SetValue(nameof(AutoClearDuration), ref _autoClearDuration, MathHelper.Clamp(value, DurationMin, DurationMax), (o, n) => OnAutoClearDurationChanged(o, n, true));
	}

	public PropSlideAction(SlideBase slide, ITransitionDescriptionCollection transitionDescriptions)
		: base(slide, transitionDescriptions, ActionType.PropSlide)
	{
	}

	protected override void OnUndoStackChanged(Pro.Common.Components.Reversibility.UndoStack? undoStack)
	{
		// Enforce same underlying UndoStack
		Slide.UndoStack = undoStack;
	}

	private void OnAutoClearEnabledChanged(bool o, bool n, bool isReversible)
	{
		if (isReversible)
		{
			// With no undo stack, nothing is committed, but OnDataModified still runs.
			UndoStack?.Commit(UndoActionTypes.AutoClearEnabled.ToAction(), this, nameof(PropSlideAction.AutoClearEnabled), o, n);
		}

		OnDataModified();
	}
	
	private void OnAutoClearDurationChanged(double o, double n, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(UndoActionTypes.AutoClearTime.ToAction(), this, nameof(PropSlideAction.AutoClearDuration), o, n);
		}

		OnDataModified();
	}

	public override Pro.DO.Triggering.IAction Clone()
	{
		// The slide is cloned, while the transition description collection is passed by the same
		// reference.
		var copy = new PropSlideAction(Slide.Clone(), TransitionDescriptions);
		CopyProperties(copy);
		return copy;
	}

	protected override T CopyProperties<T>(T action)
	{
		base.CopyProperties(action);
		if (action is PropSlideAction copy)
		{
			// Assigning through the public setters applies clamping and may commit undo entries on
			// the copy's stack.
			copy.AutoClearEnabled = AutoClearEnabled;
			copy.AutoClearDuration = AutoClearDuration;
		}

		return action;
	}
	
	public override Action Serialize()
	{
		Action entity = base.Serialize();
		// Transition stays null when no transition is selected.
		entity.Slide.Prop = new ProtoPropSlide()
		{
			BaseSlide = Slide.SerializeSlide(),
			Transition = Slide.SelectedTransition?.Serialize(),
			AutoClearEnabled = AutoClearEnabled,
			AutoClearDuration = AutoClearDuration
		};
		return entity;
	}

	public override void Deserialize(Action data, Pro.DO.Application.ApplicationData applicationData)
	{
		base.Deserialize(data, applicationData);
		// Prop fields are read only for PropSlide actions that carry prop data; otherwise the
		// current values are kept.
		if (ActionType is ActionType.PropSlide && data?.Slide?.Prop is not null)
		{
			Slide.DeserializeSlide(data.Slide.Prop.BaseSlide, applicationData);
			Slide.SelectedTransition = TransitionHelper.ToTransition(data.Slide.Prop.Transition, TransitionDescriptions);
			// Going through the setters clamps the stored duration and may commit undo entries if
			// a stack is attached.
			AutoClearDuration = data.Slide.Prop.AutoClearDuration;
			AutoClearEnabled = data.Slide.Prop.AutoClearEnabled;
		}
	}
}
