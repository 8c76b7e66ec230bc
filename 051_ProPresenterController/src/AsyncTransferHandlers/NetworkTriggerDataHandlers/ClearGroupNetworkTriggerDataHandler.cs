/*
 * Answers a network trigger data request for a clear group. It resolves the identifier in the
 * clear group collection, converts the match to an action, and returns that action serialized, or
 * null when the collection or the action is missing.
 */
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class ClearGroupNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly ClearGroupCollection? _clearGroups;

        public ClearGroupNetworkTriggerDataHandler(ClearGroupCollection? clearGroups)
        {
            _clearGroups = clearGroups;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_clearGroups is null)
            {
                return null;
            }
            
            // ToAction is called on the lookup result directly, so a miss surfaces only as a null
            // action.
            var action = id
                .FindItem(_clearGroups)
                .ToAction();

            if (action is null)
            {
                return null;
            }

            return action.ToTriggerDataItem();
        }
    }
}
