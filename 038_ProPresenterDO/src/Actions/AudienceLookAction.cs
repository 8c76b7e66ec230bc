using System;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Switches the audience to a look, named by its id and name.
    /// </summary>
    public class AudienceLookAction : ActionBase
    {
        private Guid _lookID;
        private string _lookName = string.Empty;

        public AudienceLookAction()
        {
        }

        /// <summary>
        /// Made for a look of <paramref name="audienceLooks"/>; the action holds only the look's id
        /// and name (SetIdentifier), so the collection itself is not kept.
        /// </summary>
        public AudienceLookAction(Looks.IAudienceLookCollection audienceLooks)
        {
        }

        public override ActionType ActionType => ActionType.AudienceLook;

        public void SetIdentifier(Guid lookID, string lookName)
        {
            LookID = lookID;
            LookName = lookName;
        }

        public Guid LookID
        {
            get => _lookID;
            set => SetValue(nameof(LookID), ref _lookID, value, OnDataModified);
        }

        public string LookName
        {
            get => _lookName;
            set => SetValue(nameof(LookName), ref _lookName, value ?? string.Empty, OnDataModified);
        }

        public override IAction Clone()
        {
            var clone = CopyProperties(new AudienceLookAction());
            clone._lookID = _lookID;
            clone._lookName = _lookName;
            return clone;
        }

        /// <summary>
        /// Binds the look's id and name to the identification of the action's audience look payload;
        /// an entity holding another payload gets an empty audience look one first.
        /// </summary>
        public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudienceLookAction left, Pro.Entity.IAction right)
        {
            if (right.ActionTypeData.Value is not Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook { Value: not null })
            {
                var data = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook>();
                data.Set(entityFactory.Create<Pro.Entity.IAction.Types.IAudienceLookType>());
                right.ActionTypeData.Set(data);
            }
            var look = ((Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook)right.ActionTypeData.Value).Value;
            return new ObjectBinder<AudienceLookAction, Pro.Entity.IAction>(left, right)
                .Bind(l => System.Reactive.Linq.Observable.Merge(l.WhenPropertyChanges(nameof(LookID)), l.WhenPropertyChanges(nameof(LookName))),
                      _ => look.Identification.WhenAnyValueChanges,
                      (l, _) =>
                      {
                          var identification = entityFactory.Create<ICollectionElementType>();
                          identification.ParameterUuid.Set(l.LookID == Guid.Empty ? null : l.LookID);
                          identification.ParameterName.Set(l.LookName);
                          look.Identification.Set(identification);
                      },
                      (_, l) =>
                      {
                          l.LookID = look.Identification.Value?.ParameterUuid.Value ?? Guid.Empty;
                          l.LookName = look.Identification.Value?.ParameterName.Value ?? string.Empty;
                      },
                      uiScheduler: scheduler.Scheduler);
        }
    }
}
