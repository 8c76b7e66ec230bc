/*
 * Shows a modal export dialog for one or more playlists and writes them to a chosen file.
 * ExportPlaylist builds a new dialog on each call, fills a default path from the first playlist's
 * name in the user's documents folder, makes the main window its owner and shows the dialog. For a
 * null or empty list it returns null without showing anything. Save As only updates the path text
 * box, Save closes the dialog and then exports to that path, and the checkbox picks the export
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;
using System.IO;
using Microsoft.Win32;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVExportPlaylistDialog.xaml
    /// </summary>
    public partial class RVExportPlaylistDialog : System.Windows.Window
    {
        /// <summary>
        /// Set by ExportPlaylist before PopulateUI reads its first entry; it is never null or empty
        /// once the dialog is shown.
        /// </summary>
        List<RVPlaylist> _PlaylistsToExport;

        private RVExportPlaylistDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Export playlists to a file
        /// </summary>
        public static bool? ExportPlaylist(List<RVPlaylist> playlistsToExport)
        {
            bool? result = null;
            if (playlistsToExport != null && playlistsToExport.Count > 0)
            {
                RVExportPlaylistDialog dlg = new RVExportPlaylistDialog();
                dlg._PlaylistsToExport = playlistsToExport;
                dlg.PopulateUI();

                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                // The owner is the main window handle from the session on the current principal,
                // so the dialog stays above that window.
                new WindowInteropHelper(dlg).Owner = session.MainWindowHandle;

                result = dlg.ShowDialog();
            }
            return result;
        }

        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.OverwritePrompt = true;
            dlg.DefaultExt = RVFileExtensions.PRO6PL_BUNDLE;
            dlg.Filter = "pro6plx Files (.pro6plx)|*.pro6plx";
            dlg.FileName = FilenameTextBox.Text;

            bool? success;
            try
            {
                //disable the playlist file watcher
                RVPlaylistUserControl.SetFileWatcherOnAllDrives(false);
                // File watchers on the playlist drives stay off while the picker is open and are
                // switched back on in the finally block, whether the picker succeeds or throws;
                // any exception is rethrown wrapped with the typed name.
                success = dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Invalid filename: " + FilenameTextBox.Text, ex);
            }
            finally
            {
                //re-enable the playlist file watcher
                RVPlaylistUserControl.SetFileWatcherOnAllDrives(true);
            }

            // Only a confirmed choice replaces the path; cancelling leaves the text box as it was.
            if (success != null && success == true)
            {
                FilenameTextBox.Text = dlg.FileName;
            }
        }

        private void PopulateUI()
        {
            RVPlaylist playlistToExport = _PlaylistsToExport[0];
            string playlistName = playlistToExport.Name;

            //normalize the playlist name since it may have invalid filename characters in it
            char[] c = System.IO.Path.GetInvalidFileNameChars();
            // Each invalid filename character becomes '-', so for example "Sunday: AM/PM" becomes
            // "Sunday- AM-PM".
            foreach (char i in c)
            {
                if (playlistName.Contains(i))
                    playlistName = playlistName.Replace(i, '-');
            }

            if (playlistName.Contains(Path.AltDirectorySeparatorChar))
                playlistName = playlistName.Replace(Path.AltDirectorySeparatorChar, '-');

            if (playlistName.Contains(Path.DirectorySeparatorChar))
                playlistName = playlistName.Replace(Path.DirectorySeparatorChar, '-');
            
            string playlistPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // GetFolderPath yields an empty string when the folder is missing, and that also fails
            // this check.
            if (!Directory.Exists(playlistPath))
            {
                //first backup is current working directory
                playlistPath = Directory.GetCurrentDirectory();
            }

            string path = Path.Combine(playlistPath, playlistName + RVFileExtensions.PRO6PL_BUNDLE);

            FilenameTextBox.Text = path;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing first ends the modal dialog; the export that follows still reads the
            // checkbox and path from this instance.
            Close();
            ExportPlaylistToPro();
        }

        private void ExportPlaylistToPro()
        {
            bool? isPro = ProPresenterFormatCheckBox.IsChecked;
            // A checked box exports in PlaylistOtherOrOurs mode; an unchecked or indeterminate box
            // exports in Playlist mode.
            if (isPro == true)
            {
                RVPlaylistDocument.Export(_PlaylistsToExport, FilenameTextBox.Text, RVImportExportMode.PlaylistOtherOrOurs);
            }
            else
            {
                RVPlaylistDocument.Export(_PlaylistsToExport, FilenameTextBox.Text, RVImportExportMode.Playlist);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SaveFormat_Changed(object sender, RoutedEventArgs e)
        {
            string file = FilenameTextBox.Text;
            string extension = RVFileExtensions.PRO6PL_BUNDLE;
            if (_PlaylistsToExport.Count > 1)
            {
                extension = RVFileExtensions.PRO6PL_BUNDLE;
            }
            // ChangeExtension replaces or appends the extension, so a typed path such as
            // "C:\Sets\Easter.txt" ends with the bundle extension instead.
            FilenameTextBox.Text = System.IO.Path.ChangeExtension(file, extension);
        }
    }
}
