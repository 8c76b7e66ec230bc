/*
 * Backs a dialog that adds a local library folder from a typed path and links it to an online
 * library that is not yet linked. Construction fills CloudLibraryList with a "--Select--"
 * placeholder followed by the names of unlinked cloud library folders. SubmitOnChanges returns
 * early while the placeholder is selected or the path is empty. Otherwise it derives the folder
 * name from the path, creates the folder entry, links both sides, adds the entry to preferences
 * and saves. It then calls CloseDialog, and sends no change notification.
 */
using System;
using System.ComponentModel;
using ProPresenter.BO.Common.Preferences;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ProPresenter.BO.Common;
using System.Linq;
using System.IO;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVLibraryAddNewLocalViewModel : INotifyPropertyChanged
    {

        // Collection For Combobox
        public ObservableCollection<string> CloudLibraryList
        {
            get { return cloudlibrarylist; }
            set
            {
                cloudlibrarylist = value;
                OnPropertyChanged("CloudLibraryList");
            }
        }

        // Property bound to combobox value
        public string SelectedCloudLibrary
        {
            get { return selectedcloudlibrary; }
            set
            {
                selectedcloudlibrary = value;
                OnPropertyChanged("SelectedCloudLibrary");
            }
        }

        // Property bound to textbox value
        public string FolderPath
        {
            get { return folderpath; }
            set
            {
                folderpath = value;

                // A "FolderName" change is raised only when nothing exists at the path; an
                // existing directory or file raises no notification.
                if (CheckFolderNameDupliaction() == false)
                    OnPropertyChanged("FolderName");
                
               
            }
        }

        /// <summary>
        /// Called with no null check once a submit passes its checks, so the owner must assign it.
        /// </summary>
        public Action CloseDialog { get; set; }

        // default constructor
        public RVLibraryAddNewLocalViewModel()
        {
            CloudLibraryList = new ObservableCollection<string>();
            PopulateCloudLib();
        }

        public ICommand SubmitOnChanges
        {
            get
            {
                if (submit == null)
                    submit = new RelayCommand((x => OnSubmit()));
                return submit;
            }
        }

        private void OnSubmit()
        {

            RVPreferencesGeneral prefConfig = RVPreferencesGeneral.GetInstance();
            
            // Both early returns skip CloseDialog, so the dialog stays open until the input is
            // complete.
            if (SelectedCloudLibrary == "--Select--")
                return;

            if (string.IsNullOrEmpty(FolderPath))
                return;

            // The online library is matched by name, so if two share a name the first one in
            // preferences is linked.
            RVCloudLibraryFolder cloud = prefConfig.CloudLibraryFolders.Where(m => m.Name == SelectedCloudLibrary ).FirstOrDefault();

            // Appending a backslash makes the last segment count as a directory: "C:\Songs"
            // becomes "C:\Songs\", whose directory part is "C:\Songs", giving the name "Songs".
            string folderName = Path.GetFileName(Path.GetDirectoryName(FolderPath + "\\"));
            
            // When the directory part is null, as for a root path, GetFileName also returns null,
            // and the name falls back to DirectoryInfo.
            if (folderName == null)
                folderName = new DirectoryInfo(FolderPath).Name;

            // The stored path always carries the appended backslash.
            RVLibraryFolder local = new RVLibraryFolder(folderName, FolderPath + "\\");

            local.CloudID = cloud.ID;
            local.IsLinked = true;
            local.CloudLibraryName = cloud.Name;
               
            // Marking the online library linked keeps it out of the list the next time the dialog
            // is built.
            cloud.IsLinked = true;
        
            prefConfig.LibraryFolders.Add(local);

            RVPreferences.GetInstance().Save();

            CloseDialog();
        }

        // Populate Combobox with unlinked cloud libraries
        private void PopulateCloudLib()
        {
            CloudLibraryList.Clear();
            CloudLibraryList.Add("--Select--");
            SelectedCloudLibrary = CloudLibraryList.First();

            RVPreferencesGeneral prefConfig = RVPreferencesGeneral.GetInstance();

            if (prefConfig.CloudLibraryFolders != null)
            {
                // Only online libraries whose IsLinked is false are offered.
                foreach (RVCloudLibraryFolder unlinkedCloudLib in prefConfig.CloudLibraryFolders.Where(x => x.IsLinked == false))
                {
                    CloudLibraryList.Add(unlinkedCloudLib.Name);
                }
            }
        }

        private bool CheckFolderNameDupliaction()
        {

            // True when anything already exists at the path, whether a directory or a file.
            if (Directory.Exists(FolderPath) || File.Exists(FolderPath))
                return true;
            else
                return false;
               
        }
        
                
        #region Property Changed Event
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName) 
        {
            PropertyChangedEventHandler copy = PropertyChanged;

            if (copy != null)
                copy(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        private string folderpath;
        private RelayCommand submit;
        private string selectedcloudlibrary;
        private ObservableCollection<string> cloudlibrarylist;
    }
}
