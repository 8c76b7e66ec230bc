using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Pro.UI.Core;

/// <summary>
/// Attached input filters for text boxes: once AllowDigits or AllowDot is set on an element, typed
/// text passes only if each character is a digit (AllowDigits) or a dot (AllowDot).
/// </summary>
public static class ControlProperties
{
    public static readonly DependencyProperty AllowDigitsProperty = DependencyProperty.RegisterAttached(
        "AllowDigits", typeof(bool), typeof(ControlProperties), new PropertyMetadata(false, OnFilterChanged));

    public static readonly DependencyProperty AllowDotProperty = DependencyProperty.RegisterAttached(
        "AllowDot", typeof(bool), typeof(ControlProperties), new PropertyMetadata(false, OnFilterChanged));

    public static bool GetAllowDigits(DependencyObject target) => (bool)target.GetValue(AllowDigitsProperty);

    public static void SetAllowDigits(DependencyObject target, bool value) => target.SetValue(AllowDigitsProperty, value);

    public static bool GetAllowDot(DependencyObject target) => (bool)target.GetValue(AllowDotProperty);

    public static void SetAllowDot(DependencyObject target, bool value) => target.SetValue(AllowDotProperty, value);

    private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is UIElement element)
        {
            // Removed first so setting both properties hooks the handler once.
            element.PreviewTextInput -= OnPreviewTextInput;
            element.PreviewTextInput += OnPreviewTextInput;
        }
    }

    private static void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        var element = (DependencyObject)sender;
        bool allowDigits = GetAllowDigits(element);
        bool allowDot = GetAllowDot(element);
        e.Handled = !e.Text.All(c => (allowDigits && char.IsDigit(c)) || (allowDot && c == '.'));
    }
}
