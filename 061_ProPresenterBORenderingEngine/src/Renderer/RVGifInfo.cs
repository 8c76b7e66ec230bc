using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// The frames of an animated GIF, read one after the other.
    /// </summary>
    internal class RVGifInfo : IDisposable
    {
        private readonly Image _image;
        private int _nextFrame;

        public RVGifInfo(string filePath)
        {
            _image = Image.FromFile(filePath);
            FrameCount = _image.GetFrameCount(FrameDimension.Time);
        }

        public int FrameCount { get; private set; }

        /// <summary>
        /// A copy of the next frame; after the last frame it starts again at the first.
        /// </summary>
        public Bitmap GetNextFrameAsBitmap()
        {
            _image.SelectActiveFrame(FrameDimension.Time, _nextFrame);
            _nextFrame = (_nextFrame + 1) % FrameCount;
            return new Bitmap(_image);
        }

        public void Dispose()
        {
            _image.Dispose();
        }
    }
}
