using System.Windows;

namespace Pro.UI.Core;

/// <summary>
/// Freezable kept in resources that carries a binding's value (Data) to places outside the visual
/// tree, which cannot bind to the DataContext themselves.
/// </summary>
public class BindingProxy : Freezable
{
    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register(nameof(Data), typeof(object), typeof(BindingProxy));

    public object Data
    {
        get => GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    protected override Freezable CreateInstanceCore() => new BindingProxy();
}
