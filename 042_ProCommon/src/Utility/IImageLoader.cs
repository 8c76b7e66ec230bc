using System.Windows.Media.Imaging;

namespace Pro.Common.Utility {
    // ImageHelper as a service.
    public interface IImageLoader {
        BitmapSource? LoadImage(string? path);

        BitmapSource? LoadImageFromURL(string url);

        BitmapSource ToBitmapSource(byte[] pixels, int width, int height);

        byte[] ToByteArray(BitmapSource image);
    }
}
