/*
 * Backs a dialog that creates a new online library for the logged-in account and links it to a
 * local library folder that is not yet linked. Construction fills LocalLibraries with a
 * "--Select--" placeholder followed by the names of unlinked local folders from the general
 * preferences, and selects the placeholder. Running SubmitChanges does nothing while the
 * placeholder is selected. Otherwise, if an account is logged in, it creates the library, records
 * it in preferences, marks both sides linked, saves, sends notifications and rebuilds the list. It
 * then calls CloseDialog.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Common.Preferences;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunicationService;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVLibraryAddNewCloudViewModel : INotifyPropertyChanged
    {
        public string UserEnteredCloudName
        {
            get { return userenteredcloudname; }
            set
            {
                userenteredcloudname = value;
                OnPropertyChanged("UserEnteredCloudName");
            }
        }

        public string SelectedLocalLibrary
        {
            get { return selectedlocallibrary; }
            set
            {
                selectedlocallibrary = value;
                OnPropertyChanged("SelectedLocalLibrary");
            }
        }

        public ObservableCollection<string> LocalLibraries { get; set; }

        /// <summary>
        /// Called at the end of every submit that passes the placeholder check, with no null check,
        /// so the owner must assign it before the command can run.
        /// </summary>
        public Action CloseDialog { get; set; }

        // default constructor
        public RVLibraryAddNewCloudViewModel()
        {
            LocalLibraries = new ObservableCollection<string>();
            PopulateUnlinkLocalLib();
        }

        public ICommand SubmitChanges
        {
            get
            {
                // Built on first access and reused afterwards; the command parameter is ignored.
                if (submitchanges == null)
                    submitchanges = new RelayCommand((x => OnSubmitChanges()));
                return submitchanges;
            }
        }

        private void OnSubmitChanges()
        {
            RVPreferencesGeneral prefConfig = RVPreferencesGeneral.GetInstance();

            // Returning here skips CloseDialog, so the dialog stays open until a real folder is
            // chosen.
            if(SelectedLocalLibrary == "--Select--")
                return;

            CloudAccountInfo userAccount = RVOAuthSyncCloud.GetInstance().GetLoggedUserAccount();

            if (userAccount != null)
            {
                // Only the first collection of the account is used; an empty collection list gives
                // the int default 0.
                int collectionID = userAccount.Collections.FirstOrDefault();
                int applicationID = RVOAuthSyncCloud.GetInstance().GetPro6ApplicationID(RVOAuthSyncCloud.GetInstance().GetCollection(collectionID));

                RVCloudApplicationLibrary cloudLibrary = RVOAuthSyncCloud.GetInstance().CreateLibrary(UserEnteredCloudName, applicationID);
                // The new library is added to preferences before the lookup below, so that
                // lookup can find it.
                prefConfig.CloudLibraryFolders.Add(new RVCloudLibraryFolder
                {
                    ID = cloudLibrary.ID,
                    Name = cloudLibrary.Name,
                    IsLinked = true
                });

                RVLibraryFolder local = prefConfig.LibraryFolders.Where(m => m.Name == SelectedLocalLibrary).FirstOrDefault();
                // The lookup is by ID, so the online folder just created is the one linked.
                RVCloudLibraryFolder cloud = prefConfig.CloudLibraryFolders.Where(m => m.ID == cloudLibrary.ID).FirstOrDefault();

                // The local folder takes the new library's ID and name, and both folders are
                // flagged linked, so neither shows up again in an unlinked list.
                local.CloudID = cloud.ID;
                local.IsLinked = true;
                local.CloudLibraryName = cloud.Name;

                cloud.IsLinked = true;

                // Preferences are saved only after every link field is set, so the saved state has
                // both sides of the link.
                RVPreferences.GetInstance().Save();

                CommunicationManager.Instance.NotifyProPresenter(Operation.NotifyDataChanged);

                prefConfig.NotifyLibraryCollectionChanged();

                // Rebuilding drops the folder just linked and resets the selection to the
                // placeholder.
                PopulateUnlinkLocalLib();
            }

            // Reached whether or not an account was found, so with no logged-in account the dialog
            // closes without creating anything.
            CloseDialog();
        }

        private void PopulateUnlinkLocalLib()
        {
            LocalLibraries.Clear();
            LocalLibraries.Add("--Select--");
            SelectedLocalLibrary = LocalLibraries.First();

            RVPreferencesGeneral prefConfig = RVPreferencesGeneral.GetInstance();

            if (prefConfig.LibraryFolders != null)
            {
                foreach (RVLibraryFolder unlinkedLocalLib in prefConfig.LibraryFolders)
                {
                    // Only folders whose IsLinked is false are offered.
                    if (unlinkedLocalLib.IsLinked == false)
                        LocalLibraries.Add(unlinkedLocalLib.Name);
                }
            }
        }

        #region Property Changed Event
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first, so an unsubscribe between the null check and the call
            // cannot make the call fail.
            PropertyChangedEventHandler copy = PropertyChanged;

            if (copy != null)
                copy(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        private string selectedlocallibrary;
        private string userenteredcloudname;
        private RelayCommand submitchanges;
    }
}
