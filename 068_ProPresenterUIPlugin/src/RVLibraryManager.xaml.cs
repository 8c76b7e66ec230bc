/*
 * A WPF dialog for editing the library folder list held in the RVPreferencesGeneral singleton. The
 * constructor rebuilds each preference folder as a new RVLibraryFolder and subscribes to its
 * PropertyChanging, so a rename to a name already in use can be cancelled; the Unloaded handler
 * removes those subscriptions. Adding a folder and editing in the grid change only the local
 * LibraryFolders collection, but removing a folder also deletes its preference entry at once and
 * unlinks it from its cloud folder. SaveChanges then reconciles preferences with the local list by
 * Location. The cloud combo box maps its selected index onto CloudLibraryIDs.
 */
namespace ProPresenter.UI.Plugin
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;


    using RVTextBox = ProPresenter.UI.Common.RVTextBox;
    using RVMessageBox = ProPresenter.UI.Common.RVMessageBox;
    using RVDataGrid = ProPresenter.UI.Common.WPFToolKit.RVDataGrid;
    using ProPresenter.BO.Common;
    using ProPresenter.UI.Common.Resources;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.UI.Common;
    using ProPresenter.Common;
    using ProPresenter.UI.Plugin.Resources;
    /// <summary>
    /// Interaction logic for RVLibraryManager.xaml
    /// </summary>
    public partial class RVLibraryManager : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared routed commands; the handlers in the Handlers region run the add, remove and save
        /// work for them.
        /// </summary>
        public static RoutedCommand AddLibraryFolderCommand = new RoutedCommand();
        public static RoutedCommand RemoveLibraryFolderCommand = new RoutedCommand();
        public static RoutedCommand SaveLibraryFolderCommand = new RoutedCommand();
        /// <summary>
        /// Search pattern that ContainsNonProDocument uses to count library documents.
        /// </summary>
        private const string PRODOCUMENT = "*.pro6";
        private RVLibraryFolder _libraryFolder;
        /// <summary>
        /// Each preference folder is rebuilt as a new object, so grid edits do not touch the
        /// preference objects until SaveChanges copies them across. Names pass through ValidateName
        /// in list order, so two stored folders both named "Songs" appear here as "Songs" and
        /// "Songs 1".
        /// </summary>
        public RVLibraryManager()
        {
            this.InitializeComponent();
            this.LibraryFolders = new RVObservableCollection<RVLibraryFolder>();
            var generalPrefrences = RVPreferencesGeneral.GetInstance();
            foreach(RVLibraryFolder folder in generalPrefrences.LibraryFolders)
            {
                var libFolder = this.CreateNewLibraryFolder(folder.Name, folder.Location);
                libFolder.CloudID = folder.CloudID;
                libFolder.IsLinked = folder.IsLinked;
                libFolder.CloudLibraryName = folder.CloudLibraryName;
                this.LibraryFolders.Add(libFolder);
            }
            // The local list holds copies, so the current library is matched by Location rather
            // than by reference; SelectedLibrary is null when nothing matches.
            this.SelectedLibrary = LibraryFolders.FirstOrDefault(PL =>
                       PL.Location.Equals(generalPrefrences.SelectedLibraryFolder.Location));
            // Bindings in the XAML resolve against this window's own properties.
            this.DataContext = this;
            this.Unloaded += RVLibraryManager_Unloaded;
        }

        public RVObservableCollection<RVLibraryFolder> LibraryFolders { get; private set; }


        /// <summary>
        /// Rebuilt on every read from the preferences; gives an empty list when the preferences
        /// hold no cloud folders.
        /// </summary>
        public List<string> CloudFolders
        {
            get
            {
                List<string> cloudFolderNames = new List<string>();

                var pref = RVPreferencesGeneral.GetInstance();

                if (pref.CloudLibraryFolders != null)
                {
                    foreach(var folder in pref.CloudLibraryFolders)
                    {
                        cloudFolderNames.Add(folder.Name);
                    }
                }

                return cloudFolderNames;
            }
        }

        public RVLibraryFolder SelectedLibrary
        {
            get
            {
                return _libraryFolder;
            }
            set
            {
                _libraryFolder = value;
                this.OnPropertyChanged("SelectedLibrary");
            }
        }

        /// <summary>
        /// IDs come out in the same order as CloudLibraryFolders, so index i in the cloud combo box
        /// corresponds to ID i; ComboBox_SelectionChanged depends on this alignment. The setter
        /// discards any value.
        /// </summary>
        public List<int> CloudLibraryIDs
        {
            get
            {
                var cloudFolderId = from cloudLibFolder in this.CloudLibraryFolders
                                    select cloudLibFolder.ID;
                return cloudFolderId.ToList();
            }
            set
            {
                // nothing to do here
            }
        }

        /// <summary>
        /// Returns a new list on each read, so adding or removing entries in the result leaves the
        /// preference collection unchanged; the folder objects inside are still shared.
        /// </summary>
        public List<RVCloudLibraryFolder> CloudLibraryFolders
        {
            get
            {
                RVPreferencesGeneral pref = RVPreferencesGeneral.GetInstance();
                List<RVCloudLibraryFolder> cloudLibFolders = new List<RVCloudLibraryFolder>();

                if (pref.CloudLibraryFolders != null)
                {
                    cloudLibFolders = new List<RVCloudLibraryFolder>(pref.CloudLibraryFolders);
                }

                return cloudLibFolders;
            }
        }

        /// <summary>
        /// The name is made unique against the current LibraryFolders before the folder is built,
        /// and the handler is attached so that later renames can be vetoed.
        /// </summary>
        private RVLibraryFolder CreateNewLibraryFolder(string name, string location)
        {
            var libraryFolder = new RVLibraryFolder(ValidateName(name), location);
            libraryFolder.PropertyChanging += newLibrary_PropertyChanging;

            return libraryFolder;
        }

        /// <summary>
        /// Only Name changes are checked; other properties change without any check.
        /// </summary>
        void newLibrary_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Name":
                    this.RenameLibraryFolder(sender as RVLibraryFolder, e as RVNotifyPropertyChanging);
                    break;
            }

        }

        /// <summary>
        /// Detaches the rename handler from every folder so that the folders no longer hold
        /// references to this window.
        /// </summary>
        void RVLibraryManager_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= RVLibraryManager_Unloaded;

            this.LibraryFolders.AsParallel().ForAll(delegate(RVLibraryFolder folder)
            {
                folder.PropertyChanging -= newLibrary_PropertyChanging;
            });

        }

        /// <summary>
        /// Trailing backslashes are ignored in the duplicate test, so "C:\Songs\" matches an
        /// existing "C:\Songs".
        /// </summary>
        private void AddLibraryFolder()
        {
            RVFolderBrowserDialog folderSelect = new RVFolderBrowserDialog();

            if(folderSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string selectedPath = folderSelect.SelectedPath;
                if (!Directory.Exists(selectedPath))
                    return;

                if (this.LibraryFolders.Any(p => { string location = p.Location.TrimEnd('\\'); return location.Equals(selectedPath.TrimEnd('\\')); }))
                {
                    ProPresenterMessageBox msg = new ProPresenterMessageBox();
                    msg.Show(RVPreferencesResources.MESSAGE_DUPLICATE_LIBRARY_FOLDER_PATH, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                 // The warning appears only when the folder has files and at least one of them is
                 // not a .pro6 document; choosing Cancel abandons the add.
                 if (ContainsNonProDocument(selectedPath) &&
                   MessageBox.Show(String.Format(RVPreferencesResources.MSG_SELECTFOLDER, Environment.NewLine), PluginResources.PROPRESENTER_FOR_WINDOWS, MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                 {
                     return;
                 }

                 // The library name is the last path segment. For a drive root such as "C:\" the
                 // split leaves "C:", and trimming the volume separator turns it into "C".
                 string[] pathSplit = selectedPath.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                 string libraryName = pathSplit[pathSplit.Count() - 1].ToString();
                 libraryName = libraryName.Trim(Path.VolumeSeparatorChar);
                this.LibraryFolders.Add(CreateNewLibraryFolder(ValidateName(libraryName), selectedPath));
            }
        }

        /// <summary>
        /// A rename to an existing name is refused by setting Cancel on the changing event, which
        /// keeps the old name. Setting the same value again skips the check, because otherwise the
        /// folder would match its own name. The comparison is case-sensitive, so "songs" is
        /// accepted beside "Songs".
        /// </summary>
        private void RenameLibraryFolder(RVLibraryFolder senderLibrary, RVNotifyPropertyChanging e)
        {

            // If there is no change, break
            if (!e.NewValue.Equals(e.OldValue))
            {
                // Check if is name exist 
                if (isLibraryNameExist(e.NewValue.ToString()))
                {
                    RVMessageBox.Show(RVPreferencesResources.MESSAGE_LIBRARYEXISTS, null);

                    // Set to cancel new state
                    e.Cancel = true;
                    return;
                }
            }
            return;

        }

        /// <summary>
        /// Looks at the folder's top level only. An empty folder counts as clean; otherwise the
        /// total file count is compared with the number of .pro6 files.
        /// </summary>
        private bool ContainsNonProDocument(string path)
        {
            DirectoryInfo subitem = new DirectoryInfo(path);

            if(subitem.GetFiles().Count()==0)
            {
                return false;
            }

            if (subitem.GetFiles().Count() != subitem.GetFiles(PRODOCUMENT).Count())
            {                
                return true;
            }
            return false; 
        }

        /// <summary>
        /// Counter 0 tries the bare name, then " 1", " 2" and so on are appended. If "Songs" and
        /// "Songs 1" already exist, the result is "Songs 2".
        /// </summary>
        private string ValidateName(string libraryName)
        {
            int counter = 0;
            StringBuilder libraryNameValidator = new StringBuilder();

            string validatedLibraryName = libraryName;

            for (counter = 0; counter < int.MaxValue; counter++)
            {
                libraryNameValidator = new StringBuilder(libraryName);

                if (counter != 0)
                {
                    libraryNameValidator.Append(" ");
                    libraryNameValidator.Append(counter);
                }

                if (!isLibraryNameExist(libraryNameValidator.ToString()))
                {
                    validatedLibraryName = libraryNameValidator.ToString();
                    break;
                }
            }

            return validatedLibraryName;
        }


        /// <summary>
        /// Uses ordinal, case-sensitive string equality on Name.
        /// </summary>
        private bool isLibraryNameExist(string libraryName)
        {
            return this.LibraryFolders.Any(pl => pl.Name.Equals(libraryName));
        }
  

        /// <summary>
        /// Nothing is removed if any selected folder is the library currently selected in
        /// preferences, compared by Location. Otherwise each selected folder is unlinked and
        /// removed from the preferences at once, without waiting for Save.
        /// </summary>
        private void RemoveFolder()
        {
            if (LibraryFoldersDataGrid.SelectedIndex != -1)
            {
                List<RVLibraryFolder> selectedLibraryFolders = LibraryFoldersDataGrid.SelectedItems.Cast<RVLibraryFolder>().ToList<RVLibraryFolder>();

                RVLibraryFolder selectedLibrary = RVPreferencesGeneral.GetInstance().SelectedLibraryFolder;
                bool IsCurrentSelectedLibrary = selectedLibraryFolders.Any(folder => folder.Location.Equals(selectedLibrary.Location));
                if (IsCurrentSelectedLibrary)
                {
                    ProPresenterMessageBox msgsg = new ProPresenterMessageBox();
                    msgsg.Show(RVPreferencesResources.MESSAGE_REMOVE_CURRENT_LIBRARY,PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK); 
                    return;
                }

                // Focus goes to the first cell of the selected row before the rows are removed.
                DataGridCell cell = LibraryFoldersDataGrid.GetCell(LibraryFoldersDataGrid.SelectedIndex, 0);
                if(cell != null)
                {
                    cell.Focus();
                }

                RVPreferencesGeneral pref = RVPreferencesGeneral.GetInstance();
                foreach (RVLibraryFolder folder in selectedLibraryFolders)
                {
                    // Matches on both Name and Location. If a folder was renamed in the grid, no
                    // preference entry matches here, and it is dropped from preferences only when
                    // the dialog is saved.
                    var folderInPreference = pref.LibraryFolders.FirstOrDefault(lib => lib.Name.Equals(folder.Name) && lib.Location.Equals(folder.Location));
                    if (folderInPreference != null)
                    {
                        UnlinkLibraryFolderFromCloudFolder(folderInPreference);
                        pref.LibraryFolders.Remove(folderInPreference);
                    }
                    this.LibraryFolders.Remove(folder);
                }
            }
        }

        /// <summary>
        /// The cloud folder is found by the name stored on the library folder. When none matches,
        /// the folder keeps its link fields. When one matches, both sides are marked unlinked and
        /// listeners are notified that the library collection changed.
        /// </summary>
        private static void UnlinkLibraryFolderFromCloudFolder(RVLibraryFolder folder)
        {
            if ((folder != null) && (folder.IsLinked == true))
            {

                RVCloudLibraryFolder cloudLibFolder = RVPreferencesGeneral.GetInstance().CloudLibraryFolders
                                        .FirstOrDefault(lib => lib.Name.CompareTo(folder.CloudLibraryName) == 0);

                if (cloudLibFolder != null)
                {
                    cloudLibFolder.IsLinked = false;
                    folder.CloudID = 0;
                    folder.CloudLibraryName = string.Empty;
                    folder.IsLinked = false;
                    RVPreferencesGeneral.GetInstance().NotifyLibraryCollectionChanged();
                }

            }
        }

        /// <summary>
        /// Reconciles preferences with the local list by Location in three passes: update or mark
        /// for removal, remove, then add the local folders that are new.
        /// </summary>
        private void SaveChanges()
        {
            var pref = RVPreferencesGeneral.GetInstance();

            List<RVLibraryFolder> deletedFolders = new List<RVLibraryFolder>();
            foreach (RVLibraryFolder folder in pref.LibraryFolders)
            {
                var libraryFolder = this.LibraryFolders.FirstOrDefault(lf => lf.Location.Equals(folder.Location));
                if ((libraryFolder == null))
                {
                    // Removals are collected first because removing inside the foreach would
                    // change the collection being enumerated.
                    deletedFolders.Add(folder);
                }
                else
                {
                    if (!folder.Name.Equals(libraryFolder.Name))
                    {
                        // A renamed folder is updated through SynchWithFileName instead of
                        // assigning Name directly.
                        folder.SynchWithFileName(libraryFolder.Name);
                    }
                    folder.CloudID = libraryFolder.CloudID;
                    folder.IsLinked = libraryFolder.IsLinked;
                }
            }

            foreach (RVLibraryFolder folder in deletedFolders)
            {
                pref.LibraryFolders.Remove(folder);
            }

            foreach (RVLibraryFolder folder in this.LibraryFolders)
            {

                if (!pref.LibraryFolders.Any(lf => lf.Location.Equals(folder.Location)))
                {
                    // The local folder object itself goes into the preferences, not a copy.
                    pref.LibraryFolders.Add(folder);
                }
            }

            // The selected library is updated only when it differs by Location and a preference
            // entry with that Location exists after the passes above.
            if((SelectedLibrary != null) && (!pref.SelectedLibraryFolder.Location.Equals(SelectedLibrary.Location)))
            {
                var defaultFolder = pref.LibraryFolders.FirstOrDefault(PL => PL.Location.Equals(SelectedLibrary.Location));
                if (defaultFolder != null)
                {
                    pref.SetSelectedLibraryFolder(defaultFolder);
                }
            }
          }

        #region Handlers

        private void AddLibraryFolderCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddLibraryFolder();
        }

        private void RemoveLibraryFolderCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveFolder();
        }

        private void SaveLibraryFolderCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.SaveChanges();
            DialogResult = true;
        }
        #endregion
        #region INotifyPropertyChnaged members

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Sizes the window to the resizer's content plus the resizer and mainBorder margins on
        /// each side. For example, content 400 wide with margins 5, 10, 5 and 10 gives a window 430
        /// wide. The window is centred again over Owner only when the width actually changed.
        /// </summary>
        private void RVResizer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Size size = e.NewSize;
            if ((size.Width - e.PreviousSize.Width) != 0)
            {
                Width = e.NewSize.Width + resizer.Margin.Left + mainBorder.Margin.Left + resizer.Margin.Right + mainBorder.Margin.Right;
                Left = Owner.Left + ((Owner.Width - Width) / 2);
            }

            Height = e.NewSize.Height + resizer.Margin.Top + mainBorder.Margin.Top + resizer.Margin.Bottom + mainBorder.Margin.Bottom;
        }

        /// <summary>
        /// An index below the number of cloud libraries links the folder to the matching ID. With
        /// three cloud libraries, index 1 sets CloudID to CloudLibraryIDs[1]. Any later
        /// ComboBoxItem entry unlinks the folder, and every such entry except the last also resets
        /// CloudID to 0.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox targetBox = sender as ComboBox;
            RVParentLibraryFolder dataContext = targetBox.DataContext as RVParentLibraryFolder;

            if (dataContext is RVLibraryFolder)
            {
                RVLibraryFolder folder = dataContext as RVLibraryFolder;

                if ((e.AddedItems.Count > 0) && (targetBox.SelectedIndex < this.CloudLibraryIDs.Count))
                {
                    folder.CloudID = this.CloudLibraryIDs[targetBox.SelectedIndex];
                    folder.IsLinked = true;

                }
                else /// when no is selected
                {
                    if ((e.AddedItems.Count > 0) && (e.AddedItems[0] is ComboBoxItem))
                    {
                        ComboBoxItem item = (ComboBoxItem)e.AddedItems[0];
                        if (targetBox.Items.IndexOf(item) != (targetBox.Items.Count - 1))
                        {
                            folder.CloudID = 0;
                        }
                        folder.IsLinked = false;
                    }
                }
            }

        }
    }
}
