using ProPresenterCore.ProCore.Interop.Resi.Types;

namespace ProPresenterCore.ProCore.Interop.Resi
{
    /// <summary>
    /// Result Transfer.FromNative creates for kProResiTransferEventStatus.
    /// </summary>
    public class EventStatusTransfer : Transfer
    {
        public EventStatus Status { get; } 
    }
}
