/*
 * Hands a native image request to managed code, which sets Image. Apply encodes the bitmap into
 * the native image and size fields through ImageHelper.Encode, and leaves them unchanged when
 * Image or its BitmapSource is null. Disposal also disposes Image when disposeObjects is true.
 */
using Pro.Common.Components;

using static ProPresenterCore.ProCore.Interop.ProImageRequestTransfer;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers
{
    public unsafe class ImageRequestTransfer : DisposableBase
    {
        public ProImageRequestTransferType ImageType { get; }
        public IBitmapHandle Image { get; set; }

        private readonly __Internal* _native;
        public ImageRequestTransfer(__Internal* native)
        {
            _native = native;
            ImageType = _native->type;
        }

        internal void Apply()
        {
            if (Image is not null)
            {
                if (Image.BitmapSource is not null)
                {
                    ImageHelper.Encode(Image.BitmapSource, ref _native->image, ref _native->imageSize);
                }
            }
        }

        protected override void OnDispose(bool disposeObjects)
        {
            if (disposeObjects)
            {
                Image?.Dispose();
            }
        }
    }
}
