using System.Windows;

namespace ProPresenter.DO.Slide.Custom;

/// <summary>
/// The display new stage layouts are sized for: the primary screen, or the default slide size when
/// no screen size is known.
/// </summary>
public static class TargetDisplay
{
    public static Size PrimaryDisplay
    {
        get
        {
            double width = SystemParameters.PrimaryScreenWidth;
            double height = SystemParameters.PrimaryScreenHeight;
            return width > 0 && height > 0
                ? new Size(width, height)
                : new Size(CustomSlide.DefaultSize.X, CustomSlide.DefaultSize.Y);
        }
    }
}
