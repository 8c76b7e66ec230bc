using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Registration;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The main window's members the program's start (the app shell) calls: its command-line
    /// arguments, the data folder's move and the first launch.
    /// </summary>
    public partial class ProPresenterLayout
    {
        /// <summary>The argument of a restart that moves the data folder (see the preferences' data location).</summary>
        private const string RELOCATE_APP_DATA = "relocateappdata";

        /// <summary>
        /// Handles a start argument: a file the program was opened with is imported as a dropped
        /// file is (templates to the templates, slide shows to the PowerPoint import, other files to
        /// the import dialog). Anything else (empty, a word such as "emptycache") opens nothing.
        /// </summary>
        public void ProcessArguments(string args)
        {
            if (String.IsNullOrWhiteSpace(args) || !File.Exists(args))
                return;

            string[] files = new string[] { args };
            if (RVFilePath.ExtensionMatches(args, RVFileExtensions.PRO6TEMPLATE) || RVFilePath.ExtensionMatches(args, RVFileExtensions.PRO6TEMPLATE_BUNDLE) ||
                RVFilePath.ExtensionMatches(args, RVFileExtensions.PRO5TEMPLATE) || RVFilePath.ExtensionMatches(args, RVFileExtensions.PRO5TEMPLATE_BUNDLE))
            {
                new RVImportTemplateManager().Import(files);
            }
            else if (new[] { ".ppt", ".pptx", ".pps", ".ppsx" }.Any(extension => args.EndsWith(extension, StringComparison.OrdinalIgnoreCase)))
            {
                RVImportPPTPresentationDialog.ShowImportPPTPresentationsDialog(files);
            }
            else
            {
                new RVImportFilesDialog().ImportPresentation(new List<string>(files));
            }
        }

        /// <summary>
        /// On the first launch the program shows its modules (the preferences' modules page) when
        /// none is registered yet.
        /// </summary>
        public void CheckForAvailableModulesOnFirstLaunch()
        {
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            if (session == null || !session.IsFirstLaunch)
                return;

            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();
            if (!registrationServices.RegisteredModules.Any() && registrationServices.OpenPreferenceWindow != null)
            {
                registrationServices.OpenPreferenceWindow(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The restart the preferences start after the data location changed ("&lt;process id&gt;
        /// relocateappdata &lt;new type&gt; &lt;new folder&gt;"; the registry still names the old
        /// folder): the data folder's contents are copied to the new folder (the old folder is left
        /// as it was), which the registry and the preferences then name. Other arguments change
        /// nothing.
        /// </summary>
        public static void ProcessAppDataLocationChanged(string[] args)
        {
            int index = Array.IndexOf(args, RELOCATE_APP_DATA);
            if (index < 0 || args.Length < index + 3)
                return;

            RVUserDataOptions newType;
            if (!Enum.TryParse(args[index + 1], out newType))
                return;
            string newPath = args[index + 2].Trim('"');
            if (String.IsNullOrWhiteSpace(newPath))
                return;

            string oldPath = GarroNexDataFolders.Instance.ProAppData;
            try
            {
                if (!String.Equals(Path.GetFullPath(oldPath).TrimEnd('\\', '/'), Path.GetFullPath(newPath).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                {
                    CopyDirectory(oldPath, newPath);
                }
            }
            catch (Exception ex)
            {
                // The registry keeps naming the old folder, whose data is untouched (a copy may be partial).
                RVLogManager.Logger.Error("Moving the data folder to " + newPath + " failed.", ex);
                return;
            }

            GarroNexDataFolders.StorePathInRegistry(newPath);
            GarroNexDataFolders.StoreAppDataTypeInRegistry(newType.ToString());
            GarroNexDataFolders.Reload();
            RVPreferencesGeneral.Reload();
            RVPreferencesGeneral preferences = RVPreferencesGeneral.GetInstance();
            preferences.AppDataType = newType;
            preferences.AppDataPath = newPath;
        }

        /// <summary>Copies the folder's files and subfolders into the target; files already there are kept.</summary>
        private static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                string targetFile = Path.Combine(target, Path.GetFileName(file));
                if (!File.Exists(targetFile))
                    File.Copy(file, targetFile);
            }
            foreach (string directory in Directory.GetDirectories(source))
            {
                CopyDirectory(directory, Path.Combine(target, Path.GetFileName(directory)));
            }
        }
    }
}
