using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.UI.KeyMapping;

public partial class KeyMappingWindow : ChromedWindow
{
    public KeyMappingWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The main layout keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = true;
        Hide();
    }

    /// <summary>
    /// The key pressed in an action's gesture box, with the modifiers held, becomes that action's
    /// new gesture.
    /// </summary>
    private void Gesture_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if ((sender as FrameworkElement)?.DataContext is not IInputActionItemVM item)
            return;
        var modifiers = Keyboard.Modifiers;
        item.ChangeKeyboardGestureCommand?.Execute(new KeyboardGestureCommandParameter(
            modifiers.HasFlag(ModifierKeys.Control), modifiers.HasFlag(ModifierKeys.Alt),
            modifiers.HasFlag(ModifierKeys.Shift), e.Key, e.SystemKey));
        e.Handled = true;
    }
}
