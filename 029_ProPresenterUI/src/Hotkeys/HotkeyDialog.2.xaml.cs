/*
 * A user control with a hotkey text box that takes focus once the control loads. Text failing
 * RegexFilters.CharactersOnly is blocked, and matching text first clears the box, so new input
 * replaces the old rather than being appended.
 */
using Pro.Common.Strings;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Hotkeys
{
    /// <summary>
    /// Interaction logic for HotkeyDialog.xaml
    /// </summary>
    public partial class HotkeyDialog : UserControl
    {
        public static readonly DependencyProperty KeyProperty =
            DependencyProperty.Register(nameof(Key), typeof(Key), typeof(HotkeyDialog), new PropertyMetadata(Key.None));

        public Key Key
        {
            get { return (Key)GetValue(KeyProperty); }
            set { this.SetValue(KeyProperty, value); }
        }

        public HotkeyDialog()
        {
            InitializeComponent();
        }

        private void ValidateTextInput(object sender, TextCompositionEventArgs e)
        {
            bool match = RegexFilters.CharactersOnly.IsMatch(e.Text);

            if (match)
            {
                this.HotkeyTextBox.Text = String.Empty;
            }

            // Marking a non-matching composition as handled stops it from reaching the box.
            // Matching text stays unhandled, so it is entered after the clear.
            e.Handled = !match;
        }

        private void HotkeyDialog_Loaded(Object sender, RoutedEventArgs e)
        {
            this.HotkeyTextBox.Focus();
        }
    }
}
