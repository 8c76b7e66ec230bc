/*
 * A user control that exposes a Progress value and a CancelCommand as dependency properties; the
 * code-behind only registers them and calls InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

public partial class ProgressControl : UserControl
{
    /// <summary>
    /// No default is registered, so Progress reads 0.0 until it is set.
    /// </summary>
    public static readonly DependencyProperty ProgressProperty
        = DependencyProperty.Register(nameof(Progress), typeof(double), typeof(ProgressControl));

    public static readonly DependencyProperty CancelCommandProperty
        = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(ProgressControl));


    public double Progress
    {
        get => (double)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }

    public ICommand CancelCommand
    {
        get => (ICommand)GetValue(CancelCommandProperty);
        set => SetValue(CancelCommandProperty, value);
    }

    public ProgressControl()
    {
        InitializeComponent();
    }
}
