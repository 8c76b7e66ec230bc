/*
 * Parses a new-action trigger's native bytes into an Action at construction. Apply writes nothing
 * back, so the native struct is left as it was received.
 */
using System.IO;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using System;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class NewActionTransfer : TriggerTransfer
{
    readonly unsafe ProNewActionTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.NewAction;

    public Action Action { get; }

    public unsafe NewActionTransfer(ProNewActionTransfer.__Internal* native)
    {
        _native = native;

        Action = new Action();
        // The using declaration disposes the stream when the constructor ends, after MergeFrom has
        // read newActionDataSize bytes.
        using var stream = new UnmanagedMemoryStream((byte*)native->newActionData, native->newActionDataSize);
        Action.MergeFrom(stream);
    }

    internal override void Apply()
    {

    }
}
