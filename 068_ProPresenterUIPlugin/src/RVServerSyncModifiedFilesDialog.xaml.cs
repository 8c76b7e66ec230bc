/*
 * A popup that lists queued server-bound and client-bound file updates with a checkbox each. Both
 * selection lists start with every available entry, and clicks add or remove entries. IsCancelled
 * stays true unless Proceed is pressed with at least one file selected. Cancel empties both
 * selections, so after the popup closes a caller can read the selected lists and IsCancelled.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVServerSyncModifiedFilesDialog.xaml
    /// </summary>
    public partial class RVServerSyncModifiedFilesDialog : RVPopup
    {
        #region public properties

        public List<MoveFileDetail> SelectedServerFiles { get; set; }

        public List<MoveFileDetail> SelectedClientFiles { get; set; }

        public bool IsCancelled { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initialize has to run before the public constructor's body, because that body calls
        /// AddRange on the lists Initialize creates.
        /// </summary>
        RVServerSyncModifiedFilesDialog()
        {
            InitializeComponent();

            this.Initialize();
        }

        public RVServerSyncModifiedFilesDialog(List<MoveFileDetail> availableServerFiles, List<MoveFileDetail> availableClientFiles)
            :this()
        {
            this.ServerFilesListBox.ItemsSource = availableServerFiles;
            // The selected lists are separate list objects holding the same entries as the ones
            // shown, so unchecking an entry leaves the displayed list unchanged.
            this.SelectedServerFiles.AddRange(availableServerFiles);
            this.ClientFilesListBox.ItemsSource = availableClientFiles;
            this.SelectedClientFiles.AddRange(availableClientFiles);
        } 

        #endregion

        #region Private Methods

        /// <summary>
        ///  Method to initialize selected values in list
        /// </summary>
        void Initialize()
        {           
            this.SelectedServerFiles = new List<MoveFileDetail>();
            this.SelectedClientFiles = new List<MoveFileDetail>();
            this.IsCancelled = true;
        }

        /// <summary>
        /// Method to set selected files in list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServerFileCheckBox_Click(object sender, RoutedEventArgs e)
        {
            var cbox = sender as CheckBox;
            // The checkbox's data context is the bound entry. Remove finds it by reference, which
            // works because both lists hold the same objects.
            var MoveFileDetail = cbox.DataContext as MoveFileDetail;
            if (cbox.IsChecked == true)
            {
                this.SelectedServerFiles.Add(MoveFileDetail);
            }
            else
            {
                this.SelectedServerFiles.Remove(MoveFileDetail);
            }
        }

        /// <summary>
        /// Method to set selected files in list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientFileCheckBox_Click(object sender, RoutedEventArgs e)
        {
            var cbox = sender as CheckBox;
            var MoveFileDetail = cbox.DataContext as MoveFileDetail;
            if (cbox.IsChecked == true)
            {
                this.SelectedClientFiles.Add(MoveFileDetail);
            }
            else
            {
                this.SelectedClientFiles.Remove(MoveFileDetail);
            }
        }

        /// <summary>
        /// event handler for proceed button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProceedButton_Click(object sender, RoutedEventArgs e)
        {
            // Proceeding with nothing selected closes the popup but leaves IsCancelled true.
            if (this.SelectedServerFiles.Count > 0 || this.SelectedClientFiles.Count > 0)
            {
                this.IsCancelled = false;
            }
            this.IsOpen = false;
        }

        /// <summary>
        /// event handle for cancel button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing both lists means a caller that ignores IsCancelled still finds nothing to
            // commit.
            this.SelectedServerFiles.Clear();
            this.SelectedClientFiles.Clear();
            this.IsOpen = false;
        }
        #endregion
    }
}
