/*
 * Answers a native request for a client context for a trigger: the constructor decodes the
 * request's protobuf Action and TriggerSource and converts its activate time, and SendContext
 * replies with a result code and a context value built from a managed object.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;
using System.Runtime.InteropServices;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers
{
	public class GetNewContextAsyncTransfer : AsyncTriggerTransfer, INewContextRequest
	{
			public override ProTriggerTransferType TransferType => ProTriggerTransferType.GetNewContext;
		
		         public TriggerHandle Handle { get; }
		         public Action Action { get; }
		    	
		         public TriggerSource TriggerSource { get; }
		         public Pro.Common.Time.TimeSlice TriggerTime { get; }

		         unsafe public GetNewContextAsyncTransfer(ProAsyncGetNewContextTransferRequest.__Internal* native)
		             : base((ProAsyncTriggerTransferRequest.__Internal*)native)
		         {
		             // The native handle value is wrapped in a managed TriggerHandle.
		             Handle = new TriggerHandle(native->triggerHandle);
		             Action = new Action();
		             TriggerSource = new TriggerSource();
		             // Zero pointers leave the action and source empty; the sizes bound the reads.
		             if (native->action != IntPtr.Zero)
		                 Action.MergeFrom(new System.IO.UnmanagedMemoryStream((byte*)native->action, native->actionSize));
		             if (native->triggerSourceData != IntPtr.Zero)
		                 TriggerSource.MergeFrom(new System.IO.UnmanagedMemoryStream((byte*)native->triggerSourceData, native->triggerSourceSize));
		             // activateTime is read as seconds, so a value of 2 becomes a two-second
		             // TimeSlice.
		             TriggerTime = Pro.Common.Time.TimeSlice.FromSeconds(native->activateTime);
		         }

		         /// <summary>
		         /// The GCHandle allocated for the context is not freed anywhere in this class, so
		         /// the client object stays alive after this method returns.
		         /// </summary>
		         unsafe public void SendContext(object clientObject)
		         {
		             // A null clientObject is answered with InvalidArgument and a zero
		             // context. Otherwise the context is a GCHandle that keeps the object alive
		             // until the handle is freed.
		             var native = new ProAsyncGetNewContextTransferResponse.__Internal()
		             {
		                 header = { result = clientObject == null ? ProResult.InvalidArgument : ProResult.Success },
		                 clientContext = clientObject == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
		             };
		             // The response lives on the stack, so its address is valid only for the
		             // duration of Send.
		             Send((ProAsyncTriggerTransferResponse.__Internal*)&native);
		         }
	}
}
