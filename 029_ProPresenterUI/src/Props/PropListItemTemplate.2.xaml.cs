/*
 * List item control that runs TogglePropCommand with its IPropCueVM data context when a left click
 * both starts and ends on the item. Pressing sets a flag that releasing consumes and always
 * clears.
 */
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common.Utility;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropListItemTemplate.xaml
/// </summary>
public partial class PropListItemTemplate
{
    public static readonly DependencyProperty TogglePropCommandProperty =
        DependencyProperty.Register(
            nameof(TogglePropCommand),
            typeof(ICommand<IPropCueVM>),
            typeof(PropListItemTemplate),
            new PropertyMetadata(null));

    public ICommand<IPropCueVM> TogglePropCommand
    {
        get => (ICommand<IPropCueVM>)GetValue(TogglePropCommandProperty);
        set => SetValue(TogglePropCommandProperty, value);
    }

    public PropListItemTemplate()
    {
        InitializeComponent();
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // Clicks that come from a button inside the item, or that are made with Control held, do
        // not toggle the prop.
        if (e.OriginalSource is not System.Windows.Controls.Primitives.ButtonBase &&
            !KeyboardHelper.IsModifierPressed(ModifierKeys.Control) &&
            _canToggle)
        {
            // A DataContext that is not an IPropCueVM reaches the command as null.
            TogglePropCommand?.Invoke(DataContext as IPropCueVM);
            e.Handled = true;
        }

        // Cleared on every release, so a press that began elsewhere and was released here never
        // toggles.
        _canToggle = false;
    }

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) => _canToggle = true;

    private bool _canToggle;
}
