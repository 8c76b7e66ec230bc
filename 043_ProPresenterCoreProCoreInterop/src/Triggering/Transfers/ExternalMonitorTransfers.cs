namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

/// <summary>
/// The engine's notice that an external monitor starts showing a slide element; it asks for no
/// answer.
/// </summary>
public class StartExternalMonitorTransfer : TriggerTransfer
{
    public override ProTriggerTransferType TransferType => ProTriggerTransferType.StartExternalMonitor;

    public unsafe StartExternalMonitorTransfer(ProStartMonitoringTransfer.__Internal* native)
    {
    }

    internal override void Apply()
    {
    }
}

/// <summary>
/// The engine's notice that an external monitor stops showing a slide element; it asks for no
/// answer.
/// </summary>
public class StopExternalMonitorTransfer : TriggerTransfer
{
    public override ProTriggerTransferType TransferType => ProTriggerTransferType.StopExternalMonitor;

    public unsafe StopExternalMonitorTransfer(ProStopMonitoringTransfer.__Internal* native)
    {
    }

    internal override void Apply()
    {
    }
}
