using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility.AutoMarshalled;
using ProPresenterCore.ProCore.Interop.Utility;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers
{
	/// <summary>
	/// Answers the engine's request for a new trigger context by handing over a client object.
	/// </summary>
	public class GetNewContextAsyncTransfer : AsyncTriggerTransfer, INewContextRequest
	{
			public override ProTriggerTransferType TransferType => ProTriggerTransferType.GetNewContext;
		
		         public TriggerHandle Handle { get; }
		         public Action Action { get; }
		    	
		         public TriggerSource TriggerSource { get; }
		         public Pro.Common.Time.TimeSlice TriggerTime { get; }

		         unsafe public void SendContext(object clientObject)
		         {
		             // A null clientObject is answered with ProErrorInvalidArgument and a zero
		             // context. Otherwise the context is a GCHandle that keeps the object alive
		             // until the handle is freed.
		             var native = new ProAsyncGetNewContextTransferResponse.__Internal()
		             {
		                 header = { result = clientObject == null ? ProResult.ProErrorInvalidArgument : ProResult.Success },
		                 clientContext = clientObject == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
		             };
		             // The response is a stack local, so the engine can read it only while Send
		             // runs.
		             Send((ProAsyncTriggerTransferResponse.__Internal*)&native);
		         }
	}
}
