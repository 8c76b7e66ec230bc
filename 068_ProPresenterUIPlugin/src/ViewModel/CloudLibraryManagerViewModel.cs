using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The library link manager: the local libraries, each with the cloud library it is linked to
    /// (by name), and the cloud libraries of the account. A change of a link marks the local library
    /// and its cloud library linked; Done saves the preferences and closes the dialog.
    /// </summary>
    public class CloudLibraryManagerViewModel : INotifyPropertyChanged
    {
        private readonly Action _closeDialog;
        private readonly RVPreferencesGeneral _preferences = RVPreferencesGeneral.GetInstance();

        public CloudLibraryManagerViewModel(Action closeDialog = null)
        {
            _closeDialog = closeDialog;
            CloudLinkageSelectionChangedCommand = new RelayCommand(parameter => UpdateLinks(), parameter => CloudLibraryFolders != null);
            DoneCommand = new RelayCommand(parameter => Done());
        }

        public RVObservableCollection<RVLibraryFolder> LibraryFolders
        {
            get { return _preferences.LibraryFolders; }
        }

        public RVObservableCollection<RVCloudLibraryFolder> CloudLibraryFolders
        {
            get { return _preferences.CloudLibraryFolders; }
        }

        public ICommand CloudLinkageSelectionChangedCommand { get; private set; }

        public ICommand DoneCommand { get; private set; }

        /// <summary>
        /// A local library whose cloud library name names a cloud library of the account is linked
        /// to it; otherwise it is unlinked. A cloud library is linked while some local library is.
        /// </summary>
        private void UpdateLinks()
        {
            foreach (RVCloudLibraryFolder cloudFolder in CloudLibraryFolders)
                cloudFolder.IsLinked = false;
            if (LibraryFolders == null)
                return;
            foreach (RVLibraryFolder folder in LibraryFolders)
            {
                RVCloudLibraryFolder cloudFolder = CloudLibraryFolders.FirstOrDefault(cloud => cloud.Name == folder.CloudLibraryName);
                folder.IsLinked = cloudFolder != null;
                folder.CloudID = cloudFolder != null ? cloudFolder.ID : 0;
                if (cloudFolder != null)
                    cloudFolder.IsLinked = true;
            }
            OnPropertyChanged("LibraryFolders");
        }

        private void Done()
        {
            RVPreferences.GetInstance().Save();
            if (_closeDialog != null)
                _closeDialog();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
