using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing.Fills;

/// <summary>
/// Fills whose picture the render engine supplies at output (live video, an output screen, a PDF
/// page): outputs leave the shape empty for the engine's content, previews and the editor show the
/// fill's sampled colour.
/// </summary>
internal abstract class EngineContentFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (renderMode.IsOutputMode())
            return;

        dc.DrawGeometry(new SolidColorBrush(fill.Sample()), null, drawingParams.FillGeometry);
    }
}

internal class LiveVideoFillDrawer : EngineContentFillDrawer;

internal class OutputScreenFillDrawer : EngineContentFillDrawer;

internal class PDFFillDrawer : EngineContentFillDrawer;
