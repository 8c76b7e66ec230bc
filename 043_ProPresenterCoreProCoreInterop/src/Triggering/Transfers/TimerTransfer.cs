/*
 * Carries a timer trigger. The constructor reads the timer id, name, action and increment from the
 * native struct and parses an optional configuration. Apply serializes an app-supplied Timer into
 * a buffer from ProCore.DataTransferAlloc and stores that buffer's pointer and size in the struct.
 */
using System;
using System.IO;
using Google.Protobuf;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Utility;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class TimerTransfer : TriggerTransfer
{
    unsafe ProTimerTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.Timer;

    public Guid TimerID { get; }

    public string TimerName { get; }

    public TimeSlice TimerIncrementTime { get; }

    public ProTimerActionType TimerActionType { get; }

    public Timer? Timer { get; set; } = default!;

    public Timer.Types.Configuration TimerConfiguration { get; } = new Timer.Types.Configuration();

    internal unsafe TimerTransfer(ProTimerTransfer.__Internal* native)
    {
        _native = native;

        // timerID points at 16 bytes that are read directly as a Guid.
        TimerID = *((Guid*)native->timerID);
        TimerName = StringMarshalling.StringFromCString(native->timerName);
        TimerActionType = native->timerAction;
        // The native increment is a number of seconds, so 30 gives a 30-second TimeSlice.
        TimerIncrementTime = TimeSlice.FromSeconds(native->timerIncrementAmount);

        // With a zero configuration pointer, TimerConfiguration stays the empty instance created
        // at its declaration.
        if (native->timerConfiguration != IntPtr.Zero)
        {
            var stream = new UnmanagedMemoryStream((byte*)native->timerConfiguration, native->timerConfigurationSize);
            TimerConfiguration.MergeFrom(stream);
        }
    }

    internal override unsafe void Apply()
    {
        if (Timer != null)
        {
            var size = Timer.CalculateSize();
            _native->timerData = ProCore.DataTransferAlloc((uint)size);
            _native->timerSize = (uint)size;

            var stream = new UnmanagedMemoryStream((byte*)_native->timerData, size, size, FileAccess.Write);
            Timer.WriteTo(stream);
        }
    }
}
