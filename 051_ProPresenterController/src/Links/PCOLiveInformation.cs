/*
 * Lazily builds and caches a bitmap for the live link on a Bezier path, asking the renderer for an
 * image sized to the path's canvas element. The lock around the cache lets concurrent readers
 * share one render instead of each calling the renderer.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Utility;
using Pro.Editor;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.Rendering.Web;

namespace ProPresenter.Controller.Links
{
    public class PCOLiveInformation : IPCOLiveInformation
    {
        private readonly BezierPath _path;
        private readonly IPCOLiveRenderer _renderer;
        private readonly Optional<BitmapSource> _bitmap = new Optional<BitmapSource>();

        public PCOLiveInformation(BezierPath path, IPCOLiveRenderer renderer)
        {
            this._path = path;
            this._renderer = renderer;
        }

        public BitmapSource Bitmap
        {
            get
            {
                // Without a path there is nothing to look up, so no lock or render is attempted.
                if (this._path == null)
                {
                    return null;
                }

                lock (this._bitmap)
                {
                    if (!this._bitmap.HasValue)
                    {
                        // The link supplies the theme and countdown type; with no link the cached
                        // result is null instead of a render.
                        var link = TriggerHelper.GetPCOLiveLink(this._path);
                        this._bitmap.Value = link != null
                                                 ? this._renderer.GetBitmap(link.Theme, link.CountdownType, ((SimpleCanvasElement)this._path).Size)
                                                 : null;
                    }

                    return this._bitmap.Value;
                }
            }
        }
    }
}
