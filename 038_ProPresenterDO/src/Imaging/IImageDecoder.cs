namespace Pro.Imaging;

/// <summary>
/// Decodes encoded images (still or animated) and hands each decoded picture's pixels, size and
/// format to a callback while the pixel buffer is valid.
/// </summary>
public interface IImageDecoder
{
    void DecodeImage(byte[] data, Action<nint, int, int, PixelFormat> onImage);

    void DecodeAnimationFrame(byte[] data, int frameIndex, Action<nint, int, int, PixelFormat> onImage);

    /// <summary>The last argument of the callback is the frame's duration in milliseconds.</summary>
    void DecodeAnimation(byte[] data, Action<nint, int, int, PixelFormat, int> onFrame);
}
