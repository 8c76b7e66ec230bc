/*
 * Decodes WebP bytes into bitmaps with the WebP wrapper and hands each picture's pixels to a
 * caller's callback. The pixels stay valid only while that callback runs: WithPixels locks the
 * bitmap, and afterwards the bitmap is unlocked and disposed. Animations go through ForEachFrame,
 * which decodes every frame up front and disposes all of the frame bitmaps when it finishes, even
 * if a callback throws.
 */
using System.Drawing;
using System.Drawing.Imaging;
using WebPWrapper;

namespace Pro.Imaging;

/// <summary>
/// Decodes images (still or animated) with the WebP library and hands each picture's BGRA pixels
/// to the callback while they are locked.
/// </summary>
public sealed class ImageDecoder : IImageDecoder
{
    public void DecodeImage(byte[] data, Action<nint, int, int, PixelFormat> onImage)
    {
        using var webP = new WebP();
        using var bitmap = webP.Decode(data);
        WithPixels(bitmap, pixels => onImage(pixels, bitmap.Width, bitmap.Height, PixelFormat.BGRA));
    }

    public void DecodeAnimationFrame(byte[] data, int frameIndex, Action<nint, int, int, PixelFormat> onImage)
        => ForEachFrame(data, (frame, index) =>
        {
            // Every frame is still decoded and locked in turn. An index outside the frame range
            // never matches, so the callback is then never called.
            if (index == frameIndex)
                WithPixels(frame.Bitmap, pixels => onImage(pixels, frame.Bitmap.Width, frame.Bitmap.Height, PixelFormat.BGRA));
        });

    public void DecodeAnimation(byte[] data, Action<nint, int, int, PixelFormat, int> onFrame)
        => ForEachFrame(data, (frame, _) =>
            WithPixels(frame.Bitmap, pixels => onFrame(pixels, frame.Bitmap.Width, frame.Bitmap.Height, PixelFormat.BGRA, frame.Duration)));

    private static void ForEachFrame(byte[] data, Action<FrameData, int> use)
    {
        using var webP = new WebP();
        var frames = webP.AnimDecode(data);
        try
        {
            for (int i = 0; i < frames.Count; i++)
                use(frames[i], i);
        }
        finally
        {
            // This runs after the loop or after an exception, so no frame bitmap outlives the
            // call.
            frames.ForEach(frame => frame.Bitmap.Dispose());
        }
    }

    private static void WithPixels(Bitmap bitmap, Action<nint> use)
    {
        // Format32bppArgb stores each pixel's bytes in blue, green, red, alpha order in memory,
        // which is why callers are told BGRA.
        var locked = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly,
            System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        try
        {
            use(locked.Scan0);
        }
        finally
        {
            bitmap.UnlockBits(locked);
        }
    }
}
