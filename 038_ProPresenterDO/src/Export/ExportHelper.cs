/*
 * Provides a shared temporary Export folder for export output, plus a dialog that asks how to
 * handle a name clash with an existing file. The static constructor runs once, on the class's
 * first use. It wipes any leftover folder from earlier exports and recreates it empty, so temp
 * files and directories handed out afterwards are placed beneath it. ResolveConflict turns the
 * user's button choice into a ConflictResolveResult and also reports the apply-to-all checkbox.
 */
using System.IO;
using Pro.Common.FileSystem;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Export
{
    public static class ExportHelper
    {
        /*
         * Exporting a file to pdf, images, audio or mp4 creates a temp doc type that will need to be cleaned up.
         * Using folder name as a way to clean up old export docs if they still exist on export.
         */
        private static readonly string TempExportDirectory;

        static ExportHelper()
        {
            TempExportDirectory = Path.Combine(CommonPaths.Temp, "Export");
            // Deleting before creating clears stale export files, but only at the moment the class
            // is first touched, not on every export.
            FileHelper.DeleteDirectory(TempExportDirectory);
            Directory.CreateDirectory(TempExportDirectory);
        }

        public static string GetTempFile(string extension)
        {
            // Delegates naming to FileHelper, always rooted in the shared Export folder.
            return FileHelper.GetTempFile(TempExportDirectory, extension);
        }

        public static string GetTempDirectory()
        {
            return FileHelper.GetTempDirectory(TempExportDirectory);
        }
        
        /// <summary>
        /// Shows a three-button dialog with WriteOver as the default and returns the mapped choice
        /// together with whether apply-to-all was ticked.
        /// </summary>
        public static (ConflictResolveResult result, bool applyToAll) ResolveConflict(string name, string folder)
        {
            // NewVersion is the starting value and stays the result unless the switch below
            // changes it.
            var result = ConflictResolveResult.NewVersion;
            var checkboxContent = new CheckboxDialogContent
            {
                Message = LocalizedStrings.Get("FILE_CONFLICT_label", Path.Combine(folder, name)),
                CheckboxText = LocalizedStrings.Get("FILE_CONFLICT_APPLY_TO_ALL_title")
            };
            var fileResult = MessageDialogService.ShowDialog(LocalizedStrings.Get("FILE_CONFLICT_title"),
                                                             checkboxContent,
                                                             FileExistsResult.AddNewVersion |
                                                             FileExistsResult.WriteOver |
                                                             FileExistsResult.Cancel,
                                                             FileExistsResult.WriteOver);
            // Read after ShowDialog returns, so it holds the checkbox state the user left.
            var applyToAll = checkboxContent.Checked;
            // A null dialog result becomes Abort.
            if (fileResult.HasValue)
            {
                switch (fileResult)
                {
                    case FileExistsResult.AddNewVersion:
                        result = ConflictResolveResult.NewVersion;
                        break;
                    case FileExistsResult.WriteOver:
                        result = ConflictResolveResult.Overwrite;
                        break;
                }
            }
            else
            {
                result = ConflictResolveResult.Abort;
            }
            return (result, applyToAll);
        }
    }
}
