/*
 * Wraps a native Resi transfer as a managed object. FromNative reads the type field and builds an
 * AboutTelreZofer for about info or an EventStatusTransfer for event status. Any other type
 * becomes a plain Transfer that carries only the type and the success flag.
 */
using ProPresenterCore.ProCore.Interop.Resi.Types;

namespace ProPresenterCore.ProCore.Interop.Resi;

public class AboutTelreZofer : Transfer
{
    public AboutInfo AboutInfo { get; }
}

public class EventStatusTransfer : Transfer
{
    public EventStatus Status { get; }
}

public class Transfer
{
    public ProResiTransferType Type { get; }

    public bool Success { get; }

    public Transfer(bool success, ProResiTransferType type)
    {
        Type = type;
        Success = success;
    }

    internal static unsafe Transfer FromNative(ProResiTransfer.__Internal* native)
    {
        switch (native->type)
        {
            case ProResiTransferType.kProResiTransferAboutInfo:
                return new AboutTelreZofer(native);
            case ProResiTransferType.kProResiTransferEventStatus:
                return new EventStatusTransfer(native);
            default:
                return new Transfer(ToSuccess(native->success), native->type);
        }
    }

    /// <summary>
    /// The native success value is an unsigned flag, and any nonzero value counts as success: 0
    /// gives false, while 1 or 2 give true.
    /// </summary>
    protected static bool ToSuccess(uint success)
    {
        return success != 0;
    }
}
