/*
 * A WPF user control for the slide editor whose bindable surface is a media-editing command and
 * two inspector tab values, all stored as dependency properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.SlideEditor;

public partial class PropertyEditor : UserControl
{
    /// <summary>
    /// Registered without metadata, so there is no change callback and the value stays null until a
    /// binding or setter supplies a command.
    /// </summary>
    public static readonly DependencyProperty EditMediaCommandProperty =
        DependencyProperty.Register(
            nameof(EditMediaCommand),
            typeof(ICommand),
            typeof(PropertyEditor)
        );
    public ICommand EditMediaCommand
    {
        // WPF bindings bypass this wrapper and use the dependency property store directly, so
        // logic added here would not run for them.
        get => (ICommand) GetValue(EditMediaCommandProperty);
        set => SetValue(EditMediaCommandProperty, value);
    }

    public static readonly DependencyProperty SelectedInspectorTabProperty = DependencyProperty.Register("SelectedInspectorTab", typeof(InspectorTab), typeof(PropertyEditor));
    public InspectorTab SelectedInspectorTab
    {
        get => (InspectorTab)GetValue(SelectedInspectorTabProperty);
        set => SetValue(SelectedInspectorTabProperty, value);
    }

    public static readonly DependencyProperty AvailableInspectorTabsProperty = DependencyProperty.Register("AvailableInspectorTabs", typeof(InspectorTab), typeof(PropertyEditor));
    public InspectorTab AvailableInspectorTabs
    {
        get => (InspectorTab)GetValue(AvailableInspectorTabsProperty);
        set => SetValue(AvailableInspectorTabsProperty, value);
    }

    public PropertyEditor()
    {
        // Builds the elements declared in the matching XAML.
        InitializeComponent();
    }
}
