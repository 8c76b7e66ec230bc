/*
 * Singleton view model holding the list of files offered for deletion. AddRange replaces the list
 * with each path's name, path and a rounded size, and Header reports the count. Continue closes
 * the dialog, deletes the listed files that exist and asks ProPresenter to reload its data. Cancel
 * only closes the dialog, and HideAndShow flips IsHide.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.UserInterface;
using CloudSyncApp.Properties;
using ProPresenter.BO.RenderingEngine;

namespace CloudSyncApp.ViewModel
{
    internal class FileDeletionConfirmationViewModel : INotifyPropertyChanged
    {

        #region Properties

        #region Singleton

        static object _lockObject = new Object();
        static volatile FileDeletionConfirmationViewModel _instance;

        #endregion
        #region RoutedCommands

        public static RoutedUICommand HideAndShowCommand = new RoutedUICommand();
        public static RoutedUICommand ContinueCommand = new RoutedUICommand();
        public static RoutedUICommand CancelCommand = new RoutedUICommand();

        #endregion

        private bool isHide = false;
        /// <summary>
        /// Read through FilesInfo and Header. Because the instance is a singleton, this list lives
        /// for the whole process and is cleared by each AddRange.
        /// </summary>
        private ObservableCollection<SyncFileInformation> fileInfo = new ObservableCollection<SyncFileInformation>();

        /// <summary>
        /// Computed on each read, so it always uses the current file count in the resource text.
        /// </summary>
        public string Header
        {
            get { return string.Format(Resources.CONFIRMATION_TO_DELETE_FILE_TEXT, fileInfo.Count); }
        }
        public bool IsHide
        {
            get { return this.isHide; }
            set
            {
                this.isHide = value;
                this.OnPropertyChanged("IsHide");
            }
        }

        public ObservableCollection<SyncFileInformation> FilesInfo
        {
            get
            {
                return fileInfo;
            }
        }
        #endregion

        #region Constructor

        private FileDeletionConfirmationViewModel()
        {
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Uses the same double-checked locking as ContextMenuViewModel.Instance.
        /// </summary>
        public static FileDeletionConfirmationViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new FileDeletionConfirmationViewModel();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// FileInfo.Length throws FileNotFoundException for a path that does not exist, so each
        /// path given to AddRange must name an existing file.
        /// </summary>
        private static SyncFileInformation GetFileInformations(string filePath)
        {
            SyncFileInformation fileInformation = new SyncFileInformation();
            FileInfo fileData = new FileInfo(filePath);
            fileInformation.Path = filePath;
            fileInformation.Name = fileData.Name;
            fileInformation.Size = GetSize(fileData.Length);

            return fileInformation;
        }

        /// <summary>
        /// Divides by 1024 with integer division while the result stays above zero, counting steps
        /// to choose the suffix, so fractions are dropped. Examples: 2047 becomes 1 after one step,
        /// giving "1 KB". 1536000 becomes 1500, then 1, giving "1 MB". 500 gives "500 B".
        /// </summary>
        private static string GetSize(long fileSize)
        {
            long number = fileSize;
            int counter = 0;
            while (number / 1024 > 0)
            {
                counter++;
                number /= 1024;
            }

            string[] suffix = new string[] { "B", "KB", "MB", "GB", "TB" };
            return string.Format("{0:0} {1}", number, suffix[counter > suffix.Count() ? suffix.Count() : counter]);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears first, so the list holds only the latest batch; an empty input leaves the list
        /// empty.
        /// </summary>
        internal void AddRange(List<string> filePaths)
        {
            fileInfo.Clear();
            filePaths.ForEach(item => fileInfo.Add(GetFileInformations(item)));
        }

        #endregion

        #region Commands
        public void HideAndShowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.IsHide = !this.IsHide;
        }

        /// <summary>
        /// The dialog closes before deleting. Missing files are skipped, and only
        /// UnauthorizedAccessException and IOException are logged and passed over. Any other exception leaves the
        /// loop, so later files stay and ProPresenter is not told.
        /// </summary>
        public void ContinueCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FileDeletionConfirmationDialog dialog = sender as FileDeletionConfirmationDialog;
            dialog.Close();

            // ToList takes a copy of the collection, and the deletions loop over that snapshot.
            FilesInfo.ToList().ForEach(item =>
            {
                try
                {
                    // The existence check skips files that are already gone, so they raise no
                    // error.
                    if (File.Exists(item.Path))
                    {
                        File.Delete(item.Path);
                    }
                }
                catch (UnauthorizedAccessException exception)
                {
                    LogManager.Logger.Error(exception.ToString());
                }
                catch (IOException exception)
                {
                    LogManager.Logger.Error(exception.ToString());
                }
            });

            // Runs after the loop finishes, asking ProPresenter to reload its data.
            CommunicationManager.Instance.NotifyProPresenter(CommunicationServiceReference.Operation.ReloadProPresenterData);
        }

        /// <summary>
        /// Closes the dialog and leaves every listed file and the list itself unchanged.
        /// </summary>
        public void CancelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FileDeletionConfirmationDialog dialog = sender as FileDeletionConfirmationDialog;
            dialog.Close();
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    /// <summary>
    /// A value type, so each copy is independent. Size holds display text from GetSize, not a byte
    /// count.
    /// </summary>
    public struct SyncFileInformation
    {
        public string Path
        {
            get;

            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Size
        {
            get;
            set;
        }
    }
}
