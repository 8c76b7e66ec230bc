/*
 * Reads the pictures embedded in an audio file's tags through TagLib and decodes the first one
 * into a WPF bitmap. It returns null when the file has no pictures or when reading or decoding
 * throws.
 */
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using TagLib;

namespace ProPresenter.BO.Common
{
    public static class MP3TagReader
    {
        public static BitmapSource GetThumbnail(string filePath)
        {
            try
            {
                var file = TagLib.File.Create(filePath);
                var pictures = file.Tag.Pictures;

                if (pictures.Count() > 0)
                {
                    var img = new BitmapImage();

                    using (var ms = new MemoryStream(pictures[0].Data.ToArray()))
                    {
                        img.BeginInit();
                        // OnLoad makes EndInit read the whole stream right away, so the image
                        // stays usable after the using block disposes the stream.
                        img.CacheOption = BitmapCacheOption.OnLoad;
                        img.StreamSource = ms;
                        img.EndInit();
                    }

                    return img;
                }
            }
            catch
            {
                return null;
            }

            return null;
        }
    }
}
