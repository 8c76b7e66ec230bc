/*
 * Resizeable wrapper around ModalPopup that exposes IsModal and links it through SetupBinding to
 * the inner popup's IsModal property.
 */
using System.Windows;

namespace Pro.UI.Controls;

public class ResizeableModalPopup : ResizeablePopup<ModalPopup>
{
    /// <summary>
    /// No metadata is given, so IsModal starts as false.
    /// </summary>
    public static readonly DependencyProperty IsModalProperty = DependencyProperty.Register(
            nameof(IsModal),
            typeof(bool),
            typeof(ResizeableModalPopup));

    public bool IsModal
    {
        get => (bool)GetValue(IsModalProperty);
        set => SetValue(IsModalProperty, value);
    }

    public ResizeableModalPopup()
    {
        SetupBinding(ModalPopup.IsModalProperty);
    }
}
