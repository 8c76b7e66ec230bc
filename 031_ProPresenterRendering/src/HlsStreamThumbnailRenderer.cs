using System;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.Rendering;

/// <summary>
/// Draws the "network stream" placeholder thumbnail used for HLS sources: a
/// broadcast-wave glyph (concentric arcs radiating from a solid dot) centered
/// on a transparent background.
/// </summary>
public static class HlsStreamThumbnailRenderer
{
    /// <summary>
    /// At 96 DPI one device-independent unit is one pixel, so bmp.Width and bmp.Height equal w and
    /// h.
    /// </summary>
    private const int Dpi = 96;

    /// <summary>
    /// The wave+dot mark in 16-unit mark space, shared by <see cref="Render"/> and <see cref="MarkImage"/>.
    /// </summary>
    private static readonly System.Windows.Media.Drawing MarkDrawing = CreateMarkDrawing();

    /// <summary>
    /// MarkDrawing must stay declared above this. Static initializers run in text order, and
    /// CreateMarkImage reads it.
    /// </summary>
    public static ImageSource MarkImage { get; } = CreateMarkImage();

    public static ImageSource AudioMarkImage { get; } = CreateAudioMarkImage();

    public static IBitmapHandle Render(Vector2<int> size)
    {
        // Clamped to at least 1 because a RenderTargetBitmap needs a positive width and height.
        // Zero or negative input gives a 1×1 bitmap.
        var w = Math.Max(1, size.X);
        var h = Math.Max(1, size.Y);
        // Example: 1920×1080 gives s = 540, mark = 33.75 and an offset of (690, 270), which
        // centres the box.
        var s = Math.Min(w, h) * 0.5; // mark box side = half the smaller dimension
        var mark = s / 16.0; // native mark box is 16×16 (same coords as MarkImage)

        var visual = new DrawingVisual();
        using (var dc = visual.RenderOpen())
        {
            // Pushed before the scale, so mark coordinates are scaled first and then shifted in
            // pixels. The two Pops match the two pushes.
            dc.PushTransform(new TranslateTransform((w - s) / 2, (h - s) / 2));
            dc.PushTransform(new ScaleTransform(mark, mark));
            dc.DrawDrawing(MarkDrawing);
            dc.Pop();
            dc.Pop();
        }

        var bmp = new DisposableRenderTargetBitmap(w, h, Dpi, Dpi, PixelFormats.Pbgra32);
        bmp.Render(visual);
        // Frozen so the bitmap can be used from other threads. The returned handle owns it, and
        // disposing the handle disposes the bitmap.
        bmp.Freeze();

        return new RenderedBitmapHandle(Vector2<double>.Zero, new Vector2<double>(bmp.Width, bmp.Height), bmp);
    }

    // Ignore method length warning
#pragma warning disable MA0051

    private static System.Windows.Media.Drawing CreateMarkDrawing()
    {
        var markBrush = new SolidColorBrush(Color.FromRgb(0xC8, 0xC8, 0xCC));
        markBrush.Freeze();

        var stroke = new Pen(markBrush, 2)
        {
            StartLineCap = PenLineCap.Round,
            EndLineCap = PenLineCap.Round,
        };

        stroke.Freeze();

        // The radii 7.5 and 12.7 are the distances from (2.4,13.6) to each arc's endpoints, e.g.
        // 13.6 − 6.1 = 7.5. The dot is two half-arcs of radius 1.6 spanning x 0.8 to 4.
        var group = new DrawingGroup();

        // Two concentric arcs radiating from the dot at (2.4,13.6) in 16-unit mark space.
        group.Children.Add(new GeometryDrawing()
        {
            Pen = stroke,
            Geometry = Geometry.Parse("M2.4,6.1 A7.5,7.5 0 0 1 9.9,13.6 M2.4,0.9 A12.7,12.7 0 0 1 15.1,13.6"),
        });

        // Dot centered on the wave source.
        group.Children.Add(new GeometryDrawing()
        {
            Brush = markBrush,
            Geometry = Geometry.Parse("M0.8,13.6 A1.6,1.6 0 1 1 4,13.6 A1.6,1.6 0 1 1 0.8,13.6"),
        });

        // Frozen so one shared drawing can serve every Render call and MarkImage, on any thread.
        group.Freeze();
        return group;
    }

