/*
 * Code-behind for a wizard panel that adds a local folder as a library, optionally linked to a
 * cloud folder. The chosen path lives in a dependency property whose change callback fills in the
 * library name box. Submit and cancel are passed to the host as events, and a folder dialog sets
 * the path while IsBusy is raised.
 */
using ProPresenter.UI.Preferences.Display;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProPresenter.DO.Preferences.AdvancedPreference;
using ProPresenter.DO.Settings.AdvancedSettings;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    /// <summary>
    /// Interaction logic for AddLocalLibraryControl.xaml
    /// </summary>
    public partial class AddLocalLibraryControl : UserControl
    {
        public ObservableCollection<CloudFolder> CloudLibraries
        {
            get => (ObservableCollection<CloudFolder>)GetValue(CloudLibrariesProperty);
            set => SetValue(CloudLibrariesProperty, value);
        }
        public static readonly DependencyProperty CloudLibrariesProperty =
            DependencyProperty.Register(nameof(CloudLibraries), typeof(ObservableCollection<CloudFolder>), typeof(AddLocalLibraryControl));

        public string LocalFilePath
        {
            get => (string)GetValue(LocalFilePathProperty);
            set => SetValue(LocalFilePathProperty, value);
        }
        /// <summary>
        /// Defaults to an empty string. Every change goes through LocalFilePathChanged, so the name
        /// box follows the path.
        /// </summary>
        public static readonly DependencyProperty LocalFilePathProperty =
            DependencyProperty.Register(nameof(LocalFilePath), typeof(string), typeof(AddLocalLibraryControl), new FrameworkPropertyMetadata(string.Empty, LocalFilePathChanged));

        /// <summary>
        /// The static WPF callback only passes the new value on to the instance handler. The cast
        /// assumes string values.
        /// </summary>
        private static void LocalFilePathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AddLocalLibraryControl)?.OnLocalFilePathChanged((string)e.NewValue);
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(AddLocalLibraryControl),
                new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Carries the selected folder path and the chosen cloud folder, or null when the first
        /// combo box entry is selected.
        /// </summary>
        public event Action<string, CloudFolder> SubmitLocalLibraryRequest;
        public event Action CancelLocalLibraryRequest;

        public AddLocalLibraryControl()
        {
            InitializeComponent();
            Loaded += AddLocalLibraryControl_Loaded;
        }

        private void AddLocalLibraryControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Resets both inputs. Setting the path fires the change callback, and so clears the
            // name box, only when the path was not already empty.
            CLoudLibrariesComboBox.SelectedIndex = 0;
            LocalFilePath = string.Empty;
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is treated as no cloud folder, so the first combo box entry never reaches
            // the host as a CloudFolder.
            SubmitLocalLibraryRequest?.Invoke(LocalFilePath,
                CLoudLibrariesComboBox.SelectedIndex == 0 ? null : CLoudLibrariesComboBox.SelectedItem as CloudFolder);
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e) => CancelLocalLibraryRequest?.Invoke();

        private void OpenFileButton_Click(object sender, RoutedEventArgs e)
        {
            // IsBusy is true only while the modal folder dialog is open.
            SetValue(IsBusyProperty, true);
            var filePath = string.Empty;
            if (Pro.UI.Utility.DialogHelper.SelectFolderPath(out filePath))
            {
                // SetCurrentValue changes the value while keeping any binding on LocalFilePath. A
                // cancelled dialog leaves the path unchanged.
                SetCurrentValue(LocalFilePathProperty, filePath);
            }
            SetValue(IsBusyProperty, false);
        }

        private void OnLocalFilePathChanged(string newValue)
        {
            // Uses the last path segment as the suggested name. For example, C:\Media\Songs
            // becomes Songs.
            LocalLibraryNameTextBox.Text = string.IsNullOrWhiteSpace(newValue) ? string.Empty : System.IO.Path.GetFileName(newValue);
        }
    }
}
