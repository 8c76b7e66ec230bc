/*
 * Modal dialog for choosing the playlist a media download goes into. The choice lives in the
 * DataContext's SelectedPlaylist and is mirrored onto the dialog's own property. Download sets
 * DialogResult true and Cancel sets it false, which is what ShowDialog returns to the caller.
 */
using System.Windows;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.Store
{
    public partial class SelectMediaDownloadDialog : Window
    {
        /// <summary>
        /// Registered without metadata, so the default is null and the binding in the constructor
        /// runs one-way unless given a mode.
        /// </summary>
        public static readonly DependencyProperty SelectedPlaylistProperty =
            DependencyProperty.Register("SelectedPlaylist", typeof(VisualPlaylist), typeof(SelectMediaDownloadDialog));

        public VisualPlaylist SelectedPlaylist
        {
            get
            {
                return (VisualPlaylist)GetValue(SelectedPlaylistProperty);
            }

            set
            {
                SetValue(SelectedPlaylistProperty, value);
            }
        }

        public SelectMediaDownloadDialog()
        {
            InitializeComponent();

            // Follows the DataContext, so a view model assigned after construction is bound too.
            this.SetBinding(SelectedPlaylistProperty, new System.Windows.Data.Binding("SelectedPlaylist"));
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void Download_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void CreateNewPlaylist_Click(object sender, RoutedEventArgs e)
        {
            // Shares this DataContext, so both dialogs use one view model; ShowDialog blocks, and
            // its result is ignored.
            NewMediaBinPlaylistDialog newMediaBin = new NewMediaBinPlaylistDialog() { DataContext = DataContext };
            newMediaBin.ShowDialog();
        }
    }
}
