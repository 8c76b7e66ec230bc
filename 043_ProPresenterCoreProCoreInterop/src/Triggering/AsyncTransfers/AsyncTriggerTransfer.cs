/*
 * Base for requests that native code sends asynchronously and expects answered later: the
 * constructor captures the native reply function pointer and its user data, subclasses fill a
 * response struct and pass it to Send, and FromNative chooses the subclass from the request's
 * transfer type.
 */
using ProPresenterCore.ProCore.Interop.Utility;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers
{
	public abstract class AsyncTriggerTransfer
	{
			public abstract ProTriggerTransferType TransferType { get; }
		
		         ProAsyncTriggerTransferRequestCallback Callback { get; }
		         nint UserData { get; }
					
		         protected unsafe AsyncTriggerTransfer(ProAsyncTriggerTransferRequest.__Internal* native)
		         {
		             // The function pointer becomes a managed delegate once, so every Send on this
		             // transfer reuses the same callback.
		             Callback = Marshal.GetDelegateForFunctionPointer<ProAsyncTriggerTransferRequestCallback>(native->callback);
		             UserData = native->callbackUserData;
		         }
		         protected unsafe void Send(ProAsyncTriggerTransferResponse.__Internal* native)
		         { 
		             // Subclasses pass addresses of stack structs, so the response pointer is
		             // valid only while this call runs.
		             Callback?.Invoke((nint)native, UserData);
		         }
		
		         /// <summary>
		         /// The request pointer is cast to each subclass's larger request struct.
		         /// </summary>
		         unsafe public static AsyncTriggerTransfer FromNative(ProAsyncTriggerTransferRequest.__Internal* native)
		         {
		             switch(native->type)
		             {
		                 case ProTriggerTransferType.NextCue:
		                     return new NextCueAsyncTransfer((ProAsyncNextCueTransferRequest.__Internal*)native);
		                 case ProTriggerTransferType.GetNewContext: 
		                     return new GetNewContextAsyncTransfer((ProAsyncGetNewContextTransferRequest.__Internal*)native);
		                 case ProTriggerTransferType.GetNetworkTriggerData: 
		                     return new NetworkTriggerDataTransfer((ProAsyncNetworkTriggerDataTransferRequest.__Internal*)native);
		             }
		             // Any other transfer type yields null, so callers must check the result.
		             return null;
		         }
	}
}
