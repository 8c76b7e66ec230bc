/*
 * Chromed window that shows a pending-connection message through a bindable Message property. Its
 * cancel handler just closes the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Network
{
    /// <summary>
    /// Interaction logic for PendingConnectionView.xaml
    /// </summary>
    public partial class PendingConnectionView : Pro.UI.Controls.Windowing.ChromedWindow
    {
        /// <summary>
        /// The default is an empty string rather than null, so bound text shows nothing until a
        /// message is set.
        /// </summary>
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(nameof(Message), typeof(string), typeof(PendingConnectionView), new FrameworkPropertyMetadata(string.Empty));

        public string Message { get => (string)GetValue(MessageProperty); set => SetValue(MessageProperty, value); }
        public PendingConnectionView()
        {
            InitializeComponent();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
