/*
 * Serializes the next cue and its optional trigger options as protobuf into buffers from
 * ProCore.DataTransferAlloc, and records each buffer's pointer and byte size in the native
 * next-cue struct. The constructor reads the next trigger handle from that struct. Apply then
 * writes the data back, plus a GCHandle-based pointer to ClientObject or zero.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop
{
	public class NextCueTransfer : TriggerTransfer
	{
		private unsafe ProNextCueTransfer.__Internal* _native;

		public override ProTriggerTransferType TransferType => ProTriggerTransferType.NextCue;

		public TriggerHandle NextCueHandle { get; }

		public Cue NextCue { get; set; }

		public TriggerOptions Options { get; set; }

		public object ClientObject { get; set; }

		public unsafe NextCueTransfer(ProNextCueTransfer.__Internal* native)
		{
			_native = native;
			// The handle is copied once here, so later changes to nextHandle in native memory are
			// not seen.
			NextCueHandle = new TriggerHandle((*_native).nextHandle);
		}

		internal override unsafe void Apply()
		{
			// With no cue, Apply writes nothing at all, not even options or client data.
			if (NextCue == null)
			{
				return;
			}
			// Buffer capacity and stream length both equal the serialized size, so WriteTo fills
			// the buffer exactly.
			uint num = (uint)NextCue.CalculateSize();
			(*_native).nextCueData = ProCore.DataTransferAlloc(num);
			(*_native).nextCueSize = num;
			NextCue.ToByteArray();
			NextCue.WriteTo(new UnmanagedMemoryStream((byte*)(*_native).nextCueData, num, num, FileAccess.Write));
			if (Options != null)
			{
				uint num2 = (uint)Options.CalculateSize();
				(*_native).triggerOptionsData = ProCore.DataTransferAlloc(num2);
				(*_native).triggerOptionsSize = num2;
				Options.ToByteArray();
				Options.WriteTo(new UnmanagedMemoryStream((byte*)(*_native).triggerOptionsData, num2, num2, FileAccess.Write));
			}
			(*_native).clientData = ((ClientObject != null) ? GCHandle.ToIntPtr(GCHandle.Alloc(ClientObject)) : IntPtr.Zero);
		}
	}
}
