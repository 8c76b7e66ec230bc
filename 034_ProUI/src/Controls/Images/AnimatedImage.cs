/*
 * Describes an animation as a list of frames, each pairing an image with an integer duration, with
 * values stored as given.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Pro.UI.Controls.Images;

public class AnimatedImageFrame
{
    public AnimatedImageFrame(int duration, ImageSource image)
    {
        Duration = duration;
        Image = image;
    }

    public ImageSource Image { get; }
    public int Duration { get; }
}

public class AnimatedImage
{
    /// <summary>
    /// Keeps the caller's list itself, so later edits to it show through Frames.
    /// </summary>
    public AnimatedImage(IList<AnimatedImageFrame> frames) => Frames = frames;

    public IList<AnimatedImageFrame> Frames { get; }
}
