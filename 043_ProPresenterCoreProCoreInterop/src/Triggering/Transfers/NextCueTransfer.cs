/*
 * Carries a next-cue trigger. The constructor wraps the native next handle, and the app may set
 * NextCue, Options and ClientObject. Apply serializes the cue and the options into buffers from
 * ProCore.DataTransferAlloc and stores a GCHandle pointer for the client object.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class NextCueTransfer : TriggerTransfer
{
    unsafe ProNextCueTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.NextCue;

    public TriggerHandle NextCueHandle { get; }

    public TriggerCue? NextCue { get; set; }

    public TriggerOptions? Options { get; set; }

    public object? ClientObject { get; set; } = default!;

    public unsafe NextCueTransfer(ProNextCueTransfer.__Internal* native)
    {
        _native = native;
        NextCueHandle = new TriggerHandle(_native->nextHandle);
    }

    internal override unsafe void Apply()
    {
        // Without a cue nothing is written at all, so Options or ClientObject set on their own are
        // ignored and the native cue, options and client fields stay unchanged.
        if (NextCue == null)
        {
            return;
        }

        // The cue's encoded length sizes both the buffer and the write stream, so the serialized
        // cue fills the buffer exactly.
        var size = (uint)NextCue.CalculateSize();
        _native->nextCueData = ProCore.DataTransferAlloc(size);
        _native->nextCueSize = size;
        var _ = NextCue.ToByteArray();
        var stream = new UnmanagedMemoryStream((byte*)_native->nextCueData, size, size, FileAccess.Write);
        NextCue.WriteTo(stream);

        // Options are optional, and when they are null the options data and size fields are not
        // touched.
        if (Options != null)
        {
            var optionsSize = (uint)Options.CalculateSize();
            _native->triggerOptionsData = ProCore.DataTransferAlloc(optionsSize);
            _native->triggerOptionsSize = optionsSize;
            var __ = Options.ToByteArray();
            var optionsStream = new UnmanagedMemoryStream(
                (byte*)_native->triggerOptionsData,
                optionsSize,
                optionsSize,
                FileAccess.Write
            );
            Options.WriteTo(optionsStream);
        }

        _native->clientData = ClientObject != null
            ? GCHandle.ToIntPtr(GCHandle.Alloc(ClientObject))
            : IntPtr.Zero;
    }
}
