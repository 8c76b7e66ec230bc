/*
 * Extension that pulls the TriggerOperation stored in a TriggerAddress's ClientObject.
 */
using ProPresenter.DO.Actions;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.Common.Logging;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.Controller.Triggering
{
    static class TriggerExtensions
    {
        /// <summary>
        /// Returns false with a null operation when the address is null or its ClientObject is not
        /// a TriggerOperation. Only the null-address case is logged.
        /// </summary>
        public static bool TryGetOperation(this TriggerAddress address, [NotNullWhen(true)] out TriggerOperation operation)
        {
            if(address != null)
            {
                if (address.ClientObject is TriggerOperation op)
                {
                    operation = op;
                    return true;
                }
            }
            else
            {
                Log.Error("TriggerAddress is null");
            }
            operation = null;
            return false;
        }
    }
}
