using System.Windows.Media.Imaging;
using Pro.ssAPI;

namespace ProPresenter.DO.Slide
{
    /// <summary>
    /// What a background sampler reads from the slide's background media: its current image and how
    /// it is scaled, aligned and flipped on the slide.
    /// </summary>
    public class SampleMediaInfo
    {
        public BitmapSource? Source { get; }
        public ScaleBehavior ScaleBehavior { get; }
        public ScaleAlignment ScaleAlignment { get; }
        public bool FlipHorizontally { get; }
        public bool FlipVertically { get; }

        public SampleMediaInfo(BitmapSource? source, ScaleBehavior scaleBehavior, ScaleAlignment scaleAlignment, bool flipHorizontally, bool flipVertically)
        {
            Source = source;
            ScaleBehavior = scaleBehavior;
            ScaleAlignment = scaleAlignment;
            FlipHorizontally = flipHorizontally;
            FlipVertically = flipVertically;
        }
    }
}
