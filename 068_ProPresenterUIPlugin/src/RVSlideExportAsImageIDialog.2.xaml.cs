/*
 * A window for exporting slides as images. It holds a view model seeded with a directory name that
 * carries the folder name, full path, image format and background-media choice. The user can type
 * a folder name or pick a folder, which replaces the full path; Save or Cancel sets DialogResult.
 * After the window closes, the caller reads the choices back through the internal getters.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using BOCommon = ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSlideExportAsImageIDialog.xaml
    /// </summary>
    public partial class RVSlideExportAsImageIDialog : RVWindow
    {
        /// <summary>
        /// Kept in a field so the getters can still read the user's choices after the window has
        /// closed.
        /// </summary>
        RVSlideExportAsImageDialogViewModel _viewModel;

        public RVSlideExportAsImageIDialog(string directoryName)
        {
            InitializeComponent();
            DataContext = _viewModel = new RVSlideExportAsImageDialogViewModel(directoryName);
            // Ties the window's owner to the main window before it is shown.
            RVWindow.SetupOwnerToMainWindow(this);

            Loaded += RVSlideExportAsImageIDialog_Loaded;
        }

        private void RVSlideExportAsImageIDialog_Loaded(object sender, RoutedEventArgs e) {
            // Focusing and then selecting the whole name lets the user replace the suggested name
            // by typing.
            saveDirectoryName.Focus();
            saveDirectoryName.SelectAll();
        }

        private void OpenFolderBrowser_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog openFileDialog = new RVFolderBrowserDialog();
            openFileDialog.ShowDialog();
            // A null or empty path, as when the browser is dismissed without a choice, leaves the
            // current FullPath as it was.
            if (string.IsNullOrEmpty(openFileDialog.SelectedPath)==false)
            {
                _viewModel.FullPath = openFileDialog.SelectedPath;
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult tells a modal caller whether to use the getters: false for Cancel, true
            // for Save.
            this.DialogResult = false;
            this.Close();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        internal string GetSelectedDirectoryName()
        {
            return _viewModel.SaveDirectoryName;
        }

        internal string GetSelectedDirectoryPath()
        {
            return _viewModel.FullPath;
        }

        internal System.Drawing.Imaging.ImageFormat GetSelectedImageFormat()
        {
            // Only two formats: JPEG when that option is set, otherwise PNG.
            if (_viewModel.IsJPEGFormatSelected)
                return System.Drawing.Imaging.ImageFormat.Jpeg;
            else
                return System.Drawing.Imaging.ImageFormat.Png;
        }

        internal bool GetIncludeBackgroundMediaCues()
        {
            return _viewModel.IncludeBackgroundMediaCues;
        }
    }
}
