/*
 * Gives the export code one shared temp folder, Temp/Export, and a dialog that settles a file-name
 * conflict. The static constructor runs once, on first use of the class. It deletes and recreates
 * the folder, so leftovers from an earlier run are gone before any temp path is handed out.
 * ResolveConflict shows a three-button dialog with an "apply to all" checkbox. It returns the
 * chosen action together with that checkbox state.
 */
using System.IO;
using Pro.Common.FileSystem;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Export
{
    public static class ExportHelper
    {
        private static readonly string TempExportDirectory;

        static ExportHelper()
        {
            TempExportDirectory = Path.Combine(CommonPaths.Temp, "Export");

            FileHelper.DeleteDirectory(TempExportDirectory);
            Directory.CreateDirectory(TempExportDirectory);
        }

        public static string GetTempFile(string extension) => FileHelper.GetTempFile(TempExportDirectory, extension);

        public static string GetTempDirectory() => FileHelper.GetTempDirectory(TempExportDirectory);

        public static (ConflictResolveResult result, bool applyToAll) ResolveConflict(string name, string folder)
        {
            // Starts as NewVersion, but the code below always replaces it.
            var result   = ConflictResolveResult.NewVersion;
            var checkbox = new CheckboxDialogContent
            {
                Message     = LocalizedStrings.Get("FILE_CONFLICT_label", Path.Combine(folder, name)),
                CheckboxText = LocalizedStrings.Get("FILE_CONFLICT_APPLY_TO_ALL_title")
            };

            // WriteOver is the dialog's default button.
            FileExistsResult? value = MessageDialogService.ShowDialog<FileExistsResult>(LocalizedStrings.Get("FILE_CONFLICT_title"),
                checkbox, FileExistsResult.AddNewVersion | FileExistsResult.WriteOver | FileExistsResult.Cancel, FileExistsResult.WriteOver);

            // Read after the modal dialog closes, so it holds the user's final checkbox choice.
            var applyToAll = checkbox.Checked;

            if(value.HasValue)
            {
                result = value.Value switch
                         {
                             FileExistsResult.AddNewVersion => ConflictResolveResult.NewVersion,
                             FileExistsResult.WriteOver     => ConflictResolveResult.Overwrite,
                             _                              => ConflictResolveResult.NewVersion
                         };
            }
            else result = ConflictResolveResult.Abort;

            return (result, applyToAll);
        }
    }
}
