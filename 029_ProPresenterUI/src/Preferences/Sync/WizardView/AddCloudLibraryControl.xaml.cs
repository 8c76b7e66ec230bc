/*
 * Code-behind for a wizard panel that collects a name for a new cloud library. It exposes the name
 * and a busy flag as dependency properties so the host can bind to them. The inputs are reset each
 * time the control loads, and cancelling is passed to the host through an event.
 */
using ProPresenter.UI.Preferences.Display;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    /// <summary>
    /// Interaction logic for AddCloudLibraryControl.xaml
    /// </summary>
    public partial class AddCloudLibraryControl : UserControl
    {
        public string CloudLibraryName
        {
            get => (string) GetValue(CloudLibraryNameProperty);
            set => SetValue(CloudLibraryNameProperty, value);
        }
        /// <summary>
        /// Registered with no metadata, so the default is null until the host or binding sets a
        /// value.
        /// </summary>
        public static readonly DependencyProperty CloudLibraryNameProperty =
            DependencyProperty.Register(nameof(CloudLibraryName), typeof(string), typeof(AddCloudLibraryControl));

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        /// <summary>
        /// Defaults to false. The host sets it to show that work is in progress.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(AddCloudLibraryControl),
                new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Raised with no arguments when Cancel is clicked. The host decides what closing the panel
        /// means.
        /// </summary>
        public event Action CancelCloudLibraryRequest;

        public AddCloudLibraryControl()
        {
            InitializeComponent();
            // Loaded can fire each time the control re-enters the visual tree, so the reset below
            // runs on every display, not just once.
            Loaded += AddCloudLibraryControl_Loaded;
        }

        private void AddCloudLibraryControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first entry and clears the typed name, so a reopened panel starts blank.
            LocalLibrariesComboBox.SelectedIndex = 0;
            CloudLibraryNameTextBox.Text = string.Empty;
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e) => CancelCloudLibraryRequest?.Invoke();
    }
}
