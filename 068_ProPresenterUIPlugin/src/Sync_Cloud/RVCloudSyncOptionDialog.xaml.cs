/*
 * Uses the shared cloud preferences object as the data context so the XAML bindings work against
 * it; the window is owned by the main window and its button only closes it.
 */
namespace ProPresenter.UI.Plugin.Sync_Cloud
    {
    using ProPresenter.UI.Common;
    using ProPresenter.BO.Common.Preferences;
    using System.Windows;

    /// <summary>
    /// Interaction logic for RVCloudSyncOptionDialog.xaml
    /// </summary>
    public partial class RVCloudSyncOptionDialog : RVWindow
        {
        #region Construction

        public RVCloudSyncOptionDialog()
            {
            InitializeComponent();
            this.DataContext = RVPreferencesCloud.GetInstance();
            RVWindow.SetupOwnerToMainWindow(this);
            }
        #endregion
        void RVButton_Click(object sender, RoutedEventArgs e)
            {
            this.Close();
            }
        }
    }
