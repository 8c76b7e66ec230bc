/*
 * Code-behind for a sync preferences view that opens and closes two popups declared in its XAML
 * when their buttons are clicked. Only the sync options popup reports back: its Done handler
 * closes it and then runs the bound UpdateSyncOptionsCommand, so the host can apply the chosen
 * options.
 */
using System.Windows;

// Pro Libraries
using Pro.UI.Utility;
using Pro.UI.Controls;

namespace ProPresenter.UI.Preferences.Sync {
    /// <summary>
    /// Interaction logic for CloudSyncControl.xaml
    /// </summary>
    public partial class CloudSyncControl {
        #region Fields
        /// <summary>
        /// Registered without metadata, so the default value is null and bindings are one-way
        /// unless the binding asks otherwise.
        /// </summary>
        public static readonly DependencyProperty UpdateSyncOptionsCommandProperty =
            DependencyProperty.Register(nameof(UpdateSyncOptionsCommand), typeof(System.Windows.Input.ICommand), typeof(CloudSyncControl));
        public System.Windows.Input.ICommand UpdateSyncOptionsCommand {
            get => (System.Windows.Input.ICommand)GetValue(UpdateSyncOptionsCommandProperty);
            set => SetValue(UpdateSyncOptionsCommandProperty, value);
        }

        #endregion

        #region Lifetime
        public CloudSyncControl() {
            InitializeComponent();
        }
        #endregion
        private void SyncOption_Clicked(object sender, RoutedEventArgs e) {
            SyncOptionPopup.IsOpen = true;
        }
        private void SyncOption_Done_Clicked(object sender, RoutedEventArgs e) {
            SyncOptionPopup.IsOpen = false;
            // Runs after the popup closes; with no command bound, the null check skips it and Done
            // only closes the popup.
            UpdateSyncOptionsCommand?.Invoke();
        }

        private void LinkLibraries_Click(object sender, RoutedEventArgs e) {
            LinkLibrariesPopup.IsOpen = true;
        }

        /// <summary>
        /// Unlike the sync options Done handler, this runs no command.
        /// </summary>
        private void LinkLibraries_Done_Clicked(object sender, RoutedEventArgs e) {
            LinkLibrariesPopup.IsOpen = false;
        }
    }
}
