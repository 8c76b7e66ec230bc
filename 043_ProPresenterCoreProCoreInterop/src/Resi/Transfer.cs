/*
 * Base type for Resi transfers read from native records: FromNative picks the subclass by transfer
 * type, and any other type becomes a plain Transfer that carries only its type and success flag.
 */
using System;
using ProPresenterCore.ProCore.Interop.Resi;
using ProPresenterCore.ProCore.Interop.Resi.Types;

namespace ProPresenterCore.ProCore.Interop.Resi
{
    public class Transfer
    {
        public ProResiTransferType Type { get; }

        // True for success.
        public bool Success { get; }


        public Transfer(bool success, ProResiTransferType type)
        {
            Type = type;
            Success = success;
        }

        /// <summary>
        /// Types other than about-info and event-status still yield a Transfer, never null.
        /// </summary>
        internal static unsafe Transfer FromNative(ProResiTransfer.__Internal* native)
        {
            switch (native->type)
            {
                case ProResiTransferType.kProResiTransferAboutInfo:
                    return new AboutTelreZofer(native);
                case ProResiTransferType.kProResiTransferEventStatus:
                    return new EventStatusTransfer(native);
            }
            return new Transfer(ToSuccess(native->success), native->type);
        }

        /// <summary>
        /// The native flag is unsigned, so 0 maps to false and any other value, such as 1 or 2,
        /// maps to true.
        /// </summary>
        protected static bool ToSuccess(uint success)
        {
            return success != 0;
        }

      }
}
