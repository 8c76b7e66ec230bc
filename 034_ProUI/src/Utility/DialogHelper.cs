/*
 * Shows modal windows and the standard file and folder pickers, each giving a bool result and, for
 * pickers, an out value that stays empty or zero-length on cancel. ShowDialog wraps IDialogContent
 * in a PositionableWindow owned by the main window and closes it from the content's Accept and
 * Cancel events. It can also copy saved placement in from a position provider and back out to it.
 */
using System;
using Microsoft.Win32;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Controls.Windowing;

namespace Pro.UI.Utility
{
  public static class DialogHelper
  {
    public static bool ShowDialog<T>(T content, string title, IDialogPositionProvider positionProvider = null)
      where T : IDialogContent
    {
      var dialog = new PositionableWindow
      {
        Title = title ?? " ",
        Content = content,
        Owner = System.Windows.Application.Current.MainWindow,
        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
      };

      // Placement is copied in before showing and written back on each WindowDimensionsChanged, so
      // the provider keeps the latest state.
      if (positionProvider != null)
      {
        dialog.IsPositionSaved = positionProvider.IsPositionSaved;
        dialog.LastWindowState = positionProvider.LastWindowState;
        dialog.LastWindowRect = positionProvider.LastWindowRect;
        dialog.WindowDimensionsChanged +=
          s =>
          {
            positionProvider.IsPositionSaved = dialog.IsPositionSaved;
            positionProvider.LastWindowState = dialog.LastWindowState;
            positionProvider.LastWindowRect = dialog.LastWindowRect;
          };
      }

      dialog.SizeChanged += (s, e) =>
      {
        if (!(content is System.Windows.FrameworkElement frameworkElement))
          return;

        // The window limits are the content limits plus the chrome, where chrome is window size
        // minus content size. Example: a window 420 wide around content 400 wide with MinWidth 300
        // gets MinWidth 320; an infinite content MaxWidth stays infinite. Content that is not a
        // FrameworkElement leaves the limits unchanged.
        dialog.MinWidth = dialog.ActualWidth - frameworkElement.ActualWidth + frameworkElement.MinWidth;
        dialog.MaxWidth = dialog.ActualWidth - frameworkElement.ActualWidth + frameworkElement.MaxWidth;
        dialog.MinHeight = dialog.ActualHeight - frameworkElement.ActualHeight + frameworkElement.MinHeight;
        dialog.MaxHeight = dialog.ActualHeight - frameworkElement.ActualHeight + frameworkElement.MaxHeight;
      };

      // Accept yields true and Cancel yields false as the result of ShowDialog.
      content.Accept += () =>
      {
        dialog.DialogResult = true;
        dialog.Close();
      };
      content.Cancel += () =>
      {
        dialog.DialogResult = false;
        dialog.Close();
      };
      // Blocks until the window closes; a null result counts as false.
      return dialog.ShowDialog().GetValueOrDefault(false);
    }

    public static bool SelectFolderPath(out string selectedPath)
    {
      selectedPath = string.Empty;

      var folderDialog = new OpenFolderDialog
      {
        Title = Localization.LocalizedStrings.Get("SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title"),
        Multiselect = false,
      };
      if (folderDialog.ShowDialog().GetValueOrDefault())
      {
        selectedPath = folderDialog.FolderName;
        return true;
      }

      return false;
    }

    public static bool SelectFile(out string selectedFile, string filter)
    {
      var fileDialog = new OpenFileDialog {Filter = filter};
      var result = fileDialog.ShowDialog().GetValueOrDefault();
      selectedFile = result ? fileDialog.FileName : string.Empty;
      return result;
    }

    public static bool SelectFiles(out string[] selectedFiles, string filter)
    {
      var fileDialog = new OpenFileDialog {Filter = filter, Multiselect = true};
      var result = fileDialog.ShowDialog().GetValueOrDefault();
      selectedFiles = result ? fileDialog.FileNames : Array.Empty<string>();
      return result;
    }

    public static bool SaveFile(string fileFilter, string filename, out string selectedFilename, string initialDirectory = "")
    {
      selectedFilename = string.Empty;

      var fileDialog = new SaveFileDialog
      {
        Filter = fileFilter, FileName = filename, InitialDirectory = initialDirectory
      };
      
      // Success also needs a non-empty file name; otherwise selectedFilename stays empty and false
      // is returned.
      if(fileDialog.ShowDialog().GetValueOrDefault() && !string.IsNullOrEmpty(fileDialog.FileName))
      {
        selectedFilename = fileDialog.FileName;
        return true;
      }
      return false;
    }
  }
}
