/*
 * Models a slide-destination action that holds one SlideDestinationType. It keeps that value in
 * step with an entity action, converts it to and from the proto Action, and records undoable
 * edits. CreateBinder first makes sure the entity carries slide-destination data. It then binds
 * both ways: local property changes write the converted target into the entity, and entity target
 * changes flow back through the private setter. SetSlideDestination commits an undo entry before
 * assigning. Choosing the value that is already set switches it to NoChange.
 */
namespace ProPresenter.DO.Actions
{
    using System;
    using System.Reactive.Concurrency;
    using Pro.Common.Components.Reversibility;
    using Pro.Common.Dispatcher;
    using Pro.Common.ObjectBinding;
    using Pro.Common.Utility;
    using Pro.DO.Application;
    using Pro.DO.Triggering;
    using Pro.Entity.Extensions;
    using Pro.Entity.Factory;
    using Pro.Entity.Properties;
    using Pro.Localization;
    using Pro.SerializationInterop.RVProtoData;
    using Action = Pro.SerializationInterop.RVProtoData.Action;
    using Entity = Pro.Entity;

    /// <summary>
    /// DataObject that represents a ProPresenter slide destination action.
    /// </summary>
    public class SlideDestinationAction : ActionBase, IScrimSource, ProPresenter.DO.Presentation.ITimelineItem
    {
        private SlideDestinationType _slideTarget;

        /// <inheritdoc/>
        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(
            IUiScheduler scheduler,
            Entity.IEntityFactory entityFactory,
            SlideDestinationAction left,
            Entity.IAction right)
        {
            // If the entity currently holds another action-type case, it is replaced with fresh
            // slide-destination data. Without this, SlideDestinationData would return null and the
            // local-to-entity write below would be skipped by the null-conditional.
            if (right.ActionTypeData.Value is not Entity.IAction.Types.IActionTypeData.ISlideDestination)
            {
                right.ActionTypeData.Set(entityFactory.Create<Entity.IAction.Types.IActionTypeData.ISlideDestination>());
            }

            var binder = new ObjectBinder<SlideDestinationAction, Entity.IAction>(left, right);
            binder.Bind(
            l => l.WhenPropertyChanges(nameof(SlideDestination)),
            r => r.ActionTypeData.WhenCaseChanges(d => (d as Entity.IAction.Types.IActionTypeData.ISlideDestination)?.Value.SlideTarget.WhenValueChanges),
            (l, r) =>
            {
                SlideDestinationData(r)?.SlideTarget.Set(l.SlideDestination.ToEntitySlideTarget());
            },
            (r, l) =>
            {
                // If the entity's case has moved away from slide destination, the pattern fails
                // and the local value is left as it was.
                if (SlideDestinationData(r) is Entity.IAction.Types.ISlideDestinationType type)
                {
                    l.SlideDestination = type.SlideTarget.Value.ToSlideDestinationType();
                }
            });

            return left.Bind(
                scheduler,
                entityFactory,
                right,
                binder);
        }

        /// <summary>
        /// Yields null whenever the action's type data is not the slide-destination case; both
        /// binder lambdas depend on that null.
        /// </summary>
        private static Entity.IAction.Types.ISlideDestinationType? SlideDestinationData(Entity.IAction action)
            => (action.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.ISlideDestination)?.Value;

        public override ActionType ActionType => ActionType.SlideDestination;

        /// <inheritdoc/>
        public ScrimPosition Position => ScrimPosition.TopLeft;

        /// <inheritdoc/>
        public DisplayMode DisplayMode => DisplayMode.Label;

        /// <inheritdoc/>
        public bool IsEditable => true;

        /// <inheritdoc/>
        public ListViewType ListViewType => ListViewType.Content;

        /// <inheritdoc cref="SlideDestinationType" />
        public SlideDestinationType SlideDestination
        {
            get => _slideTarget;
            // Assignments go through SetValue with OnDataModified passed as a callback, so direct
            // writes to the field would bypass it.
            private set => SetValue(
                nameof(SlideDestination),
                ref _slideTarget,
                value,
                OnDataModified);
        }

        /// <inheritdoc/>
        protected override bool CanRename => false;

        /// <inheritdoc/>
        protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_SLIDE_DESTINATION_title");

        /// <inheritdoc/>
        public ProPresenter.DO.Presentation.TimelineItemType TimelineItemType => ProPresenter.DO.Presentation.TimelineItemType.Actions;

        /// <inheritdoc/>
        public void SetSlideDestination(SlideDestinationType slideDestination)
        {
            var oldValue = SlideDestination;
            // The undo and redo lambdas call this method again, so replaying an entry runs the
            // same toggle logic. When UndoStack is null, no entry is recorded but the value still
            // changes.
            UndoStack?.Commit(
                  UndoActionTypes.ActionSetSlideDestination.ToAction(),
                  () => this.SetSlideDestination(oldValue),
                  () => this.SetSlideDestination(slideDestination));
            // For example, if the current value is X, requesting X yields NoChange, while
            // requesting Y stores Y. Repeating a selection therefore clears it.
            SlideDestination = SlideDestination == slideDestination
                ? SlideDestinationType.NoChange
                : slideDestination;
        }

        /// <inheritdoc/>
        public override IAction Clone()
        {
            return CopyProperties(new SlideDestinationAction());
        }

        /// <inheritdoc/>
        protected override T CopyProperties<T>(T action)
        {
            if (action is SlideDestinationAction slideDestinationAction)
            {
                // The private setter is reachable here because the target is the same class, so
                // the copy also triggers OnDataModified.
                slideDestinationAction.SlideDestination = SlideDestination;
            }

            // The base implementation continues the copy on the same instance and returns it.
            return base.CopyProperties(action);
        }

        /// <inheritdoc/>
        public override Action Serialize()
        {
            var actionData = base.Serialize();
            // The base result gets its slide-destination field set, using the proto form of the
            // current target.
            actionData.SlideDestination = new Action.Types.SlideDestinationType { SlideTarget = SlideDestination.ToProtoSlideTarget() };
            return actionData;
        }

        /// <inheritdoc/>
        public override void Deserialize(Action data, ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);
            // If data is null or has no slide destination, the current target is kept.
            if (data?.SlideDestination is not null)
            {
                SlideDestination = data.SlideDestination.SlideTarget.ToSlideDestinationType();
            }
        }
    }
}
