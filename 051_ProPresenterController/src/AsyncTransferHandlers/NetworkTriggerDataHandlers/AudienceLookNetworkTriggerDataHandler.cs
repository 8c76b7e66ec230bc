/*
 * Answers a network trigger data request for an audience look by resolving the identifier against
 * the look collection and turning the match into an action. It returns that action serialized as a
 * trigger data item, or null when there are no looks or no action.
 */
using ProPresenter.DO.Looks;
using ProPresenter.DO.Actions;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class AudienceLookNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly IAudienceLookCollection? _looks;

        public AudienceLookNetworkTriggerDataHandler(IAudienceLookCollection? looks)
        {
            _looks = looks;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_looks is null)
            {
                return null;
            }
            
            // The FindItem result goes straight into ToAction(_looks) without a check of its own,
            // so a lookup miss shows up only as a null action.
            var action = id
                .FindItem(_looks)
                .ToAction(_looks);
            if (action is null)
            {
                return null;
            }

            return action.ToTriggerDataItem();
        }
    }
}
