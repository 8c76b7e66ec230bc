/*
 * Lets the user pick an edge-blend curve. Clicking a toggle button whose DataContext is a
 * BlendMode stores that mode in BlendMode. BlendMode binds two-way by default, so the choice
 * reaches the bound source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

/// <summary>
/// Interaction logic for EdgeBlendCurveSelector.xaml
/// </summary>
public partial class EdgeBlendCurveSelector : UserControl
{
    public static readonly DependencyProperty BlendModeProperty = DependencyProperty.Register(nameof(BlendMode),
        typeof(BlendMode), typeof(EdgeBlendCurveSelector), new FrameworkPropertyMetadata(default(BlendMode), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public BlendMode BlendMode
    {
        get => (BlendMode)GetValue(BlendModeProperty);
        set => SetValue(BlendModeProperty, value);
    }

    public EdgeBlendCurveSelector()
    {
        InitializeComponent();
    }

    private void ToggleButton_Click(object sender, RoutedEventArgs e)
    {
        if (sender is ToggleButton button)
        {
            // Clicks from non-toggle senders, or from buttons whose DataContext isn't a BlendMode,
            // are ignored. SetCurrentValue keeps any binding on BlendMode in place.
            if (button.DataContext is BlendMode blend)
            {
                SetCurrentValue(BlendModeProperty, blend);
            }
        }
    }
}
