/*
 * Models an action that holds a slide target and keeps it in step with an entity-side action
 * through a two-way binder. It also records undoable edits and round-trips the target through
 * cloning and proto serialization. The private field holds the target. The binder, copy and
 * deserialize paths write it through the private setter, and the setter routes each write through
 * SetValue with OnDataModified. CreateBinder seeds the entity's type data before binding.
 */
#region

using System.Reactive.Concurrency;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using ProPresenter.DO.Presentation;
using HookAction = Pro.Entity.IAction;
using ActionSlideDestination = Pro.Entity.IAction.Types.ISlideDestinationType;
using SlideTarget = Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget;
using ActionTypeData = Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination;

#endregion

namespace ProPresenter.DO.Actions
{
	public class SlideDestinationAction : ActionBase, IScrimSource, ITimelineItem
	{
		private SlideDestinationType _slideTarget;

		#region Bindings

		public static IReadOnlyObjectBinder<IAction, HookAction> CreateBinder(
			IUiScheduler scheduler,
			Pro.Entity.IEntityFactory entityFactory,
			SlideDestinationAction left,
			HookAction right)
		{
			// Seeds the entity with factory-created slide-destination type data before the binder
			// is built on it.
			ActionShape.Seed(right, () => entityFactory.Create<ActionTypeData>());

			var binder = new ObjectBinder<SlideDestinationAction, HookAction>(left, right);

			binder.Bind(
				l => l.WhenPropertyChanges(nameof(SlideDestination)),
				r => r.ActionTypeData.WhenCaseChanges<Pro.Entity.IAction.Types.IActionTypeData, SlideTarget>(d => (d as ActionTypeData)?.Value.SlideTarget.WhenValueChanges),
				(l, r) =>
				{
					// If the entity's type data is not the slide-destination case, the
					// null-conditional skips the write.
					SlideDestinationData(r)?.SlideTarget.Set(l.SlideDestination.ToEntitySlideTarget());
				},
				(r, l) =>
				{
					var slideDestinationData = SlideDestinationData(r);
					// Leaves the local target unchanged when the entity holds a different
					// type-data case.
					if (slideDestinationData != null)
						l.SlideDestination = slideDestinationData.SlideTarget.Value.ToSlideDestinationType();
				});

			return left.Bind(scheduler, entityFactory, right, binder);
		}

		/// <summary>
		/// Returns null whenever the entity's type data is not the slide-destination case.
		/// </summary>
		private static ActionSlideDestination SlideDestinationData(HookAction action) =>
			(action.ActionTypeData.Value as ActionTypeData)?.Value;

		#endregion

		public override ActionType ActionType => ActionType.SlideDestination;

		public ScrimPosition Position => ScrimPosition.TopLeft;

		public DisplayMode DisplayMode => DisplayMode.Label;

		public bool IsEditable => true;

		public ListViewType ListViewType => ListViewType.Content;

		public SlideDestinationType SlideDestination
		{
			get => _slideTarget;
			private set => SetValue(ref _slideTarget, value, OnDataModified);
		}

		protected override bool CanRename => false;

		protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_SLIDE_DESTINATION_title");

		public TimelineItemType TimelineItemType => TimelineItemType.Actions;

		#region Methods

		public void SetSlideDestination(SlideDestinationType slideDestination)
		{
			// The old value is captured before the change so the undo closure can restore it.
			var oldValue = SlideDestination;
			// With no undo stack, the change still applies but nothing is recorded.
			UndoStack
				?.Commit(UndoActionTypes.ActionSetSlideDestination.ToAction(),
					() => SetSlideDestination(oldValue),
					() => SetSlideDestination(slideDestination));

			// Choosing the target already held clears it to NoChange, so a repeated choice acts as
			// a toggle.
			SlideDestination = SlideDestination == slideDestination ? SlideDestinationType.NoChange : slideDestination;
		}


		public override IAction Clone() => CopyProperties(new SlideDestinationAction());

		protected override T CopyProperties<T>(T action)
		{
			if (action is SlideDestinationAction slideDestinationAction)
			{
				// Copies the target before the base copy, which then handles the shared fields and
				// returns the action.
				slideDestinationAction.SlideDestination = SlideDestination;
			}
			return base.CopyProperties(action);
		}

		public override Action Serialize()
		{
			var action = base.Serialize();
			action.SlideDestination = new Action.Types.SlideDestinationType
			{
				SlideTarget = SlideDestination.ToProtoSlideTarget(),
			};
			return action;
		}

		public override void Deserialize(Action data, ApplicationData applicationData)
		{
			base.Deserialize(data, applicationData);
			// When the data has no slide destination, the current target is kept.
			if (data?.SlideDestination != null)
				SlideDestination = data.SlideDestination.SlideTarget.ToSlideDestinationType();
		}

		#endregion
	}
}
