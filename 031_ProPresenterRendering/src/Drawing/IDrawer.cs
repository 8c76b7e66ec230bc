using System.Windows.Media;

namespace ProPresenter.Rendering.Drawing;

/// <summary>
/// Draws one part of an element (a fill, stroke, shadow, feather, link or other decoration) into a
/// drawing context; <see cref="DrawerSet"/> maps each kind to its drawer.
/// </summary>
public interface IDrawer<in T>
{
    void Draw(DrawingContext dc, RenderingMode renderMode, T data, DrawingParams drawingParams);
}
