/*
 * Serialises a WPF bitmap as JPEG and returns it as a Base64 string. A null source yields an empty
 * string.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Remote.Apps;

public class ImageEncoder : IImageEncoder
{
    public string Encode(BitmapSource source)
    {
        if (source is null)
            return string.Empty;

        using var imageStream = new MemoryStream();

        JpegBitmapEncoder encoder = new ();
        encoder.Frames.Add(BitmapFrame.Create(source));
        // The stream is read only after Save has written the whole encoded frame.
        encoder.Save(imageStream);

        return Convert.ToBase64String(imageStream.ToArray());
    }
}
