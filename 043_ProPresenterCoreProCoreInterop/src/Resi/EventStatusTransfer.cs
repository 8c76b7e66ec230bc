/*
 * A Resi transfer subclass that, when built from a native transfer record, also converts its
 * event-status block into a managed EventStatus.
 */
using ProPresenterCore.ProCore.Interop.Resi.Types;

namespace ProPresenterCore.ProCore.Interop.Resi
{
    public class EventStatusTransfer : Transfer
    {
        public EventStatus Status { get; } 

        internal unsafe EventStatusTransfer(ProResiTransfer.__Internal* native)
            : base(ToSuccess(native->success), native->type)
        {
            Status = new EventStatus(native->eventStatus);
        }
    }
}
