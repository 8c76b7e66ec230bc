/*
 * WPF control code-behind exposing one bindable ICommand, EditMediaCommand, so a host view can
 * hand the control a command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.SlideEditor.Inspectors;

public partial class ShapeInspector : UserControl {
    /// <summary>
    /// Registered without metadata, so it defaults to null and binds one-way unless a binding sets
    /// Mode.
    /// </summary>
    public static readonly DependencyProperty EditMediaCommandProperty =
        DependencyProperty.Register(nameof(EditMediaCommand), typeof(ICommand), typeof(ShapeInspector));

    public ICommand? EditMediaCommand {
        get => (ICommand?)GetValue(EditMediaCommandProperty);
        set => SetValue(EditMediaCommandProperty, value);
    }

    public ShapeInspector() {
        InitializeComponent();
    }
}
