/*
 * Exposes DialogHelper's dialogs through IFileSelectorService, so callers can use the interface
 * instead of the static class.
 */
using Pro.UI.Components;
using Pro.UI.Controls;

namespace Pro.UI.Utility
{
  public class FileSelectorService : IFileSelectorService
  {
    /// <summary>
    /// Only the argument order changes: initialDirectory comes before the out parameter here and
    /// after it in DialogHelper.SaveFile.
    /// </summary>
    public bool SaveFile(string fileFilter, string filename, string initialDirectory, out string selectedFilename)
    {
      return DialogHelper.SaveFile(fileFilter, filename, out selectedFilename, initialDirectory);
    }

    public bool SelectFile(out string selectedFile, string filter)
    {
      return DialogHelper.SelectFile(out selectedFile, filter);
    }

    public bool SelectFiles(out string[] selectedFiles, string filter)
    {
      return DialogHelper.SelectFiles(out selectedFiles, filter);
    }

    public bool SelectFolderPath(out string selectedPath)
    {
      return DialogHelper.SelectFolderPath(out selectedPath);
    }

    public bool ShowDialog<T>(T content, string title, IDialogPositionProvider positionProvider = null) where T : IDialogContent
    {
      return DialogHelper.ShowDialog(content, title, positionProvider);
    }
  }
}
