using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using System.Drawing.Imaging;
using System.Windows;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSlideExportAsImageIDialog.xaml
    /// </summary>
    public partial class RVSlideExportAsImageIDialog : RVWindow
    {
        #region Member Variable

        /// <summary>
        /// The view model used for this dialog
        /// </summary>
        RVSlideExportAsImageDialogViewModel _viewModel;

        #endregion Member Variable

        #region Init

        public RVSlideExportAsImageIDialog(string directoryName)
        {
            InitializeComponent();
            // The same view model is both the binding source and the store that the Get methods
            // below read after the dialog closes.
            this.DataContext = _viewModel = new RVSlideExportAsImageDialogViewModel(directoryName);

            RVWindow.SetupOwnerToMainWindow(this);

            this.Loaded += new RoutedEventHandler(RVSlideExportAsImageIDialog_Loaded);
        }

        void RVSlideExportAsImageIDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus and select the directory name once loaded, so typing replaces it at once.
            this.saveDirectoryName.Focus();
            this.saveDirectoryName.SelectAll();
        }


        #endregion Init

        #region Event Handler

        /// <summary>
        /// Event handler called when user clicls on "..." so that
        /// user can select directoy in a browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFolderBrowser_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog folderBrowser = new RVFolderBrowserDialog();
            folderBrowser.ShowDialog();

            // A null or empty SelectedPath leaves FullPath unchanged, whatever ShowDialog
            // returned.
            if (!string.IsNullOrEmpty(folderBrowser.SelectedPath))
                _viewModel.FullPath = folderBrowser.SelectedPath;
        }

        /// <summary>
        /// Event handler called when users click on Cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult requires the window to have been opened with ShowDialog;
            // otherwise WPF throws InvalidOperationException.
            DialogResult = false;

            this.Close();
        }

        /// <summary>
        /// Event handler called when users click on Save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            this.Close();
        }

        #endregion Event Handler

        #region Public Methods

        /// <summary>
        /// Method to get selected directory controlled by this dialog
        /// </summary>
        /// <returns></returns>
        internal string GetSelectedDirectoryName()
        {
            return _viewModel.SaveDirectoryName;
        }

        /// <summary>
        /// Method the get the selected directory full path
        /// </summary>
        /// <returns></returns>
        internal string GetSelectedDirectoryPath()
        {
            return _viewModel.FullPath;
        }

        /// <summary>
        /// Method to get format selected by the user
        /// </summary>
        /// <returns></returns>
        internal ImageFormat GetSelectedImageFormat()
        {
            // PNG is returned whenever JPEG is not selected, so there is no third format.
            if (_viewModel.IsJPEGFormatSelected)
                return ImageFormat.Jpeg;

            return ImageFormat.Png;
        }

        /// <summary>
        /// Method to determine whether or not to include background media cues
        /// </summary>
        /// <returns></returns>
        internal bool GetIncludeBackgroundMediaCues()
        {
            return _viewModel.IncludeBackgroundMediaCues;
        }

        #endregion Public Methods
    }
}
