/*
 * Code-behind that loads the spinner's XAML and exposes a bindable Message string, which defaults
 * to empty rather than null.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Controls;

public sealed partial class ProgressSpinner
{
    public static readonly DependencyProperty MessageProperty =
        DependencyProperty.Register(nameof(Message), typeof(string), typeof(ProgressSpinner),
            new PropertyMetadata(string.Empty));

    public string Message
    {
        get => (string) this.GetValue(MessageProperty);
        set => this.SetValue(MessageProperty, value);
    }
    
    public ProgressSpinner()
    {
        InitializeComponent();
    }
}
