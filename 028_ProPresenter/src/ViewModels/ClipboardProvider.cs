/*
 * Wraps the clipboard: typed data is checked and read as T[] through ClipboardManager, and a
 * clipboard image is saved as a JPEG in the import temp directory, with its path returned.
 */
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.DO.Import;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace ProPresenter.ViewModels {
  public class ClipboardProvider : IClipboardProvider {
    public bool ContainsData<T>() {
      return ClipboardManager.ContainsData<T[]>();
    }

    public bool ContainsImage() {
      return Clipboard.ContainsImage();
    }

    public IEnumerable<T> GetData<T>() {
      // The stored T[] is cast to IEnumerable<T>, so callers get the array itself.
      return (IEnumerable<T>) ClipboardManager.GetData<T[]>();
    }

    public void SetData<T>(T data) {
      ClipboardManager.SetData<T>(data);
    }

    public string GetImage() {
      BitmapSource image = Clipboard.GetImage();
      // A new Guid names each file, so repeated pastes never overwrite earlier images.
      string path = string.Format("{0}\\{1}.jpg", (object) ImportHelper.GetTempDirectory(), (object) Guid.NewGuid());
      if (image == null)
        return (string) null;
      try {
        using(FileStream fileStream = new FileStream(path, FileMode.Create)) {
          new JpegBitmapEncoder() { Frames = {
              BitmapFrame.Create(image)
            } }.Save((Stream) fileStream);
        }
      } catch(Exception ex) {
        // Any write failure is logged and yields null, the same result as an empty clipboard.
        Log.Error(ex.Message);
        Log.Error(ex);
        return (string) null;
      }
      return path;
    }
  }
}
