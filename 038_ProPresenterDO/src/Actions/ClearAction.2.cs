/*
 * Represents a triggered action that clears one output type, and keeps that setting in step in
 * three places: the ClearType property, an entity model reached through an object binder, and a
 * protobuf Action message. CreateBinder first forces the entity into the clear case, then binds
 * ClearType in both directions before handing off to the base Bind. Serialize and Deserialize
 * convert between ClearType and the message's target layer plus content destination, and the
 * announcement destination takes precedence on read.
 */
using Pro;
using Pro.Common.Binding;
using Pro.Common.Dispatcher;
using Pro.Common.MessageService;
using Pro.Common.ObjectBinding;
using Pro.Common.Threading;
using Pro.DO.Application;
using Pro.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.Entity.Extensions;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Utility;
using System.Runtime.CompilerServices;
using Pro.Common.Utility;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.DO.Triggering.Action;
using Pro.Common.Nullability;
using JetBrains.Annotations;
using Pro.Transport.MidiShowControl.V2;
using ProPresenter.DO.Network.RestApi.V1.ApiContracts;
using IAction = Pro.DO.Triggering.IAction;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Entity = Pro.Entity;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Clears a specifc output via triggered action
    /// </summary>
    public class ClearAction : ActionBase, IScrimSource, ITimelineItem
    {
        #region Binding

        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory,
                                                                                  ClearAction left, Entity.IAction right)
        {
            // Replacing any other action data with a fresh clear case means ClearData finds clear
            // data when binding starts, so neither direction below is skipped for a mismatched
            // entity.
            if (right.ActionTypeData.Value is not Entity.IAction.Types.IActionTypeData.IClear)
            {
                right.ActionTypeData.Set(Entity.IAction.Types.IActionTypeData.IClear.Create(entityFactory));
            }

            var binder = new ObjectBinder<ActionBase, Entity.IAction>(left, right);

            // ClearTypeProperty
            binder.Bind(
                leftWhenChanges: l => l.WhenPropertyChanges(nameof(ClearType)),
                rightWhenChanges: r => r.ActionTypeData.WhenCaseChanges(data => (data as Entity.IAction.Types.IActionTypeData.IClear)?.WhenValueChanges),
                (l, r) => ClearData(r)?.Set(left.ClearType.ToEntityClearType()),
                (r, l) =>
                {
                    // The entity can still switch to another case later; then ClearData gives null
                    // and the property keeps its last value.
                    var settings = ClearData(r);
                    if (settings is not null)
                    {
                        left.ClearType = settings.Value.ToClearType();
                    }
                });

            return left.Bind(scheduler, entityFactory, right, binder);
        }

        /// <summary>
        /// Returns null whenever the entity holds action data other than the clear case.
        /// </summary>
        private static Entity.IAction.Types.IActionTypeData.IClear ClearData(Entity.IAction action) => action.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IClear;

        #endregion

        #region Overrides

        public override ActionType ActionType => ActionType.Clear;

        #endregion

        #region Public Properties

        private ClearType _clearType;

        public ClearType ClearType
        {
            get => _clearType;
            // The setter is private, so after construction the value changes only through
            // Deserialize or the entity binding above; SetValue raises the notification the binder
            // listens for.
            private set => SetValue(nameof(ClearType), ref _clearType, value);
        }

        #endregion

        #region IScrimSource Implementation

        public ScrimPosition Position => ScrimPosition.TopLeft;

        public DisplayMode DisplayMode => DisplayMode.Label;

        public bool IsEditable => false;

        public ProPresenter.DO.ListViewType ListViewType => ProPresenter.DO.ListViewType.Content;

        #endregion

        protected override string DefaultName => Pro.Localization.LocalizedStrings.Get(ClearType);

        #region ITimelineItem Members

        public TimelineItemType TimelineItemType => TimelineItemType.Actions;

        #endregion

        #region Construction

        public ClearAction(ClearType clearType)
        {
            Name = Pro.Localization.LocalizedStrings.Get(clearType);
            ClearType = clearType;
        }
        /// <summary>
        /// Defaults to clearing all, with the name localized from that type.
        /// </summary>
        public ClearAction() : this(ClearType.All) { }

        #endregion

        #region Public methods
        public override IAction Clone()
        {
            // The constructor copies ClearType and sets the localized name; CopyProperties then
            // carries over the state held by the base class.
            return CopyProperties(new ClearAction(ClearType));
        }

        public override void Deserialize(Action data, ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);

            if (data.Clear != null)
            {
                ClearType = data.Clear.TargetLayer.ToClearType();
                // A destination of Announcement overrides whatever type the target layer mapped
                // to, so an announcement clear is recognised by its destination whatever layer is
                // stored.
                if (data.Clear.ContentDestination == Action.Types.ContentDestination.Announcement)
                {
                    ClearType = ClearType.Announcement;
                }
            }

        }

        public override Action Serialize()
        {
            Action action = base.Serialize();
            
            // Object initializer assignments run in order, so TargetLayer is assigned first, and
            // its call fills the out variable contentDestination before ContentDestination reads
            // it.
            action.Clear = new Action.Types.ClearType()
            {
                TargetLayer = ClearType.ToProtoClearTargetLayer(out Action.Types.ContentDestination contentDestination),
                ContentDestination = contentDestination
            };

            return action;
        }
        #endregion
    }
}
