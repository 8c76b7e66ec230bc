/*
 * Base class for trigger transfers. FromNative reads the common type field and casts the same
 * native pointer to the matching specific layout. Each subclass reads its inputs in its
 * constructor, and Apply writes the app's results back into that native memory. The transfers are
 * disposable through DisposableBase.
 */
using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public abstract class TriggerTransfer : DisposableBase
{
    public abstract ProTriggerTransferType TransferType { get; }

    internal static unsafe TriggerTransfer? FromNative(ProTriggerTransfer.__Internal* native)
    {
        // Each case reinterprets the same pointer instead of copying the struct, so the wrapper
        // reads and writes the native struct itself. Any type not listed gives null.
        return native->type switch
        {
            ProTriggerTransferType.SlideElement => new SlideElementTransfer((ProSlideElementTransfer.__Internal*)native),
            ProTriggerTransferType.MessageSlide => new MessageSlideTransfer((ProMessageSlideTransfer.__Internal*)native),
            ProTriggerTransferType.NextCue => new NextCueTransfer((ProNextCueTransfer.__Internal*)native),
            ProTriggerTransferType.RemoteStageSlideData => new RemoteStageSlideDataTransfer((ProRemoteStageSlideDataTransfer.__Internal*)native),
            ProTriggerTransferType.AltSlide => new AltSlideTransfer((ProAltSlideTransfer.__Internal*)native),
            ProTriggerTransferType.Timer => new TimerTransfer((ProTimerTransfer.__Internal*)native),
            ProTriggerTransferType.RALVAVIASlide => new RALVAVIASlideTransfer((ProRALVAVIASlideTransfer.__Internal*)native),
            ProTriggerTransferType.PlaylistCue => new PlaylistCueTransfer((ProPlaylistCueTransfer.__Internal*)native),
            ProTriggerTransferType.NewAction => new NewActionTransfer((ProNewActionTransfer.__Internal*)native),
            ProTriggerTransferType.StartExternalMonitor => new StartExternalMonitorTransfer((ProStartMonitoringTransfer.__Internal*)native),
            ProTriggerTransferType.StopExternalMonitor => new StopExternalMonitorTransfer((ProStopMonitoringTransfer.__Internal*)native),
            ProTriggerTransferType.GetNewContext => new GetNewContextTransfer((ProGetNewContextTransfer.__Internal*)native),
            _ => null
        };
    }

    /// <summary>
    /// Each subclass writes its filled-in properties into the native struct here, and some
    /// subclasses write nothing.
    /// </summary>
    internal abstract void Apply();
}
