/*
 * Modal crash dialog that shows an app name and crash text and reports whether the user chose to
 * relaunch.
 */
using System.Windows;

namespace Pro.CrashRecovery
{
    /// <summary>
    /// Interaction logic for CrashWindow.xaml
    /// </summary>
    public partial class CrashWindow : Window
    {
        /// <summary>
        /// These are registered as dependency properties so the window's markup can bind to them,
        /// and Entry.Main sets both before showing the dialog.
        /// </summary>
        public static readonly DependencyProperty AppNameProperty =
            DependencyProperty.Register("AppName", typeof(string), typeof(CrashWindow));

        public static readonly DependencyProperty CrashDetailsProperty =
            DependencyProperty.Register("CrashDetails", typeof(string), typeof(CrashWindow));

        public string AppName
        {
            get { return (string)GetValue(AppNameProperty); }
            set { SetValue(AppNameProperty, value); }
        }

        public string CrashDetails
        {
            get { return (string)GetValue(CrashDetailsProperty); }
            set { SetValue(CrashDetailsProperty, value); }
        }

        public CrashWindow()
        {
            InitializeComponent();
        }

        private void Relaunch_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal window and makes ShowDialog return true, which
            // triggers the relaunch.
            DialogResult = true;
        }
    }
}