    /// <summary>
    /// An audio mark (sound waves and a music note) on a transparent 23×23 backdrop.
    /// </summary>
    private static ImageSource CreateAudioMarkImage()
    {
        var markBrush = new SolidColorBrush(Color.FromRgb(0xC8, 0xC8, 0xCC));
        markBrush.Freeze();

        // The transparent 23×23 square fixes the image bounds. Without it the DrawingImage would
        // shrink to the glyphs' own extent and shift them inside the box.
        var group = new DrawingGroup();
        group.Children.Add(new GeometryDrawing()
        {
            Brush = Brushes.Transparent,
            Geometry = Geometry.Parse("M0,0 H23 V23 H0 Z"),
        });

        group.Children.Add(new GeometryDrawing()
        {
            Brush = markBrush,
            Geometry = Geometry.Parse(
                "M14.0556 0.348485C14.0556 0.156022 14.2116 0 14.404 0H14.7525C18.6018 0 21.7222 3.12044 21.7222 6.9697V7.31818C21.7222 7.51064 21.5662 7.66667 21.3737 7.66667H21.0253C20.8328 7.66667 20.6768 7.51064 20.6768 7.31818V6.9697C20.6768 3.69783 18.0244 1.04545 14.7525 1.04545H14.404C14.2116 1.04545 14.0556 0.889433 14.0556 0.69697V0.348485ZM14.0556 3.48485C14.0556 3.29239 14.2116 3.13636 14.404 3.13636H14.7525C16.8696 3.13636 18.5859 4.85261 18.5859 6.9697V7.31818C18.5859 7.51064 18.4298 7.66667 18.2374 7.66667H17.8889C17.6964 7.66667 17.5404 7.51064 17.5404 7.31818V6.9697C17.5404 5.42999 16.2922 4.18182 14.7525 4.18182H14.404C14.2116 4.18182 14.0556 4.0258 14.0556 3.83333V3.48485Z"),
        });

        // Music note.
        group.Children.Add(new GeometryDrawing()
        {
            Brush = markBrush,
            Geometry = Geometry.Parse(
                "M15 7L5.00748 9.04445V10.9255V11.4231V17.6303C4.47528 17.1934 3.75547 16.9232 2.96182 16.9232C1.32858 16.9232 0 18.0618 0 19.4617C0 20.8614 1.32858 22 2.96182 22C4.59506 22 5.92364 20.8614 5.92364 19.4617C5.92364 19.4596 5.92364 19.4575 5.92364 19.4556V11.2354L14.0838 9.56406V15.7722C13.5519 15.3351 12.8318 15.0648 12.0385 15.0648C10.4049 15.0648 9.07636 16.2034 9.07636 17.6031C9.07636 19.0028 10.4049 20.1414 12.0385 20.1414C13.6714 20.1414 15 19.0028 15 17.6031V17.6015V7Z"),
        });

        group.Freeze();
        var image = new DrawingImage(group);
        image.Freeze();
        return image;
    }

    private static ImageSource CreateMarkImage()
    {
        var group = new DrawingGroup();

        // Transparent 16×16 backdrop in mark coords (locks the image-space clip).
        group.Children.Add(new GeometryDrawing()
        {
            Brush = Brushes.Transparent,
            Geometry = Geometry.Parse("M0,0 H16 V16 H0 Z"),
        });
        // The same frozen drawing as Render uses, so both show an identical mark.
        group.Children.Add(MarkDrawing);

        group.Freeze();
        var image = new DrawingImage(group);
        image.Freeze();
        return image;
    }

#pragma warning restore MA0051
}
