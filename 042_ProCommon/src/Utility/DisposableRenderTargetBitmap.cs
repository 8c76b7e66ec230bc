/*
 * Wraps a RenderTargetBitmap and tells the GC about its pixel memory. The estimate is added when
 * the object is built and removed on the first Dispose. After Dispose, every member that reaches
 * Bitmap throws.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Pro.Common.Utility {
    // A RenderTargetBitmap whose unmanaged pixel memory is reported to the GC while held and
    // released on Dispose, so many large renders do not outrun collection.
    public sealed class DisposableRenderTargetBitmap : IDisposable {
        private readonly long _bytes;
        private RenderTargetBitmap? _bitmap;

        public DisposableRenderTargetBitmap(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat) {
            _bitmap = new RenderTargetBitmap(pixelWidth, pixelHeight, dpiX, dpiY, pixelFormat);
            // Width × height × bytes per pixel, rounded up. 1920×1080 at 32 bits is 8,294,400. The
            // long cast keeps large sizes from overflowing int.
            _bytes = (long)pixelWidth * pixelHeight * ((pixelFormat.BitsPerPixel + 7) / 8);
            // GC.AddMemoryPressure rejects values that are not positive, so a zero-sized bitmap
            // adds nothing.
            if (_bytes > 0)
                GC.AddMemoryPressure(_bytes);
        }

        public RenderTargetBitmap Bitmap => _bitmap ?? throw new ObjectDisposedException(nameof(DisposableRenderTargetBitmap));

        public double Width => Bitmap.Width;
        public double Height => Bitmap.Height;

        public void Render(Visual visual) => Bitmap.Render(visual);

        public void Freeze() => Bitmap.Freeze();

        public static implicit operator BitmapSource(DisposableRenderTargetBitmap bitmap) => bitmap.Bitmap;

        public void Dispose() {
            // A second Dispose returns here, so the pressure is removed exactly once.
            if (_bitmap == null)
                return;
            _bitmap = null;
            if (_bytes > 0)
                GC.RemoveMemoryPressure(_bytes);
        }
    }
}
