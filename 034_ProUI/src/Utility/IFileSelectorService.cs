using Pro.UI.Components;

namespace Pro.UI.Utility;

/// <summary>
/// The file and folder pickers and the content dialog, as a service.
/// </summary>
public interface IFileSelectorService
{
    bool SaveFile(string fileFilter, string filename, string initialDirectory, out string selectedFilename);

    bool SelectFile(out string selectedFile, string filter);

    bool SelectFiles(out string[] selectedFiles, string filter);

    bool SelectFolderPath(out string selectedPath);

    bool ShowDialog<T>(T content, string title, IDialogPositionProvider positionProvider = null) where T : IDialogContent;
}
