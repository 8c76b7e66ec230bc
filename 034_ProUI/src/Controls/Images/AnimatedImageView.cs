using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Pro.Common.Animation;

namespace Pro.UI.Controls.Images;

/// <summary>
/// Image that plays AnimationSource frame by frame, each for its own Duration, and loops; an
/// empty or null source shows nothing.
/// </summary>
public class AnimatedImageView : Image
{
    public static readonly DependencyProperty AnimationSourceProperty = DependencyProperty.Register(
        nameof(AnimationSource), typeof(IReadOnlyList<IAnimationFrame>), typeof(AnimatedImageView),
        new PropertyMetadata(null, (d, e) => ((AnimatedImageView)d).Restart()));

    private readonly DispatcherTimer _timer = new();
    private int _frameIndex;

    public AnimatedImageView()
    {
        _timer.Tick += (_, _) => ShowFrame(_frameIndex + 1);
        Unloaded += (_, _) => _timer.Stop();
        Loaded += (_, _) => Restart();
    }

    public IReadOnlyList<IAnimationFrame> AnimationSource
    {
        get => (IReadOnlyList<IAnimationFrame>)GetValue(AnimationSourceProperty);
        set => SetValue(AnimationSourceProperty, value);
    }

    private void Restart()
    {
        _timer.Stop();
        if (AnimationSource is not { Count: > 0 })
        {
            Source = null;
            return;
        }
        ShowFrame(0);
    }

    private void ShowFrame(int index)
    {
        var frames = AnimationSource;
        if (frames is not { Count: > 0 })
            return;

        _frameIndex = index % frames.Count;
        var frame = frames[_frameIndex];
        Source = frame.Image;

        // A single frame stays up; zero-length frames get the shortest tick so the loop still moves.
        _timer.Stop();
        if (frames.Count > 1)
        {
            _timer.Interval = frame.Duration > TimeSpan.Zero ? frame.Duration : TimeSpan.FromMilliseconds(1);
            _timer.Start();
        }
    }
}
