/*
 * Declares two delegate types. One receives a TriggerAddress with its new ProOperationState, and
 * the other receives an ImageRequestTransfer.
 */
using System.Security;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationUtils;
using ProPresenterCore.ProCore.Interop.Resi.Types;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop
{
#pragma warning disable IDE0060,
#pragma warning disable CC0022
#pragma warning disable IDE1006,
#pragma warning disable CC0091,
#pragma warning disable CC0057

    /// <summary>
    /// The type of IProCoreInstance.OperationHandler.
    /// </summary>
    public delegate void OperationStateChangedDelegate(TriggerAddress address, ProOperationState operationState);
    public delegate void ImageRequestTransferDelegate(ImageRequestTransfer imageRequestTransfer);
}
