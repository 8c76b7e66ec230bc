using Pro.Common.Mathematics;

namespace Pro.Common.Components;

/// <summary>A disposable handle to a rendered bitmap and where it was rendered.</summary>
public interface IBitmapHandle : IDisposable
{
    Vector2<double> RenderOffset { get; }

    Vector2<double> RenderSize { get; }

    System.Windows.Media.Imaging.BitmapSource BitmapSource { get; }
}
