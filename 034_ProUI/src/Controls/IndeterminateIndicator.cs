using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Pro.UI.Controls;

/// <summary>
/// A busy indicator with no progress value: while visible, Phase runs from 0 to 1 once per cycle,
/// over and over, and every change redraws it.
/// </summary>
public abstract class IndeterminateIndicator : Control
{
    public static readonly DependencyProperty PhaseProperty
        = DependencyProperty.Register(nameof(Phase), typeof(double), typeof(IndeterminateIndicator),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public double Phase { get => (double)GetValue(PhaseProperty); set => SetValue(PhaseProperty, value); }

    protected IndeterminateIndicator()
    {
        // Runs only while shown, so a hidden indicator costs no redraws.
        IsVisibleChanged += (_, _) => BeginAnimation(PhaseProperty, IsVisible
            ? new DoubleAnimation(0, 1, TimeSpan.FromSeconds(2)) { RepeatBehavior = RepeatBehavior.Forever }
            : null);
    }
}
