/*
 * Answers an async request for network trigger data. SendFailure replies with only a result code.
 * SendItem serializes a protobuf item, can attach a GCHandle pointer to a client object, and
 * passes everything back through the base callback.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

public class NetworkTriggerDataTransfer : AsyncTriggerTransfer
{
    public override ProTriggerTransferType TransferType => ProTriggerTransferType.GetNetworkTriggerData;

    public TriggerHandle NewTriggerHandle { get; }

    public ProTriggerDataRequestType DataRequestType { get; }

    public NetworkIdentifier NetworkIdentifier { get; }

    private unsafe void Send(ProAsyncNetworkTriggerDataTransferResponse.__Internal* native)
    {
        base.Send((ProAsyncTriggerTransferResponse.__Internal*)native);
    }

    public unsafe void SendFailure(ProResult result)
    {
        ProAsyncNetworkTriggerDataTransferResponse.__Internal response = new()
        {
            header = new()
            {
                result = result
            }
        };
        Send(&response);
    }

    public unsafe void SendItem(NetworkTriggerDataItem dataItem, object? clientObject)
    {
        ProAsyncNetworkTriggerDataTransferResponse.__Internal response = new();


        // A null item is answered with NotFound, and no data, length or client handle is set.
        if (dataItem == null)
        {
            response.header.result = ProResult.NotFound;

            Send(&response);
            return;
        }

        response.header.result = ProResult.Success;

        // The client object is kept reachable through a GCHandle whose pointer travels in
        // clientData. Without a client object the field is zero.
        response.clientData = clientObject != null
            ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
            : IntPtr.Zero;

        var dataAsBytes = dataItem.ToByteArray();
        // The byte array is pinned only inside this block, so the data pointer given to the
        // callback is valid only until Send returns.
        fixed (byte* p = dataAsBytes)
        {
            response.data = (IntPtr)p;
            response.dataLength = (uint)dataAsBytes.Length;
            Send(&response);
        }
    }
}
