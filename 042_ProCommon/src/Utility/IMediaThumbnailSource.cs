using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace Pro.Common.Utility {
    // Where MediaThumbnailImages reads the thumbnails of media references from.
    public interface IMediaThumbnailSource {
        Task<BitmapSource?> GetThumbnailAsync(Guid mediaReferenceId);

        // Called once a thumbnail read from this source is held, so what shows it can redraw.
        void OnThumbnailDecoded(Guid mediaReferenceId);
    }
}
