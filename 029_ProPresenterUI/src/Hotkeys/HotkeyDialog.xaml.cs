using Pro.Common.Strings;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Hotkeys;

public partial class HotkeyDialog : UserControl
{
    /// <summary>
    /// Key starts as Key.None until a key is captured.
    /// </summary>
    public static readonly DependencyProperty KeyProperty = DependencyProperty.Register(nameof(Key), typeof(Key), typeof(HotkeyDialog), new(Key.None));

    public Key Key
    {
        get => (Key)GetValue(KeyProperty);
        set => SetValue(KeyProperty, value);
    }

    public HotkeyDialog()
    {
        InitializeComponent();
    }
    
    /// <summary>
    /// Text that fails the CharactersOnly filter is marked handled and never reaches the box. Text
    /// that passes replaces the previous character, so the box holds one key at a time.
    /// </summary>
    private void ValidateTextInput(object sender, TextCompositionEventArgs e)
    {
        bool validKey = RegexFilters.CharactersOnly.IsMatch(e.Text);
        if (validKey)
        {
            HotkeyTextBox.Text = string.Empty; // Clear text input each time a key
        }
        e.Handled = validKey == false;
    }

    private void HotkeyDialog_Loaded(object sender, RoutedEventArgs e)
    {
        // Set focus on load so all key press events go to this window
        HotkeyTextBox.Focus();
    }
}
