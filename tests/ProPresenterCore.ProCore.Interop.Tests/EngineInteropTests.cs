using System.Runtime.InteropServices;
using System.Text;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenterCore.ProCore.Interop.Tests;

public unsafe class EngineInteropTests
{
    // Reads what the engine stand-in kept for its latest call of the given name.
    [DllImport("ProCore.dll", EntryPoint = "standinLastCallData")]
    private static extern int LastCallData(IntPtr instance, byte[] name, byte[] buffer, int capacity);

    private sealed class Engine(IntPtr native) : ProCoreInstanceBase((void*)native);

    [Fact]
    public void Created_engine_receives_a_triggered_cue_and_reports_it_through_its_callbacks()
    {
        var states = new List<(ulong Handle, ProOperationState State)>();
        ProOperationStateChangedCallback operationState = (address, state, _) => states.Add((*(ulong*)(address + 32), state));
        using var createInfo = new ProCoreInstanceCreateInfo { OperationStateCallback = operationState };

        var result = new ProCoreNativeLifetime().CreateInstance(createInfo, IntPtr.Zero, out var instance);

        Assert.Equal(ProResult.Success, result);
        var engine = new Engine(instance);
        var handle = engine.AcquireTriggerHandle();
        byte[] cue = new Cue { Name = "Welcome" }.ToByteArray();
        fixed (byte* cueData = cue)
            Assert.Equal(ProResult.Success, engine.TriggerPrerollCue(handle, (IntPtr)cueData, cue.Length, IntPtr.Zero, 0, IntPtr.Zero));

        var received = new byte[256];
        var length = LastCallData(instance, Encoding.UTF8.GetBytes("proTriggerPrerollCue\0"), received, received.Length);
        Assert.Equal(cue, received[..length]);
        Assert.Equal([(handle, ProOperationState.Released)], states);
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

        var transfer = (NextCueAsyncTransfer)AsyncTriggerTransfer.FromNative((ProAsyncTriggerTransferRequest.__Internal*)&request);
        transfer.SendNextCue(null!, null!, null!);

        Assert.Equal(7UL, transfer.NextCueHandle.RawValue);
        Assert.Equal(ProResult.NotFound, answer);
        GC.KeepAlive(respond);
    }
}
