/*
 * Models one build of a slide element: a transition, a start mode and a delay, with each user edit
 * committed to an optional undo stack and announced through DataModified. CreateBinder keeps a
 * build and its entity in two-way sync per property. Its entity-to-model paths write the backing
 * fields through SetValue, so those changes skip undo commits. Serialize and Deserialize convert
 * to and from the protobuf build. RenderEquals compares builds while ignoring transition duration
 * and name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Transitions;
using TransitionHelper = ProPresenter.DO.Transitions.TransitionHelper;
using IBuildEntity = Pro.Entity.ISlide.Types.IElement.Types.IBuild;
using ProtoBuild = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build;

namespace ProPresenter.DO.Slide.Builds;

public class Build : LinkedNotifyPropertyChangedBase, IBuild
{
	public Guid ID
	{
		get;
		private set;
	} = Guid.NewGuid();

	public string Name => Element.Name;
	/// <summary>
	/// When the transition has no description, the null-conditional gives null and the text ends
	/// with the subtitle and a space.
	/// </summary>
	public string Description => LocalizedStrings.Get(IsBuildIn ? "EDITOR_BUILD_IN_subtitle" : "EDITOR_BUILD_OUT_subtitle") + " " + SelectedTransition.TransitionDescription?.Name;

	public SlideElementBase Element { get; }

	public UndoStack? UndoStack { get; set; }

	public static Build? FromEntity(SlideElementBase element, IBuildEntity entity, ITransitionDescriptionCollection transitionDescriptions)
	{
		// Returns null when the entity has no transition or it cannot be resolved against the
		// descriptions, so callers must handle a missing build.
		if (entity.Transition.Value?.ToTransition(transitionDescriptions) is not TransitionParameters transition)
		{
			return null;
		}
		else
		{
			return new Build(element, transition, transitionDescriptions);
		}
	}
	public static ObjectBinder<Build, IBuildEntity> CreateBinder(Build buildIn, IBuildEntity value, IEntityFactory entityFactory, IUiScheduler uiScheduler)
	{
		ObjectBinder<Build, IBuildEntity> binder = new ObjectBinder<Build, IBuildEntity>(buildIn, value);
		// Each Bind pairs a model change stream with an entity change stream, plus a writer for
		// each direction, all run on the UI scheduler.
		binder.Bind(m => m.WhenPropertyChanges(nameof(Build.ID)), e => e.Uuid.WhenValueChanges, (model, entity) =>
		{
			entity.Uuid.Set(model.ID);
		}, (entity, model) =>
		{
			// Uses the private setter, which raises no notification, so the ID change does not
			// echo back to the entity.
			model.ID = entity.Uuid.Value;
		}
		, uiScheduler: uiScheduler.Scheduler);
		binder.Bind(l => l.WhenPropertyChanges(nameof(Build.Delay)), r => r.DelayTime.WhenValueChanges, (l, r) =>
		{
			r.DelayTime.Set(l.Delay.TotalSeconds);
		}, (r, l) =>
		{
			// Writes _delay through SetValue instead of the Delay setter, so a value coming from
			// the entity is neither committed to the undo stack nor reported through DataModified.
			l.SetValue(nameof(l.Delay), ref l._delay, TimeSlice.FromSeconds(r.DelayTime.Value));
		}
		, uiScheduler: uiScheduler.Scheduler);
		binder.Bind(l => l.WhenPropertyChanges(nameof(Build.Start)), r => r.Start.WhenValueChanges, (l, r) =>
		{
			r.Start.Set(l.Start.ToEntity());
		}, (r, l) =>
		{
			l.SetValue(nameof(l.Start), ref l._start, r.Start.Value.Deserialize());
		}
		, uiScheduler: uiScheduler.Scheduler);
		binder.Bind(m => m.WhenPropertyChanges(nameof(Build.SelectedTransition)), e => e.Transition.WhenAnyValueChanges, (model, entity) =>
		{
			// A new transition entity is built and set as a whole on every change, not patched in
			// place.
			ITransition transitionEntity = entityFactory.Create<ITransition>();
			TransitionHelper.BindOutboundTransition(transitionEntity, entityFactory, model.SelectedTransition);

			entity.Transition.Set(transitionEntity);
		}, (entity, model) =>
		{
			TransitionHelper.ApplyRequiredInboundTransition(entity.Transition.Value, entityFactory, model._transitionDescriptions,() => model._selectedTransition, transition =>
			{
				// Moves the ParametersChanged handler from the old transition to the new one, so
				// only the current transition refreshes Description.
				model.SetValue(nameof(model.SelectedTransition), ref model._selectedTransition, transition,
					(o, n) =>
					{
						o.ParametersChanged -= model.Transition_ParametersChanged;
						n.ParametersChanged += model.Transition_ParametersChanged;
						model.OnPropertyChanged(nameof(model.Description));
					}, null, true);
			}, () =>
			{
				model.OnPropertyChanged(nameof(model.Description));
			});
		}, uiScheduler: uiScheduler.Scheduler)
		.DoBeforeInitializeRightFromLeft(() =>
		{
			// Before the entity is first filled from the model, it is stamped with the owning
			// element's ID if that differs.
			if (value.ElementUuid.Value != buildIn.Element.ID)
			{
				value.ElementUuid.Set(buildIn.Element.ID);
			}
		});

		return binder;
	}

	public event Action? DataModified;

	public TransitionParameters SelectedTransition
	{
		get => _selectedTransition;
		set
		{
			SetValue(nameof(SelectedTransition), ref _selectedTransition, value,
				(o, n) =>
				{
					// The undo entry stores the old and new transitions before the handlers are
					// moved.
					UndoStack?.Commit(UndoActionTypes.BuildTransition.ToAction(), this, nameof(SelectedTransition), o, n);
					o.ParametersChanged -= Transition_ParametersChanged;
					n.ParametersChanged += Transition_ParametersChanged;
					OnPropertyChanged(nameof(Description));
					OnDataModified();
				});
		}
	}
	TransitionParameters _selectedTransition;

	public StartMode Start
	{
		get => _start;
		set
		{
			SetValue(nameof(Start), ref _start, value,
				(o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.BuildStartMode.ToAction(), this, nameof(Start), o, n);
					OnDataModified();
				});
		}
	}
	StartMode _start;

	public TimeSlice Delay
	{
		get => _delay;
		set
		{
			SetValue(nameof(Delay), ref _delay, value,
				(o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.BuildDelay.ToAction(), this, nameof(Delay), o, n);
					OnDataModified();
				});
		}
	}
	TimeSlice _delay;

	public Build(SlideElementBase element, TransitionParameters transition, ITransitionDescriptionCollection transitionDescriptions)
	{
		Element = element;
		_selectedTransition = transition;
		// This first subscription is the one the SelectedTransition setter later moves to each
		// replacement.
		_selectedTransition.ParametersChanged += Transition_ParametersChanged;
		_transitionDescriptions = transitionDescriptions;
		// Links Name to the element's Name, so the element's PropertyChanged events re-raise Name
		// here.
		LinkProperties(nameof(Name), nameof(element.Name));
		Element.PropertyChanged += RaiseLinkedValues;
	}

	public Build(SlideElementBase element, Build other)
		: this(element, other.SelectedTransition.ToOwnedCopy(), other._transitionDescriptions)
	{
		// UndoStack is still null and DataModified has no subscribers yet, so these setter calls
		// record nothing.
		Start = other.Start;
		Delay = other.Delay;
	}

	/// <summary>
	/// Compares by reference, so a build not installed as the element's BuildIn counts as a build
	/// out.
	/// </summary>
	public bool IsBuildIn => ReferenceEquals(this, Element.BuildIn);

	private readonly ITransitionDescriptionCollection _transitionDescriptions;

	/// <summary>
	/// Duration (and the preset name) are ignored, so builds differing only in transition
	/// length render alike.
	/// </summary>
	public bool RenderEquals([NotNullWhen(true)] IBuild? other)
	{
		return other is Build rightBuild
			&& SelectedTransition.Equals(rightBuild._selectedTransition, ignoreDuration: true, ignoreName: true)
			&& Start == rightBuild._start
			&& Delay == rightBuild._delay;
	}

	/// <summary>
	/// Hashes the same three backing fields that RenderEquals compares.
	/// </summary>
	public int GetRenderHashCode()
	{
		return RenderHashCodeHelper.GenerateHashCode(
			_selectedTransition, _start, _delay);
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
	}

	protected internal ProtoBuild Serialize()
	{
		return new ProtoBuild
		{
			Uuid = ID.ToUUID(),
			ElementUUID = Element.ID.ToUUID(),
			Start = _start.Serialize(),
			DelayTime = Delay.TotalSeconds,
			Transition = SelectedTransition.Serialize(),
		};
	}

	protected internal void Deserialize(ProtoBuild data, TransitionParameters transition)
	{
		// Unlike the binder path, these go through the public setters, so each change can commit
		// undo entries and raise DataModified, while the private ID setter notifies nothing.
		ID = data.Uuid.ToGuid();
		Start = data.Start.Deserialize();
		Delay = TimeSlice.FromSeconds(data.DelayTime);
		SelectedTransition = transition;
	}

	private void Transition_ParametersChanged(EffectParameters parameters)
	{
		// Parameter edits keep the same transition object, so they refresh Description and raise
		// DataModified without an undo commit.
		OnPropertyChanged(nameof(Description));
		OnDataModified();
	}

	public double GetBuildDuration()
	{
		// For a 1.5 s transition with a 2 s delay, this returns 3.5.
		return SelectedTransition.Duration.TotalSeconds + Delay.TotalSeconds;
	}
}
