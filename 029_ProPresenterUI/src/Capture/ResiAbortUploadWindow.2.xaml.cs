/*
 * A dialog that stores which ForceQuitButton the user clicked and then closes; Result stays null
 * if the window closes another way.
 */
using Pro.Editor;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Capture
{
    /// <summary>
    /// Interaction logic for ResiAbortUploadWindow.xaml
    /// </summary>
    public partial class ResiAbortUploadWindow : Pro.UI.Controls.Windowing.ChromedWindow
    {
        public ResiAbortUploadWindow()
        {
            InitializeComponent();
        }

        public ForceQuitButton? Result { get; private set; }

        /// <summary>
        /// The buttons share this handler, and it closes the window even when the clicked button's
        /// DataContext is not a ForceQuitButton.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.DataContext is ForceQuitButton result)
            {
                Result = result;
            }
            Close();
        }
    }
}
