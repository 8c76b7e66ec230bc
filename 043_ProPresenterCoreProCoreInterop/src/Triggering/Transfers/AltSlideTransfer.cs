/*
 * Carries an alternate-slide request between native ProCore and managed code. The constructor
 * copies the look and screen IDs, the screen size and the original slide address out of the native
 * struct, and a handler may then set AltSlide. Apply writes that slide back as protobuf bytes into
 * a buffer from ProCore.DataTransferAlloc and records its size. When AltSlide is null, the native
 * fields are left as they were.
 */
using System;

using Google.Protobuf;

using Pro.Common.Mathematics;

using Pro.SerializationInterop.RVProtoData;

using ProPresenterCore.ProCore.Interop.Triggering.Types;
using static ProPresenterCore.ProCore.Interop.ProAltSlideTransfer;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers
{
    public unsafe class AltSlideTransfer : TriggerTransfer
    {
        public override ProTriggerTransferType TransferType => ProTriggerTransferType.AltSlide;

        public Guid LookID { get; }
        public Guid ScreenID { get; }
        public Vector2<double> ScreenSize { get; }
        public ResourceAddress OriginalSlide { get; }
        public Slide AltSlide { get; set; }

        private __Internal* _native;
        public AltSlideTransfer(__Internal* native)
        {
            _native = native;
            // The native ID fields are read in place as Guid, so they must hold 16 bytes in Guid's
            // memory layout.
            LookID = *(Guid*)native->lookID;
            ScreenID = *(Guid*)native->screenID;
            ScreenSize = new Vector2<double>(native->screenWidth, native->screenHeight);
            OriginalSlide = new ResourceAddress(native->originalSlide);
        }

        internal override void Apply()
        {
            if (AltSlide is not null)
            {
                int length = AltSlide.CalculateSize();
                _native->altSlideData = ProCore.DataTransferAlloc((uint)length);
                _native->altSlideDataSize = (uint)length;
                // Capacity and length both equal the computed size, so WriteTo fills exactly the
                // allocated bytes.
                var stream = new System.IO.UnmanagedMemoryStream((byte*)_native->altSlideData, length, length, System.IO.FileAccess.Write);
                AltSlide.WriteTo(stream);
            }
        }
    }
}
