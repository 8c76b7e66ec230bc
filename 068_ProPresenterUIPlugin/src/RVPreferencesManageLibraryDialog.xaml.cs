/*
 * A modal dialog for editing the list of library folders, which it loads from a fresh
 * RVPreferencesDialogViewModel's general preferences. It edits copies of the folders in a data
 * grid, so the preferences are untouched until the user confirms. ShowManageLibraryDialog drives
 * the whole sequence: it loads the copies, shows the dialog, and writes the list and selection
 * back only when OK set IsSaveChanges to true.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.Common;

using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.Plugin.Enum;
using ProPresenter.BO.Plugin;
using System.Runtime.CompilerServices;

namespace ProPresenter.UI.Plugin
{
    public partial class RVPreferencesManageLibraryDialog : RVWindow, INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// The working copy bound to the grid, rebuilt on each LoadLibrary call, and the list that
        /// SaveLibrary copies back.
        /// </summary>
        private RVObservableCollection<RVLibraryFolder> _LibraryFolders;
        private RVLibraryFolder _SelectedLibraryFolder;

        [Conditional("DEBUG"), DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler to a local first means a listener that unsubscribes between the null
        /// check and the call cannot cause a null invocation.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h;
            h = PropertyChanged;
            if (h != null) {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                h(this, e);
            }
        }
        /// <summary>
        /// Gets and sets the RVLibraryFolder of the selection library folder
        /// </summary>
        /// <value>
        /// RVLibraryFolder
        /// </value>
        /// <returns>
        /// RVLibraryFolder
        /// </returns>
        public RVLibraryFolder SelectedLibraryFolder
        {
            get { return _SelectedLibraryFolder; }
            set {
                _SelectedLibraryFolder = value;
                OnPropertyChanged("SelectedLibraryFolder");
            }
        }
        /// <summary>
        /// Gets and sets whether the edited library folders should be saved.
        /// </summary>
        /// <value>
        /// bool
        /// </value>
        /// <returns>
        /// bool
        /// </returns>
        public bool? IsSaveChanges { get; set; }

        #endregion
        #region Constructors
        /// <summary>
        /// Preferences ManageLibraryDialog constructor - initializes the components.
        /// </summary>
        private RVPreferencesManageLibraryDialog()
        {
            // The constructor is private, so callers must go through ShowManageLibraryDialog,
            // which runs LoadLibrary before the window is shown.
            InitializeComponent();
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Shows the manage library dialog.
        /// </summary>
        /// <returns>Dialogs result</returns>
        public static bool? ShowManageLibraryDialog()
        {
            RVPreferencesManageLibraryDialog window = new RVPreferencesManageLibraryDialog();
            RVPreferencesDialogViewModel viewModel = new RVPreferencesDialogViewModel();
            window.LoadLibrary(viewModel.GeneralPreferences.LibraryFolders, viewModel.GeneralPreferences.SelectedLibraryFolder);

            bool? result = window.ShowDialog();
            RVLibraryFolder selectedLibraryFolder = null;
            // IsSaveChanges is null when the window is closed without either button, so that path
            // saves nothing, the same as Cancel.
            if (window.IsSaveChanges == true)
            {
                window.SaveLibrary(viewModel.GeneralPreferences.LibraryFolders, out selectedLibraryFolder);
                viewModel.GeneralPreferences.SetSelectedLibraryFolder(selectedLibraryFolder);
            }
            return result;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Each folder is rebuilt from its Name and Location, so grid edits never reach the
        /// preference objects. The selection is matched with ==, and if nothing matches,
        /// SelectedLibraryFolder is left unchanged.
        /// </summary>
        private void LoadLibrary(RVObservableCollection<RVLibraryFolder> libraryFolders, RVLibraryFolder selectedLibrary)
        {
            _LibraryFolders = new RVObservableCollection<RVLibraryFolder>();
            foreach(RVLibraryFolder libraryFolder in libraryFolders)
            {
                RVLibraryFolder folder = new RVLibraryFolder(libraryFolder.Name, libraryFolder.Location);
                _LibraryFolders.Add(folder);
                if (libraryFolder==selectedLibrary)
                {
                    SelectedLibraryFolder = folder;
                }
            }
            LibraryFoldersDataGrid.ItemsSource = _LibraryFolders;
        }
        /// <summary>
        /// Empties the caller's collection and refills it with the dialog's copies, so afterwards
        /// the preferences hold these new instances. selectedLibrary is whatever
        /// SelectedLibraryFolder holds at this moment, possibly null.
        /// </summary>
        private void SaveLibrary(RVObservableCollection<RVLibraryFolder> libraryFolders, out RVLibraryFolder selectedLibrary)
        {
            libraryFolders.Clear();
            foreach (RVLibraryFolder libraryFolder in _LibraryFolders)
            {
                libraryFolders.Add(libraryFolder);
            }
            selectedLibrary = SelectedLibraryFolder;           
        }

        private void AddLibraryFolderButton_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog folderBrowserDialog = new RVFolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {   
                string location = folderBrowserDialog.SelectedPath;
                // The name is the text after the last backslash. For example, "C:\Media\Songs"
                // gives "Songs", a path with no backslash gives the whole string, and "D:\" gives
                // an empty name. No duplicate check is made.
                string name = location.Substring(location.LastIndexOf("\\") + 1);
                _LibraryFolders.Add(new RVLibraryFolder(name, location));
            }
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting the flag before Close lets ShowManageLibraryDialog read it after ShowDialog
            // returns.
            IsSaveChanges = true;
            this.Close();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            IsSaveChanges = false;
            this.Close();
        }

        private void RemoveLibraryFolderButton_Click(object sender, RoutedEventArgs e)
        {
            if(LibraryFoldersDataGrid.SelectedIndex != -1)
            {
                // Keyboard focus is moved into the selected row's first column before Delete runs.
                // The DataGrid then handles ApplicationCommands.Delete by removing its selected
                // rows from _LibraryFolders.
                DataGridCell cell = LibraryFoldersDataGrid.GetCell(LibraryFoldersDataGrid.SelectedIndex, 0);
                if (cell != null)
                {
                    cell.Focus();
                }
                ApplicationCommands.Delete.Execute(null, LibraryFoldersDataGrid);
            }
        }
        #endregion
    }
}
