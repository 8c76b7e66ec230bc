/*
 * A chromed window that loads its XAML layout and closes itself when the CloseDialog_Click handler
 * is raised.
 */
using System.Windows;
using ProPresenter.UI.Resources.Themes;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Updates
{
    public partial class DownloadUpdate : ChromedWindow
    {
        public DownloadUpdate()
        {
            InitializeComponent();
        }

        private void CloseDialog_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
