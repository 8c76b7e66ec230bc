/*
 * Handles native requests for network trigger data: the constructor records the new trigger
 * handle, the request type and a parsed NetworkIdentifier, and the caller answers with SendFailure
 * or SendItem, each of which builds a response struct on the stack and passes it to the base Send.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;
using System;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers
{
	public class NetworkTriggerDataTransfer : AsyncTriggerTransfer
	{
			public override ProTriggerTransferType TransferType => ProTriggerTransferType.GetNetworkTriggerData;
		
		         public TriggerHandle NewTriggerHandle { get; }

		         public ProTriggerDataRequestType DataRequestType { get; }
		         public NetworkIdentifier NetworkIdentifier { get; }

		         unsafe public NetworkTriggerDataTransfer(ProAsyncNetworkTriggerDataTransferRequest.__Internal* native)
		             : base((ProAsyncTriggerTransferRequest.__Internal*)native)
		         {
		             // NewTriggerHandle wraps the handle value carried in the request.
		             NewTriggerHandle = new TriggerHandle(native->triggerHandle);
		             DataRequestType = native->dataType;
		             // The identifier is parsed from the request's data, read only while the request is alive.
		             NetworkIdentifier = NetworkIdentifier.Parser.ParseFrom(new ReadOnlySpan<byte>((void*)native->data, (int)native->dataLength));
		         }

		         /// <summary>
		         /// Casts this transfer's response struct to the common response header type the
		         /// base Send expects.
		         /// </summary>
		         unsafe void Send(ProAsyncNetworkTriggerDataTransferResponse.__Internal* native)
		         {
		             base.Send((ProAsyncTriggerTransferResponse.__Internal*)native);
		         }

		         /// <summary>
		         /// Replies with only the given result code; the data, length and client-data
		         /// fields stay zero.
		         /// </summary>
		         unsafe public void SendFailure(ProResult result)
		         {
		             var native = new ProAsyncNetworkTriggerDataTransferResponse.__Internal
		             {
		                 header = { result = result }
		             };
		             Send(&native);
		         }

		         unsafe public void SendItem(NetworkTriggerDataItem dataItem, object clientObject)
		         {
		             var native = new ProAsyncNetworkTriggerDataTransferResponse.__Internal();
		             // A null item is answered with NotFound and no data.
		             if (dataItem == null)
		             {
		                 native.header.result = ProResult.NotFound;
		                 Send(&native);
		             }
		             else
		             {
		                 native.header.result = ProResult.Success;
		                 // A GCHandle keeps clientObject alive across the native boundary and is
		                 // not freed here; a null object sends 0.
		                 native.clientData = clientObject == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(clientObject));
		                 byte[] bytes = dataItem.ToByteArray();
		                 // Pinning keeps the serialized bytes at a fixed address, and Send runs
		                 // inside the block, so the data pointer is valid only until Send returns.
		                 fixed (byte* a = bytes)
		                 {
		                     native.data = (nint)a;
		                     native.dataLength = (uint)bytes.Length;
		                     Send(&native);
		                 }
		             }
		         }
	}
}
