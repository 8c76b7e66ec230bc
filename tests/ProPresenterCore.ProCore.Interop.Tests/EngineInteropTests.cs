/*
 * Tests the boundary between managed code and the native engine from both sides. The first test
 * creates a native instance with an operation-state callback, triggers a preroll cue, and expects
 * exactly one callback. That callback must carry the trigger handle, the client object passed in
 * through a GCHandle, and an empty cue Guid. The second test builds a next-cue transfer request by
 * hand and turns it into a NextCueAsyncTransfer. It then checks that answering without a cue
 * reports NotFound through the request's callback.
 */
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Tests;

public unsafe class EngineInteropTests
{
    /// <summary>
    /// Wraps a raw native instance pointer in the abstract base so its trigger methods can be
    /// called.
    /// </summary>
    private sealed class Engine(IntPtr native) : ProCoreInstanceBase((void*)native);

    [Fact]
    public void Released_trigger_is_read_back_as_its_address_with_the_client_object_it_was_given()
    {
        var addresses = new List<TriggerAddress>();
        ProOperationStateChangedCallback operationState = (address, _, _) => addresses.Add(new TriggerAddress(address));
        // Zeroed over its native layout before a field is set, as the program makes it.
        using var createInfo = new ProCoreInstanceCreateInfo();
        NativeMemory.Clear((void*)createInfo.__Instance, (nuint)Marshal.SizeOf<ProCoreInstanceCreateInfo.__Internal>());
        createInfo.OperationStateCallback = operationState;
        Assert.Equal(ProResult.Success, new ProCoreNativeLifetime().CreateInstance(createInfo, IntPtr.Zero, out var instance));
        var engine = new Engine(instance);
        var handle = engine.AcquireTriggerHandle();
        var clientObject = new object();
        // The handle carries the object across as an IntPtr and is freed only after the
        // assertions.
        var clientData = GCHandle.Alloc(clientObject);

        byte[] cue = new Cue { Name = "Welcome" }.ToByteArray();
        // The cue bytes stay pinned only during this call.
        fixed (byte* cueData = cue)
            engine.TriggerPrerollCue(handle, (IntPtr)cueData, cue.Length, IntPtr.Zero, 0, GCHandle.ToIntPtr(clientData));

        var released = Assert.Single(addresses);
        Assert.Equal(handle, released.Handle.RawValue);
        Assert.Same(clientObject, released.ClientObject);
        Assert.Equal(Guid.Empty, released.Cue);
        clientData.Free();
        GC.KeepAlive(operationState);
        new ProCoreNativeLifetime().DestroyInstance(instance);
    }

    [Fact]
    public void Next_cue_request_without_a_cue_is_answered_not_found()
    {
        ProResult? answer = null;
        ProAsyncTriggerTransferRequestCallback respond = (response, _) => answer = ((ProAsyncTriggerTransferResponse.__Internal*)response)->result;
        var request = new ProAsyncNextCueTransferRequest.__Internal();
        request.header.type = ProTriggerTransferType.NextCue;
        request.header.callback = Marshal.GetFunctionPointerForDelegate(respond);
        request.nextHandle = 7;

        // The request lives on the stack, so the transfer must be read before this method returns.
        var transfer = (NextCueAsyncTransfer)AsyncTriggerTransfer.FromNative((ProAsyncTriggerTransferRequest.__Internal*)&request);
        transfer.SendNextCue(null!, null!, null!);

        Assert.Equal(7UL, transfer.NextCueHandle.RawValue);
        Assert.Equal(ProResult.NotFound, answer);
        // Keeps the delegate from being collected while native code holds its function pointer.
        GC.KeepAlive(respond);
    }
}
