/*
 * Answers a network trigger data request for a macro: it looks the identifier up in the macro
 * source's flat collection, records the found macro on the trigger operation, and returns the
 * macro's action serialized as a trigger data item.
 */
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class MacroNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly IMacroSource? _macroSource;

        public MacroNetworkTriggerDataHandler(IMacroSource? macroSource)
        {
            _macroSource = macroSource;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_macroSource is null)
            {
                return null;
            }
            
            var macro = id.FindItem(_macroSource.FlatCollection);

            // Macro info is attached to op only on a match; a miss still goes through ToAction and
            // ends in a null return once the action comes back null.
            if (macro is not null)
            {
                op.AttachMacroInfo(macro);
            }
            
            var action = macro
                .ToAction();
            if (action is null)
            {
                return null;
            }

            return action.ToTriggerDataItem();
        }
    }
}
