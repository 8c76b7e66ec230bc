/*
 * Holds two bitmaps loaded from pack resource URIs in this assembly, shared as the start and end
 * images for transition previews.
 */
using System;
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.Transitions;

public static class PreviewImages
{
  public static BitmapImage StartImage { get; } = new BitmapImage(new Uri("pack://application:,,,/ProPresenter.UI;component/Resources/Icons/Transitions/RainbowTransition.jpg"));

  public static BitmapImage EndImage { get; } = new BitmapImage(new Uri("pack://application:,,,/ProPresenter.UI;component/Resources/Icons/Transitions/OceanTransition.jpg"));

  /// <summary>
  /// Freezing makes both bitmaps read-only, so they can be shared across threads.
  /// </summary>
  static PreviewImages()
  {
    PreviewImages.StartImage.Freeze();
    PreviewImages.EndImage.Freeze();
  }
}
