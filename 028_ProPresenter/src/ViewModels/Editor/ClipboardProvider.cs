/*
 * Gives the editor clipboard access: typed data is read and written through ClipboardManager,
 * while image checks and reads go straight to the system clipboard. Lock failures are logged and
 * turned into false or null instead of being thrown. A clipboard image is handed on as the path of
 * a JPEG written to the import temp directory.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.Editor
{
    public class ClipboardProvider : IClipboardProvider
    {
        /// <summary>
        /// The readers ask ClipboardManager for T[], so a hit returns the whole array as the
        /// sequence.
        /// </summary>
        public bool ContainsData<T>() => ClipboardManager.ContainsData<T[]>();
        public IEnumerable<T> GetData<T>() => ClipboardManager.GetData<T[]>();
        public void SetData<T>(T data) => ClipboardManager.SetData(data);

        public bool ContainsImage()
        {
            try
            {
                return Clipboard.ContainsImage();
            }
            catch (COMException ex)
            {
                Log.Error("System clipboard locked; unable to check for image data: {0}\n{1}", ex.Message, ex.StackTrace);
            }
            catch (ExternalException ex)
            {
                Log.Error("System clipboard locked; unable to check for image data: {0}\n{1}", ex.Message, ex.StackTrace);
            }

            return false;
        }

        public string GetImage()
        {
            BitmapSource source;
            string path;

            try
            {
                source = Clipboard.GetImage();
            }
            catch (COMException ex)
            {
                Log.Error("System clipboard locked; unable to retrieve image data: {0}\n{1}", ex.Message, ex.StackTrace);
                return null;
            }
            catch (ExternalException ex)
            {
                Log.Error("System clipboard locked; unable to retrieve image data: {0}\n{1}", ex.Message, ex.StackTrace);
                return null;
            }

            // Clipboard.GetImage returns null when the clipboard holds no image.
            if (source is null) return null;

            // A new GUID name on each call keeps earlier images from being overwritten; these
            // files are not removed here.
            path = Path.Combine(ImportHelper.GetTempDirectory(), $"{System.Guid.NewGuid()}.jpg");

            try
            {
                using var fileStream = new FileStream(path, FileMode.Create);
                var encoder = new JpegBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(fileStream);

                return path;
            }
            catch (System.Exception e)
            {
                Log.Error("Failed to encode or save clipboard image to temporary path: {0}\n{1}", e.Message, e.StackTrace);
                Log.Error(e);
            }

            return null;
        }
    }
}
