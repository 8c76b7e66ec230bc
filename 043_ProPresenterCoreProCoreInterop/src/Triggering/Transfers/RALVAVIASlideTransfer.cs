/*
 * Handles the RALVAVIA variant of a slide request in the same way as the alternate-slide transfer.
 * The constructor reads the screen size and original slide address from the native struct. Apply
 * serializes RALVAVIASlide with protobuf into memory from ProCore.DataTransferAlloc and stores the
 * pointer and byte count for native code to read.
 */
using Google.Protobuf;

using Pro.SerializationInterop.RVProtoData;

using Pro.Common.Mathematics;

using ProPresenterCore.ProCore.Interop.Triggering.Types;
using static ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers
{
    public unsafe class RALVAVIASlideTransfer : TriggerTransfer
    {
        public override ProTriggerTransferType TransferType => ProTriggerTransferType.RALVAVIASlide;
        public Vector2<double> ScreenSize { get; }
        public ResourceAddress OriginalSlide { get; }
        public Slide RALVAVIASlide { get; set; }

        private __Internal* _native;
        public RALVAVIASlideTransfer(__Internal* native)
        {
            _native = native;
            ScreenSize = new Vector2<double>(native->screenWidth, native->screenHeight);
            OriginalSlide = new ResourceAddress(native->originalSlide);
        }

        internal override void Apply()
        {
            if (RALVAVIASlide is not null)
            {
                // If RALVAVIASlide is null, the native data and size are left untouched.
                int length = RALVAVIASlide.CalculateSize();
                // The size is computed first so that the allocation, the recorded size and the
                // stream capacity all match. For example, a slide that serializes to 120 bytes
                // gets a 120-byte buffer, and WriteTo fills it completely.
                _native->ralvaviaSlideData = ProCore.DataTransferAlloc((uint)length);
                _native->ralvaviaSlideDataSize = (uint)length;
                var stream = new System.IO.UnmanagedMemoryStream((byte*)_native->ralvaviaSlideData, length, length, System.IO.FileAccess.Write);
                RALVAVIASlide.WriteTo(stream);
            }
        }
    }
}
