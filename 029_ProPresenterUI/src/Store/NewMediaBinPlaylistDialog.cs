using System.Windows;

namespace ProPresenter.UI.Store
{
    /// <summary>
    /// The dialog SelectMediaDownloadDialog opens to create a new media bin playlist; it shares that
    /// dialog's DataContext.
    /// </summary>
    public class NewMediaBinPlaylistDialog : Window
    {
        public NewMediaBinPlaylistDialog()
        {
            Owner = Application.Current?.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SizeToContent = SizeToContent.WidthAndHeight;
        }
    }
}
