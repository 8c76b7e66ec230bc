/*
 * Implements a stage-layout action that holds a list of screen-to-layout assignments and keeps it
 * in step, in both directions, with an entity-model action through object binders. CreateBinder
 * first makes sure the entity carries stage type data. It then binds the assignment collection:
 * model changes are synchronized into the entity's list, and entity-side inserts, moves and
 * removals are replayed onto the model's list. Each assignment pair gets its own binder from
 * CreateScreenAssignmentBinder, and that binder is disposed along with the entity assignment. The
 * class also serializes its assignments to the protobuf Action, clones them, and hands its undo
 * stack on to the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using Pro.Localization;
using Pro.Entity.Factory;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.DO.Triggering.IAction;
using IEntityAction = Pro.Entity.IAction;
using IEntityActionTypeData = Pro.Entity.IAction.Types.IActionTypeData;
using IEntityStageLayoutType = Pro.Entity.IAction.Types.IStageLayoutType;
using IEntityScreenAssignment = Pro.Entity.IStage.Types.IScreenAssignment;

namespace ProPresenter.DO.Actions
{
	public class StageAction : ActionBase, IScrimSource, ITimelineItem
	{
		private IStageScreenAssignments _screenAssignments;
		private readonly IImmutableObservableCollection<ScreenArrangementBase> _stageScreens;
		private readonly StagePresentation _stagePresentation;

		public static IReadOnlyObjectBinder<IAction, IEntityAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, StageAction left, IEntityAction right)
		{
			// If the entity's type data is not the stage case, it is replaced with a new stage
			// case holding an empty layout, and any other type data is dropped. This lets
			// StageData return non-null in the callbacks below.
			if (!(right.ActionTypeData.Value is IEntityActionTypeData.IStage))
			{
				IEntityActionTypeData.IStage actionTypeData = entityFactory.Create<IEntityActionTypeData.IStage>();
				actionTypeData.Set(entityFactory.Create<IEntityStageLayoutType>());
				right.ActionTypeData.Set(actionTypeData);
			}

			ObjectBinder<StageAction, IEntityAction> binder = new ObjectBinder<StageAction, IEntityAction>(left, right)
				.Bind(
					l => l.ScreenAssignments.WhenCollectionChanges<StageScreenAssignment>(),
					r => r.ActionTypeData.WhenCaseChanges((IEntityActionTypeData d) => d is IEntityActionTypeData.IStage a ? a.Value.StageScreenAssignments.WhenCollectionChanges : null),
					(l, r) =>
					{
						IEntityStageLayoutType stageData = StageData(r);
						if (stageData == null) return;

						// Entity entries are matched to model assignments by screen ID, and a
						// missing screen UUID compares as Guid.Empty. For each unmatched model
						// assignment, a new entity is created and filled from the model by its own
						// binder, which is disposed with that entity.
						stageData.StageScreenAssignments.SynchronizeFrom(l.ScreenAssignments, (m, e) => m.Screen.ID == e.Screen.Value.ParameterUuid.ToGuidOrEmpty(), m =>
						{
							var assignment = entityFactory.Create<IEntityScreenAssignment>();
							var assignmentBinder = CreateScreenAssignmentBinder(scheduler, m, assignment);
							assignmentBinder.InitializeRightFromLeft();
							assignment.RegisterLinkedDisposable(assignmentBinder);

							return assignment;
						});
					},
					(r, l) =>
					{
						IEntityStageLayoutType stageData = StageData(r);
						if (stageData == null) return;

						CollectionHelper.SynchronizeTo(stageData.StageScreenAssignments.Items, l.ScreenAssignments,
							(e, m) => m.Screen.ID == e.Screen.Value.ParameterUuid.ToGuidOrEmpty(),
							(e, i) =>
							{
								var screen = new Identifier(e.Screen.Value.ParameterUuid.ToGuidOrEmpty(), e.Screen.Value.ParameterName.Value ?? string.Empty);
								// A layout without a UUID becomes a null layout. The screen always
								// becomes an Identifier, using Guid.Empty and an empty name when
								// values are absent.
								var layout = e.Layout.Value.ParameterUuid.Value == null
									? null
									: new Identifier(e.Layout.Value.ParameterUuid.ToGuidOrEmpty(), e.Layout.Value.ParameterName.Value ?? string.Empty);

								var screenAssignment = new StageScreenAssignment(screen, layout);
								var assignmentBinder = CreateScreenAssignmentBinder(scheduler, screenAssignment, e);
								assignmentBinder.InitializeLeftFromRight();
								e.RegisterLinkedDisposable(assignmentBinder);
								l.ScreenAssignments.InsertAssignment(screenAssignment, i);
							},
							(from, to) => l.ScreenAssignments.MoveAssignment(from, to),
							i =>
							{
								// Removal comes by index, so the item at position i is looked up
								// first because RemoveAssignment takes the assignment itself.
								var screenAssignment = l.ScreenAssignments[i];
								l.ScreenAssignments.RemoveAssignment(screenAssignment);
							}
						);
					},
					null,
					scheduler.Scheduler
				)
				.DoBeforeInitializeLeftFromRight(() => left.ScreenAssignments.Clear());

			return left.Bind(scheduler, entityFactory, right, binder);
		}

		/// <summary>
		/// Binds one assignment's Screen and Layout to the matching entity assignment, with each
		/// property watched and written on its own channel.
		/// </summary>
		public static ObjectBinder<StageScreenAssignment, IEntityScreenAssignment> CreateScreenAssignmentBinder(IUiScheduler scheduler, StageScreenAssignment left, IEntityScreenAssignment right)
		{
			return new ObjectBinder<StageScreenAssignment, IEntityScreenAssignment>(left, right)
				.Bind(
					l => l.WhenPropertyChanges(nameof(StageScreenAssignment.Screen)),
					r => r.Screen.WhenAnyValueChanges,
					(l, r) =>
					{
						// An empty screen ID is stored as null, and the reverse direction turns a
						// null UUID back into Guid.Empty.
						r.Screen.Value.ParameterUuid.Set(l.Screen.ID.NullIfEmpty());
						r.Screen.Value.ParameterName.Set(l.Screen.Name);
					},
					(r, l) => l.Screen = new Identifier(r.Screen.Value.ParameterUuid.ToGuidOrEmpty(), r.Screen.Value.ParameterName.Value ?? string.Empty)
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(StageScreenAssignment.Layout)),
					r => r.Layout.WhenAnyValueChanges,
					(l, r) =>
					{
						r.Layout.Value.ParameterUuid.Set(l.Layout?.ID);
						r.Layout.Value.ParameterName.Set(l.Layout?.Name);
					},
					(r, l) =>
					{
						// Layout values coming from the entity are applied inside the undo stack's
						// ignore context, so they are not recorded as undo steps. With no undo
						// stack the using receives null and nothing is suppressed.
						using (l.UndoStack?.StartIgnoreContext())
						{
							l.Layout = r.Layout.Value.ParameterUuid.Value.HasValue
								? new Identifier(r.Layout.Value.ParameterUuid.Value.Value, r.Layout.Value.ParameterName.Value ?? string.Empty)
								: null;
						}
					},
					null,
					scheduler.Scheduler
				);
		}

		private static IEntityStageLayoutType StageData(IEntityAction action)
		{
			// Yields null when the type data is not the stage case, and the binding callbacks then
			// return without syncing.
			return (action.ActionTypeData.Value as IEntityActionTypeData.IStage)?.Value;
		}

		public override ActionType ActionType => ActionType.StageLayout;

		public ScrimPosition Position => ScrimPosition.TopLeft;

		public DisplayMode DisplayMode => ProPresenter.DO.DisplayMode.Label;

		public bool IsEditable => true;

		public ListViewType ListViewType => ProPresenter.DO.ListViewType.Content;

		public IStageScreenAssignments ScreenAssignments
		{
			get => _screenAssignments;
			// Moves the CollectionModified handler from the old collection to the new one, so only
			// the current collection drives this action's change notifications.
			private set => SetValue(nameof(ScreenAssignments), ref _screenAssignments, value, (o, n) =>
			{
				o.CollectionModified -= ScreenAssignments_Modified;
				n.CollectionModified += ScreenAssignments_Modified;
			});
		}

		/// <summary>
		/// Depends on the collection's contents, which is why ScreenAssignments_Modified raises a
		/// change for it.
		/// </summary>
		public override bool IsValid => ScreenAssignments.IsValid;

		protected override bool CanRename => false;
		protected sealed override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_STAGE_title");

		public TimelineItemType TimelineItemType => TimelineItemType.Actions;

		public StageAction(IImmutableObservableCollection<ScreenArrangementBase> stageScreens, StagePresentation stagePresentation)
		{
			_stageScreens = stageScreens;
			_stagePresentation = stagePresentation;
			Name = DefaultName;
			// The field is set directly here, bypassing SetValue, so the modification handler has
			// to be attached by hand on the next line.
			_screenAssignments = new StageScreenAssignments(stageScreens, stagePresentation);
			_screenAssignments.CollectionModified += ScreenAssignments_Modified;
		}

		private void ScreenAssignments_Modified()
		{
			OnDataModified();
			OnPropertyChanged(nameof(IsValid));
		}

		public override IAction Clone()
		{
			// The clone shares the same stage screens and presentation, and CopyProperties then
			// gives it base properties and a cloned assignment collection.
			return CopyProperties(new StageAction(_stageScreens, _stagePresentation));
		}

		protected override T CopyProperties<T>(T action)
		{
			base.CopyProperties(action);

			if (action is StageAction s)
			{
				// Assigning through the property moves the modification handler onto the cloned
				// collection.
				s.ScreenAssignments = ((ICloneable<StageScreenAssignments>)ScreenAssignments).Clone();
			}

			return action;
		}

		public override Action Serialize()
		{
			Action action = base.Serialize();
			action.Stage = new Action.Types.StageLayoutType();
			action.Stage.StageScreenAssignments.AddRange(ScreenAssignments.Serialize());

			return action;
		}

		public override void Deserialize(Action data, ApplicationData applicationData)
		{
			base.Deserialize(data, applicationData);

			Action.Types.StageLayoutType stageScreenAssignments = data.Stage;
			// When the data has no stage part, the current assignments are left unchanged.
			if (stageScreenAssignments != null) 
			{
				ScreenAssignments.Deserialize(stageScreenAssignments.StageScreenAssignments, _stageScreens);
			}
		}

		protected override void OnUndoStackChanged(UndoStack undoStack)
		{
			base.OnUndoStackChanged(undoStack);
			// Keeps the collection's undo stack in step with the action's. The layout binder reads
			// this stack to ignore entity-driven changes.
			ScreenAssignments.UndoStack = undoStack;
		}
	}
}
