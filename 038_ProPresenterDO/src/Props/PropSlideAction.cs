/*
 * Wraps a slide as a prop-slide action that adds auto-clear settings (an on/off flag and a
 * duration kept within 0 to 360) to the inherited slide and transition. CreateBinder keeps these
 * values in two-way sync with an entity action. The entity-side streams all come from
 * WhenPropSlideChanges, which follows ActionTypeData down to the prop slide and always switches to
 * the newest one. Edits through the public setters record undo entries and mark the data modified.
 * Values pulled from the entity run the same callbacks but skip undo. Serialize and Deserialize
 * move the same fields to and from the protobuf Action.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Transitions;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Entity = Pro.Entity;
using EntityAction = Pro.Entity.IAction;
using IAction = Pro.DO.Triggering.IAction;
using TransitionHelper = ProPresenter.DO.Transitions.TransitionHelper;

namespace ProPresenter.DO.Props;

public class PropSlideAction : SlideAction
{
	private const double DurationMin = 0.0;
	/// <summary>
	/// The setter clamps to this range, so 500 is stored as 360 and -3 as 0.
	/// </summary>
	private const double DurationMax = 360.0;

	private bool _autoClearEnabled;
	public bool AutoClearEnabled
	{
		get => this._autoClearEnabled;
		// Passing true makes edits through this setter undoable; the binder's entity path passes
		// false instead.
		set => this.SetValue(nameof (AutoClearEnabled), ref this._autoClearEnabled, value, (o, n) => this.OnAutoClearEnabledChanged(o, n, true));
	}

	private double _autoClearDuration;
	public double AutoClearDuration
	{
		get => this._autoClearDuration;
		// Clamping happens before SetValue, so the change comparison and the callback both see the
		// clamped value.
		set => this.SetValue(nameof (AutoClearDuration), ref this._autoClearDuration, MathHelper.Clamp(value, DurationMin, DurationMax), (o, n) => this.OnAutoClearDurationChanged(o, n, true));
	}

	public PropSlideAction(SlideBase slide, ITransitionDescriptionCollection transitionDescriptions)
		: base(slide, transitionDescriptions, ActionType.PropSlide)
	{
	}

	/// <summary>
	/// Each Bind pairs a left observable and a right observable with a left-to-right update and a
	/// right-to-left update. The finished binder and the factory go to the inherited Bind, whose
	/// result is returned.
	/// </summary>
	public static IReadOnlyObjectBinder<IAction, EntityAction> CreateBinder(IUiScheduler scheduler,
		IProPresenterDOFactoryProvider factoryProvider, PropSlideAction left, EntityAction right)
	{
		var entityFactory = factoryProvider.EntityFactory;
		var sourceBinder = new ObjectBinder<PropSlideAction, EntityAction>(left, right)
			.Bind(
				// Left TX changes
				static l => l.Slide.WhenPropertyChanges(nameof(SlideBase.SelectedTransition)),
				// Right TX changes
				static r => WhenSlideTransitionChanges(r),
				// Update right TX from left TX
				(l, r) =>
				{
					// Writing always ensures the entity holds a prop slide, creating the
					// containers when they are absent.
					var prop = GetOrAssignProp(r, entityFactory);
					// No selected transition clears the entity transition rather than leaving a
					// stale one.
					if (l.Slide.SelectedTransition == null)
					{
						prop.Transition.Set(default(Entity.ITransition));
						return;
					}

					var outboundTransition = entityFactory.Create<Entity.ITransition>();
					TransitionHelper.BindOutboundTransition(outboundTransition, entityFactory,
						l.Slide.SelectedTransition);
					prop.Transition.Set(outboundTransition);
				},
				// Update left inbound TX from right
				(r, l) =>
				{
					// When the entity has no prop slide, default is passed, so the inbound
					// transition is bound from an empty value.
					l.Slide.BindInboundTransition(TryGetProp(r, out var prop) ? prop.Transition.Value : default,
						entityFactory);
				})
			.Bind(
				// Observable listening for this object's changes
				static l => l.WhenPropertyChanges(nameof(AutoClearEnabled)),
				// Observable listening for changes to the bound object
				static r => WhenSlideAutoClearEnabledChanges(r),
				// Method to apply the changes of the property to the bound object
				(l, r) => { GetOrAssignProp(r, entityFactory).AutoClearEnabled.Set(l.AutoClearEnabled); },
				// Method to apply changes of the bound object to the property
				(r, l) =>
				{
					if (TryGetProp(r, out var prop))
					{
						// Writes the backing field directly with isReversible false, so values
						// arriving from the entity do not push undo entries the way the public
						// setter would.
						l.SetValue(nameof(AutoClearEnabled), ref l._autoClearEnabled, prop.AutoClearEnabled.Value,
							(o, n) => l.OnAutoClearEnabledChanged(o, n, false));
					}
					else
					{
						// A missing prop slide resets the flag to false.
						l.SetValue(nameof(AutoClearEnabled), ref l._autoClearEnabled, default,
							(o, n) => l.OnAutoClearEnabledChanged(o, n, false));
					}
				})
			.Bind(
				// Observable listening for this object's changes
				static l => l.WhenPropertyChanges(nameof(AutoClearDuration)),
				// Observable listening for changes to the bound object
				static r => WhenSlideAutoClearDurationChanges(r),
				// Method to apply the changes of the property to the bound object
				(l, r) => { GetOrAssignProp(r, entityFactory).AutoClearDuration.Set(l.AutoClearDuration); },
				// Method to apply changes of the bound object to the property
				(r, l) =>
				{
					// A missing prop slide leaves the duration unchanged, unlike the flag above.
					if (TryGetProp(r, out var prop))
					{
						// The entity value is clamped again because the entity path bypasses the
						// setter; for example, 400 becomes 360.
						var clampedDuration = Math.Clamp(prop.AutoClearDuration.Value, DurationMin, DurationMax);
						l.SetValue(nameof(AutoClearDuration), ref l._autoClearDuration, clampedDuration,
							(o, n) => l.OnAutoClearDurationChanged(o, n, false));
					}
				})
			.Bind<Unit, Unit>(
				// Left (this) object doesn't require more binding
				null,
				// Observable listening for changes to the bound object
				static r => WhenBaseSlideChanges(r),
				// Update right slide from left slide
				(l, r) =>
				{
					// Only custom slides are pushed. Each push builds a new entity slide with its
					// own binder, and registering that binder as a linked disposable ties its
					// lifetime to the entity slide.
					if (l.Slide is CustomSlide customSlide)
					{
						var prop = GetOrAssignProp(r, entityFactory);
						var customSlideEntity = entityFactory.Create<Entity.ISlide>();
						var customSlideBinder =
							CustomSlide.CreateBinder(scheduler, customSlide, customSlideEntity);
						// Fills the new entity slide from the custom slide before it is assigned
						// to the prop.
						customSlideBinder.InitializeRightFromLeft();
						customSlideEntity.RegisterLinkedDisposable(customSlideBinder);
						prop.BaseSlide.Set(customSlideEntity);
					}
				},
				// Update left slide from right slide
				(r, l) =>
				{
					// Any non-custom slide throws here, while a custom slide with no prop in the
					// entity is left untouched.
					if (l.Slide is CustomSlide customSlide)
					{
						if (TryGetProp(r, out var prop))
						{
							var customSlideBinder =
								CustomSlide.CreateBinder(scheduler, customSlide, prop.BaseSlide.Value);
							customSlideBinder.InitializeLeftFromRight();
							// Binds the custom slide to the entity's existing base slide, and
							// registers the binder on that entity for disposal.
							prop.BaseSlide.Value.RegisterLinkedDisposable(customSlideBinder);
						}
					}
					else
					{
						throw new InvalidOperationException("Expected CustomSlide and valid PropSlide");
					}
				},
				null,
				scheduler.Scheduler);
		return left.Bind(scheduler, entityFactory, right, sourceBinder, null);
	}

	/// <summary>
	/// Replaces ActionTypeData with new slide data if it is not slide data, then replaces the slide
	/// choice with a new prop if it is not a prop. Any other variant held there is overwritten.
	/// </summary>
	private static Entity.IPropSlide GetOrAssignProp(EntityAction r, IEntityFactory entityFactory)
	{
		if (r.ActionTypeData.Value is not Entity.IAction.Types.IActionTypeData.ISlide data)
			r.ActionTypeData.Set(data = entityFactory.Create<Entity.IAction.Types.IActionTypeData.ISlide>());
		if (data.Value.Slide.Value
		    is not Entity.IAction.Types.ISlideType.Types.ISlide.IProp prop)
			data.Value.Slide.Set(
				prop = entityFactory.Create<Entity.IAction.Types.ISlideType.Types.ISlide.IProp>());
		return prop.Value;
	}

	/// <summary>
	/// Read-only counterpart of GetOrAssignProp: it never creates or replaces anything.
	/// </summary>
	private static bool TryGetProp(EntityAction r, [NotNullWhen(true)] out Entity.IPropSlide? prop)
	{
		if (r.ActionTypeData.Value is not Entity.IAction.Types.IActionTypeData.ISlide data ||
		    data.Value.Slide.Value is not Entity.IAction.Types.ISlideType.Types.ISlide.IProp prop1)
		{
			prop = null;
			return false;
		}

		prop = prop1.Value;
		return true;
	}

	/// <summary>
	/// When the prop slide is absent, a single Unit is emitted so the binder still reacts to its
	/// removal. Switch drops the subscription to the previous prop.
	/// </summary>
	private static IObservable<Unit> WhenSlideTransitionChanges(EntityAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(static prop => prop is null ? Observable.Return(Unit.Default) :
				prop.Transition.WhenAnyValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Unit> WhenSlideAutoClearEnabledChanges(EntityAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(static prop => prop is null
					? Observable.Return(Unit.Default)
					: prop.AutoClearEnabled.WhenValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Unit> WhenSlideAutoClearDurationChanges(EntityAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(static prop => prop is null
					? Observable.Return(Unit.Default)
					: prop.AutoClearDuration.WhenValueChanges.ToUnit())
			.Switch();
	}

	private static IObservable<Unit> WhenBaseSlideChanges(EntityAction action)
	{
		return WhenPropSlideChanges(action)
			.Select(static prop => prop is null
				? Observable.Return(Unit.Default) : prop.BaseSlide.WhenValueChanges.ToUnit())
			.Switch();
	}

	/// <summary>
	/// Two nested Switch stages yield the current prop slide, or null whenever the action data is
	/// not slide data or the slide is not a prop. StartWith emits the present slide value right
	/// away for each new action data.
	/// </summary>
	private static IObservable<Entity.IPropSlide?> WhenPropSlideChanges(EntityAction action)
	{
		return action.ActionTypeData.WhenValueChanges
			.Select(static actionData => actionData is Entity.IAction.Types.IActionTypeData.ISlide data
				? data.Value.Slide.WhenValueChanges.StartWith(data.Value.Slide.Value)
					.Select(static slide => slide is Entity.IAction.Types.ISlideType.Types.ISlide.IProp prop
						? prop.WhenValueChanges
						: Observable.Return(default(Entity.IPropSlide))).Switch()
				: Observable.Return(default(Entity.IPropSlide))).Switch();
	}

	protected override void OnUndoStackChanged(UndoStack undoStack)
	{
		// Forwards the stack so that edits to the slide land on the same undo stack as this
		// action.
		Slide.UndoStack = undoStack;
	}

	private void OnAutoClearEnabledChanged(bool o, bool n, bool isReversible)
	{
		// Records the old and new values so undo can restore the flag.
		if (isReversible)
			UndoStack?.Commit(UndoActionTypes.AutoClearEnabled.ToAction(false), this, nameof(AutoClearEnabled), o, n);
		OnDataModified();
	}

	private void OnAutoClearDurationChanged(double o, double n, bool isReversible)
	{
		if (isReversible)
			UndoStack?.Commit(UndoActionTypes.AutoClearTime.ToAction(false), this, nameof(AutoClearDuration), o, n);
		OnDataModified();
	}

	public override IAction Clone()
	{
		// The slide is cloned, while the TransitionDescriptions collection is passed by reference.
		var option = new PropSlideAction(Slide.Clone(), TransitionDescriptions);
		CopyProperties(option);
		return option;
	}

	protected override T CopyProperties<T>(T action)
	{
		base.CopyProperties(action);
		if (action is PropSlideAction option)
		{
			// Copying goes through the setters, so the duration is clamped again and the change
			// callbacks run on the target.
			option.AutoClearEnabled = AutoClearEnabled;
			option.AutoClearDuration = AutoClearDuration;
		}
		return action;
	}

	public override Action Serialize()
	{
		var rvAction = base.Serialize();
		// Transition is null when no transition is selected; the prop is attached under the Slide
		// produced by the base serialization.
		rvAction.Slide.Prop = new Pro.SerializationInterop.RVProtoData.PropSlide
		{
			BaseSlide = Slide.SerializeSlide(),
			Transition = Slide.SelectedTransition?.Serialize(),
			AutoClearEnabled = this.AutoClearEnabled,
			AutoClearDuration = this.AutoClearDuration
		};
		return rvAction;
	}

	public override void Deserialize(Action data, ApplicationData applicationData)
	{
		base.Deserialize(data, applicationData);
		// Returns early for other action types or data without a prop, leaving only the
		// base-deserialized state.
		if (ActionType != ActionType.PropSlide)
			return;
		if (data?.Slide?.Prop == null)
			return;
		Slide.DeserializeSlide(data.Slide.Prop.BaseSlide, applicationData);
		Slide.SelectedTransition =
			TransitionHelper.ToTransition(data.Slide.Prop.Transition, TransitionDescriptions);
		// The setters apply clamping, so a stored 1000 loads as 360, and they commit undo entries
		// whenever an undo stack is set.
		AutoClearDuration = data.Slide.Prop.AutoClearDuration;
		AutoClearEnabled = data.Slide.Prop.AutoClearEnabled;
	}
}
