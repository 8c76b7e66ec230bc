/*
 * Exposes one BitmapSource for links to read.
 */
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Slide.Links
{
    public interface IPCOLiveInformation
    {
        BitmapSource Bitmap { get; }
    }
}
