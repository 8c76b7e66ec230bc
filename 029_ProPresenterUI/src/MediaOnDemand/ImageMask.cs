using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// Paints Fill through the shape of an image: the image's alpha is the mask, so a glyph takes the
/// colour of the brush.
/// </summary>
public class ImageMask : FrameworkElement
{
  public static readonly DependencyProperty ImageSourceProperty =
    DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(ImageMask),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

  public static readonly DependencyProperty FillProperty =
    DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(ImageMask),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

  public ImageSource ImageSource
  {
    get => (ImageSource)GetValue(ImageSourceProperty);
    set => SetValue(ImageSourceProperty, value);
  }

  public Brush Fill
  {
    get => (Brush)GetValue(FillProperty);
    set => SetValue(FillProperty, value);
  }

  protected override void OnRender(DrawingContext drawingContext)
  {
    if (ImageSource == null || Fill == null)
      return;

    drawingContext.PushOpacityMask(new ImageBrush(ImageSource) { Stretch = Stretch.Uniform });
    drawingContext.DrawRectangle(Fill, null, new Rect(RenderSize));
    drawingContext.Pop();
  }
}
