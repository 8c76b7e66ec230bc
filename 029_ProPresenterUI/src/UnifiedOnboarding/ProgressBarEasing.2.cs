using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>Eases a range's [Value] toward a [Target], jumping straight to it once the target reaches the maximum.</summary>
public static class ProgressBarEasing
{
	private static readonly Duration EaseDuration = new(TimeSpan.FromSeconds(0.8));

	public static readonly DependencyProperty TargetProperty =
		DependencyProperty.RegisterAttached("Target", typeof(double), typeof(ProgressBarEasing),
			new PropertyMetadata(0.0, OnTargetChanged));

	public static double GetTarget(DependencyObject element) => (double)element.GetValue(TargetProperty);
	public static void SetTarget(DependencyObject element, double value) => element.SetValue(TargetProperty, value);

	private static void OnTargetChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
	{
		if (element is not RangeBase range)
		{
			return;
		}
		// At or past the maximum the value is set at once instead of eased.
		if ((double)e.NewValue >= range.Maximum)
		{
			// A running animation would override the set value, so it is cleared first.
			range.BeginAnimation(RangeBase.ValueProperty, null);  // Clear, or a running animation would override the set value.
			range.Value = (double)e.NewValue;
			return;
		}
		// Each new target replaces the running animation, starting from the current animated
		// value.
		range.BeginAnimation(RangeBase.ValueProperty, new DoubleAnimation((double)e.NewValue, EaseDuration)
		{
			EasingFunction = new CubicEase { EasingMode = EasingMode.EaseInOut }
		});
	}
}
