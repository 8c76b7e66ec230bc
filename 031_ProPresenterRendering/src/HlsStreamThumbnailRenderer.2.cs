/*
 * Draws one fixed vector mark, laid out in a 16-unit square, and exposes it as a 16×16 image and
 * centred in a bitmap of any requested size. A separate 23×23 image is built the same way from its
 * own paths. All brushes, drawings and images are frozen, so the shared static objects can be read
 * from any thread.
 */
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.Rendering;

public static class HlsStreamThumbnailRenderer
{
	/// <summary>
	/// Rendering at 96 DPI makes one device-independent unit equal to one pixel.
	/// </summary>
	private const int Dpi = 96;

	/// <summary>
	/// This must stay declared above MarkImage, because static initializers run in text order and
	/// CreateMarkImage reads this field.
	/// </summary>
	private static readonly Drawing MarkDrawing = CreateMarkDrawing();

	public static ImageSource MarkImage { get; } = CreateMarkImage();

	public static ImageSource AudioMarkImage { get; } = CreateAudioMarkImage();

	public static IBitmapHandle Render(Vector2<int> size)
	{
		// Zero or negative sizes are clamped, so a (0, -5) request yields a 1×1 bitmap.
		var width = System.Math.Max(1, size.X);
		var height = System.Math.Max(1, size.Y);
		// The mark takes half the shorter side. For 320×180, side is 90, scale is 5.625 and the
		// offset (115, 45) centres it.
		var side = System.Math.Min(width, height) * 0.5;
		var scale = side / 16.0;
		var drawingVisual = new DrawingVisual();
		using (var context = drawingVisual.RenderOpen())
		{
			context.PushTransform(new TranslateTransform((width - side) / 2, (height - side) / 2));
			// Because it is pushed after the translate, the scale applies to the mark first, and
			// then the whole scaled mark is shifted.
			context.PushTransform(new ScaleTransform(scale, scale));
			context.DrawDrawing(MarkDrawing);
			context.Pop();
			context.Pop();
		}

		var renderTargetBitmap = new DisposableRenderTargetBitmap(width, height, Dpi, Dpi, PixelFormats.Pbgra32);
		renderTargetBitmap.Render(drawingVisual);
		renderTargetBitmap.Freeze();
		// The returned handle owns the new bitmap, and its OnDispose is where the bitmap gets
		// freed.
		return new RenderedBitmapHandle(Vector2<double>.Zero, new(renderTargetBitmap.Width, renderTargetBitmap.Height), renderTargetBitmap);
	}

	private static Drawing CreateMarkDrawing()
	{
		var brush = new SolidColorBrush(Color.FromRgb(0xC8, 0xC8, 0xCC));
		brush.Freeze();
		// The pen width of 2 is in the 16-unit space, so it scales along with the mark.
		var pen = new Pen(brush, 2)
		{
			StartLineCap = PenLineCap.Round,
			EndLineCap = PenLineCap.Round,
		};
		pen.Freeze();
		var drawing = new DrawingGroup();
		// The first child is only stroked and the second is only filled.
		drawing.Children.Add(new GeometryDrawing
		{
			Pen = pen,
			Geometry = Geometry.Parse("M2.4,6.1 A7.5,7.5 0 0 1 9.9,13.6 M2.4,0.9 A12.7,12.7 0 0 1 15.1,13.6"),
		});
		drawing.Children.Add(new GeometryDrawing
		{
			Brush = brush,
			Geometry = Geometry.Parse("M0.8,13.6 A1.6,1.6 0 1 1 4,13.6 A1.6,1.6 0 1 1 0.8,13.6"),
		});
		drawing.Freeze();
		return drawing;
	}

	private static ImageSource CreateAudioMarkImage()
	{
		var brush = new SolidColorBrush(Color.FromRgb(0xC8, 0xC8, 0xCC));
		brush.Freeze();
		var drawing = new DrawingGroup();
		// The transparent square fixes the image bounds at 23×23. Without it, the image would
		// shrink to the tight bounds of the filled shapes.
		drawing.Children.Add(new GeometryDrawing
		{
			Brush = Brushes.Transparent,
			Geometry = Geometry.Parse("M0,0 H23 V23 H0 Z"),
		});
		drawing.Children.Add(new GeometryDrawing
		{
			Brush = brush,
			Geometry = Geometry.Parse("M14.0556 0.348485C14.0556 0.156022 14.2116 0 14.404 0H14.7525C18.6018 0 21.7222 3.12044 21.7222 6.9697V7.31818C21.7222 7.51064 21.5662 7.66667 21.3737 7.66667H21.0253C20.8328 7.66667 20.6768 7.51064 20.6768 7.31818V6.9697C20.6768 3.69783 18.0244 1.04545 14.7525 1.04545H14.404C14.2116 1.04545 14.0556 0.889433 14.0556 0.69697V0.348485ZM14.0556 3.48485C14.0556 3.29239 14.2116 3.13636 14.404 3.13636H14.7525C16.8696 3.13636 18.5859 4.85261 18.5859 6.9697V7.31818C18.5859 7.51064 18.4298 7.66667 18.2374 7.66667H17.8889C17.6964 7.66667 17.5404 7.51064 17.5404 7.31818V6.9697C17.5404 5.42999 16.2922 4.18182 14.7525 4.18182H14.404C14.2116 4.18182 14.0556 4.0258 14.0556 3.83333V3.48485Z"),
		});
		drawing.Children.Add(new GeometryDrawing
		{
			Brush = brush,
			Geometry = Geometry.Parse("M15 7L5.00748 9.04445V10.9255V11.4231V17.6303C4.47528 17.1934 3.75547 16.9232 2.96182 16.9232C1.32858 16.9232 0 18.0618 0 19.4617C0 20.8614 1.32858 22 2.96182 22C4.59506 22 5.92364 20.8614 5.92364 19.4617C5.92364 19.4596 5.92364 19.4575 5.92364 19.4556V11.2354L14.0838 9.56406V15.7722C13.5519 15.3351 12.8318 15.0648 12.0385 15.0648C10.4049 15.0648 9.07636 16.2034 9.07636 17.6031C9.07636 19.0028 10.4049 20.1414 12.0385 20.1414C13.6714 20.1414 15 19.0028 15 17.6031V17.6015V7Z"),
		});
		drawing.Freeze();
		var image = new DrawingImage(drawing);
		image.Freeze();
		return image;
	}

	private static ImageSource CreateMarkImage()
	{
		var drawing = new DrawingGroup();
		// The same transparent square keeps this image at 16×16, matching the space MarkDrawing is
		// drawn in.
		drawing.Children.Add(new GeometryDrawing
		{
			Brush = Brushes.Transparent,
			Geometry = Geometry.Parse("M0,0 H16 V16 H0 Z"),
		});
		drawing.Children.Add(MarkDrawing);
		drawing.Freeze();
		var image = new DrawingImage(drawing);
		image.Freeze();
		return image;
	}
}
