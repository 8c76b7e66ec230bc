using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls;

/// <summary>
/// A slider thumb that, while allowed, shows its value with its units in a popup above it.
/// </summary>
public class UnitsThumb : Thumb
{
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(double), typeof(UnitsThumb), new FrameworkPropertyMetadata(0.0, OnValueChanged));

    private readonly TextBlock _text = new() { Margin = new Thickness(4, 2, 4, 2) };
    private readonly Popup _popup;

    public UnitsThumb()
    {
        _popup = new Popup
        {
            PlacementTarget = this,
            Placement = PlacementMode.Top,
            AllowsTransparency = true,
            Child = new Border { Background = SystemColors.InfoBrush, Child = _text }
        };
        // The popup shows for one drag only.
        DragCompleted += (_, _) => _popup.IsOpen = false;
    }

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public string Units { get; set; } = string.Empty;

    /// <summary>
    /// False closes the popup and keeps ShowPopup from opening it.
    /// </summary>
    public bool CanShowPopup
    {
        get => _canShowPopup;
        set
        {
            _canShowPopup = value;
            if (!value)
            {
                _popup.IsOpen = false;
            }
        }
    }
    private bool _canShowPopup = true;

    public void ShowPopup()
    {
        UpdateText();
        _popup.IsOpen = CanShowPopup;
    }

    private void UpdateText() => _text.Text = $"{Value:0}{Units}";

    private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((UnitsThumb)d).UpdateText();
}
