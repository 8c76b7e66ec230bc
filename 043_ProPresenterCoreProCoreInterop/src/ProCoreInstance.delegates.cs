/*
 * Declares managed callback signatures that the interop layer uses to hand analytics events, async
 * trigger transfers, image transfer requests and operation-state changes to application code,
 * passing a trigger address where the signature has one.
 */
using System.Security;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Each property is a pair of strings.
    /// </summary>
    public delegate void AnalyticsCallbackDelegate(string name, (string, string)[] properties);

    unsafe public delegate void AsyncTriggerTransferDelegate(TriggerAddress address, AsyncTriggerTransfer transfer);

    public delegate void ImageRequestTransferDelegate(ImageRequestTransfer imageRequestTransfer);

    public delegate void OperationStateChangedDelegate(TriggerAddress address, ProOperationState operationState);

}
