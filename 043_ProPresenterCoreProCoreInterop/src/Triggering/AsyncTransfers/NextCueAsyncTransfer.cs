/*
 * Handles a native request for the next cue: it holds the handle for that cue, and SendNextCue
 * replies either with NotFound or with the serialized cue, optional trigger options and a
 * client-data handle.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;
using System;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers
{
	public class NextCueAsyncTransfer : AsyncTriggerTransfer
	{
			public override ProTriggerTransferType TransferType => ProTriggerTransferType.NextCue;
		
		         public TriggerHandle NextCueHandle { get; }

		         unsafe public NextCueAsyncTransfer(ProAsyncNextCueTransferRequest.__Internal* native)
		             : base((ProAsyncTriggerTransferRequest.__Internal*)native)
		         {
		             // The handle identifies where the next cue should be triggered.
		             NextCueHandle = new TriggerHandle(native->nextHandle);
		         }
    	
		         unsafe public void SendNextCue(TriggerCue nextCue, TriggerOptions options, object clientObject)
		        {
		            var native = new ProAsyncNextCueTransferResponse.__Internal();
		            // A null cue is answered with NotFound and no data.
		            if (nextCue == null)
		            {
		                native.header.result = ProResult.NotFound;
		                Send((ProAsyncTriggerTransferResponse.__Internal*)&native);
		            }
		            else
		            {
		                byte[] nextCueBytes = nextCue.ToByteArray();
		                // Options are optional; null sends a zero pointer and size 0.
		                byte[] triggerOptionsBytes = options == null ? null : options.ToByteArray();
		                // fixed on an empty array yields a null pointer, so dummy supplies a valid
		                // address for empty options.
		                byte dummy = 0;
		                fixed (byte* a = nextCueBytes)
		                fixed (byte* b = triggerOptionsBytes)
		                {
		                    native.header.result = ProResult.Success;
		                    native.nextCueData = (nint)a;
		                    native.nextCueSize = (uint)nextCueBytes.Length;
		                    // Three cases: null options send 0, empty options send the address of
		                    // dummy with size 0, and other options send the pinned array.
		                    native.triggerOptionsData = triggerOptionsBytes == null ? 0 : (triggerOptionsBytes.Length == 0 ? (nint)(&dummy) : (nint)b);
		                    native.triggerOptionsSize = (uint)(triggerOptionsBytes == null ? 0 : triggerOptionsBytes.Length);
		                    // The GCHandle to clientObject is allocated but not freed here; a null
		                    // object sends 0.
		                    native.clientData = clientObject == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(clientObject));
		                
		                    // Send runs inside both fixed blocks, so the cue and options bytes
		                    // stay pinned while native code reads them.
		                    Send((ProAsyncTriggerTransferResponse.__Internal*)&native);
		                }
		            }
		        }
	}
}
