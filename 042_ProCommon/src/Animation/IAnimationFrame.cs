using System;
using System.Windows.Media.Imaging;

namespace Pro.Common.Animation {
    // One frame of an animated image and how long it shows.
    public interface IAnimationFrame {
        BitmapSource Image { get; }

        TimeSpan Duration { get; }
    }
}
