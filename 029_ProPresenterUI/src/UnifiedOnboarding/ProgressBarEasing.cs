using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.UnifiedOnboarding;

// Animates a range control's Value toward the attached target over 0.8s with a cubic
// ease instead of jumping; a target at or beyond the maximum is set directly.
public static class ProgressBarEasing
{
  private static readonly Duration EaseDuration = new(TimeSpan.FromSeconds(0.8));

  public static readonly DependencyProperty TargetProperty =
    DependencyProperty.RegisterAttached(
      "Target",
      typeof(double),
      typeof(ProgressBarEasing),
      new PropertyMetadata(0.0, OnTargetChanged));

  public static double GetTarget(DependencyObject element) => (double)element.GetValue(TargetProperty);
  public static void SetTarget(DependencyObject element, double value) => element.SetValue(TargetProperty, value);

  private static void OnTargetChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
  {
    if (element is not RangeBase bar)
      return;
    // A target at or above the maximum is applied at once, so completion shows without the 0.8s
    // delay.
    if ((double)e.NewValue >= bar.Maximum)
    {
      // Remove the running animation so it no longer overrides the assigned value
      bar.BeginAnimation(RangeBase.ValueProperty, null);
      bar.Value = (double)e.NewValue;
      return;
    }
    // A new animation replaces the running one and starts from the bar's current animated value.
    bar.BeginAnimation(RangeBase.ValueProperty, new DoubleAnimation((double)e.NewValue, EaseDuration)
    {
      EasingFunction = new CubicEase { EasingMode = EasingMode.EaseInOut }
    });
  }
}
