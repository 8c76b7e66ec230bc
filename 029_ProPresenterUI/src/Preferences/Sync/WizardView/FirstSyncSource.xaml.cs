/*
 * Links this first-sync wizard step to its view model: clicking a source toggle checks the merge,
 * PC or cloud radio button to match which sources are on, and checking a radio button writes its
 * DataContext, cast to FirstSyncMergeType, into the ISyncPreferenceVM found in DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.ViewModels.Preferences;

namespace ProPresenter.UI.Preferences.Sync.WizardView
{
    public partial class FirstSyncSource : UserControl
    {
        private const string CloudStateName = "CloudState";
        private const string PCStateName = "PCState";
        private const string MergeStateName = "MergeState";

        private ISyncPreferenceVM SyncPreferenceVM
        {
            get => DataContext as ISyncPreferenceVM;
        }

        public FirstSyncSource()
        {
            InitializeComponent();
        }

        private void ToggleArrow_Click(object sender, RoutedEventArgs e)
        {
            bool uploadingToPC = PCSource.IsChecked.Value;
            bool uploadingToCloud = CloudSource.IsChecked.Value;

            // If neither source is checked, no branch runs and the current radio choice is left as
            // it was.
            if (uploadingToPC && uploadingToCloud)
            {
                MergeButton.IsChecked = true;
            }
            else if (uploadingToPC && !uploadingToCloud)
            {
                PCButton.IsChecked = true;
            }
            else if (!uploadingToPC && uploadingToCloud)
            {
                CloudButton.IsChecked = true;
            }
        }

        private void MergeActionType_Checked(object sender, RoutedEventArgs e)
        {
            // The write is skipped while DataContext is not an ISyncPreferenceVM, such as before
            // the view model is bound.
            if (SyncPreferenceVM != null)
            {
                SyncPreferenceVM.FirstSyncMergeType = (FirstSyncMergeType)(sender as RadioButton).DataContext;
            }
        }
    }
}
