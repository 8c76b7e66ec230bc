using System;
using System.Windows.Media.Imaging;

namespace Pro.Common.Utility {
    public sealed class ImageLoader : IImageLoader {
        public BitmapSource? LoadImage(string? path) => ImageHelper.LoadImage(path);

        // A file path or file URL loads from disk; anything else is read as a web address.
        public BitmapSource? LoadImageFromURL(string url) {
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) && !uri.IsFile) {
                BitmapSource? image = null;
                ImageHelper.LoadImageFromURLAsync(url, b => image = b).GetAwaiter().GetResult();
                return image;
            }

            return ImageHelper.LoadImage(uri?.IsFile == true ? uri.LocalPath : url);
        }

        public BitmapSource ToBitmapSource(byte[] pixels, int width, int height) => ImageHelper.ToBitmapSource(pixels, width, height);

        public byte[] ToByteArray(BitmapSource image) => ImageHelper.ToByteArray(image);
    }
}
