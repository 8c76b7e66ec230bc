/*
 * Suggests a file path for exporting one or more playlists and runs the export in the chosen
 * format. ExportPlaylist builds a new modal dialog for each non-empty list, fills the path from
 * the first playlist's name and makes the session's main window its owner. It returns ShowDialog's
 * result, or null without showing anything. Save As lets the user pick a path with the playlist
 * file watchers switched off meanwhile. Save closes the dialog and then exports every listed
 * playlist to the path in the text box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using Microsoft.Win32;
using System.Windows.Interop;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Dialog for exporting playlists to a bundle file
    /// </summary>
    public partial class RVExportPlaylistDialog : Window
    {
        List<RVPlaylist> _PlaylistsToExport;
        RVExportPlaylistDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null, showing nothing, for a null or empty list.
        /// </summary>
        public static bool? ExportPlaylist(List<RVPlaylist> playlistsToExport)
        {
            bool? rtn = null;
            if (playlistsToExport != null && playlistsToExport.Count > 0)
            {
                RVExportPlaylistDialog dlgExportPlaylist = new RVExportPlaylistDialog();
                dlgExportPlaylist._PlaylistsToExport = playlistsToExport;
                dlgExportPlaylist.PopulateUI();
                new WindowInteropHelper(dlgExportPlaylist).Owner = (System.Threading.Thread.CurrentPrincipal as IRVSession).MainWindowHandle;
                rtn = dlgExportPlaylist.ShowDialog();
            }
            return rtn;
        }

        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.OverwritePrompt = true;
            dialog.DefaultExt = RVFileExtensions.PRO6PL_BUNDLE;
            dialog.Filter = "pro6plx Files (.pro6plx)|*.pro6plx";
            dialog.FileName = FilenameTextBox.Text;
            bool? result;
            try
            {
                // File watchers stay off while the save dialog is open and are turned back on in
                // finally, even when the dialog throws. A thrown error is wrapped with the current
                // file name.
                RVPlaylistUserControl.SetFileWatcherOnAllDrives(false);
                result = dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Invalid filename: " + FilenameTextBox.Text, ex);
            }
            finally
            {
                RVPlaylistUserControl.SetFileWatcherOnAllDrives(true);
            }

            // The text box changes only when the user confirms a path.
            if (result == true)
                FilenameTextBox.Text = dialog.FileName;
        }

        /// <summary>
        /// Each character that is invalid in a file name, and each directory separator, becomes
        /// '-'. On Windows "Easter: AM" becomes "Easter- AM". The path goes into the Personal
        /// folder, or the current directory if that folder does not exist.
        /// </summary>
        private void PopulateUI()
        {
            // for now, use first item to populate dialog
            RVPlaylist playlist = _PlaylistsToExport[0];
            string fileName = playlist.Name;
            char[] invalidFileChars = Path.GetInvalidFileNameChars();
            foreach (char c in invalidFileChars)
            {
                if (fileName.Contains(c))
                    fileName = fileName.Replace(c, '-');
            }
            if (fileName.Contains(Path.AltDirectorySeparatorChar))
                fileName = fileName.Replace(Path.AltDirectorySeparatorChar, '-');
            if (fileName.Contains(Path.DirectorySeparatorChar))
                fileName = fileName.Replace(Path.DirectorySeparatorChar, '-');

            string documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (Directory.Exists(documentsFolder) == false)
                documentsFolder = Directory.GetCurrentDirectory();

            string fullName = Path.Combine(documentsFolder, fileName + RVFileExtensions.PRO6PL_BUNDLE);
            FilenameTextBox.Text = fullName;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
            // export playlists
            ExportPlaylistToPro();
        }

        private void ExportPlaylistToPro()
        {
            // A checked box exports in ProFormat. Unchecked or indeterminate exports as a bundle.
            if (ProPresenterFormatCheckBox.IsChecked == true)
                RVPlaylistDocument.Export(_PlaylistsToExport, FilenameTextBox.Text, RVImportExportMode.ProFormat);
            else
                RVPlaylistDocument.Export(_PlaylistsToExport, FilenameTextBox.Text, RVImportExportMode.BundleFormat);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When the save format changes, change the extension of the dialog.
        /// </summary>
        private void SaveFormat_Changed(object sender, RoutedEventArgs e)
        {
            // Both branches pick PRO6PL_BUNDLE. ChangeExtension replaces the path's last
            // extension, or appends one if it has none.
            string fileName = FilenameTextBox.Text;
            string extension = RVFileExtensions.PRO6PL_BUNDLE;
            if (_PlaylistsToExport.Count > 1)
            {
                // if we are exporting more than 1 playlist - it must be ProPresenter format
                extension = RVFileExtensions.PRO6PL_BUNDLE;
            }
            FilenameTextBox.Text = Path.ChangeExtension(fileName, extension);
        }
    }
}
