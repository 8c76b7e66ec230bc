/*
 * Signature for rendering a thumbnail source at a pixel size, then passing the source and bitmap
 * to a callback.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using ProPresenter.DO;

namespace ProPresenter.UI.Thumbnails
{
    internal delegate void RenderBitmapDelegate(ProPresenter.DO.PanelSourcing.IThumbnailSource thumbnailSource, Vector2<int> size, System.Action<ProPresenter.DO.PanelSourcing.IThumbnailSource, BitmapSource> completeCallback);
}
