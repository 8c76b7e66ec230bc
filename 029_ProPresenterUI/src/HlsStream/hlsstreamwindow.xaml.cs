/*
 * Code-behind for the HLS stream window. On load it focuses the URL box and selects its text. It
 * commits the URL to the view model when the box loses focus or on Enter, and it selects the name
 * box's text whenever that box gains keyboard focus.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.HlsStream
{
    public partial class HlsStreamWindow : ChromedWindow
    {
        public HlsStreamWindow()
        {
            InitializeComponent();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            UrlBox.Focus();
            UrlBox.SelectAll();
        }

        private void UrlBox_LostFocus(object sender, RoutedEventArgs e)
        {
            (DataContext as ViewModels.HlsStream.IHlsStreamWindowVM)?.CommitUrl();
        }

        private void UrlBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter) return;
            // Enter is handled here only when the data context is the view model and CanConfirm is
            // false; otherwise the key passes on unhandled.
            if (DataContext is not ViewModels.HlsStream.IHlsStreamWindowVM vm || vm.CanConfirm) return;

            vm.CommitUrl();
            e.Handled = true;
        }

        private void NameBox_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            NameBox.SelectAll();
        }
    }
}
