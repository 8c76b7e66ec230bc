using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Pro.Common.Utility {
    public class ProcessHelper : IProcessHelper {
        // Raised when StartProcess is given a file or program that does not exist.
        public static event Action? FileNotFound;

        // Opens a file, folder, program or URL through the shell. False when nothing was started.
        public static bool StartProcess(string? fileName, string? arguments = null) {
            if (string.IsNullOrEmpty(fileName))
                return false;

            try {
                var info = new ProcessStartInfo(fileName) { UseShellExecute = true };
                if (arguments != null)
                    info.Arguments = arguments;
                Process.Start(info);
                return true;
            }
            catch (Win32Exception) {
                FileNotFound?.Invoke();
                return false;
            }
            catch (FileNotFoundException) {
                FileNotFound?.Invoke();
                return false;
            }
        }

        public void OpenFileInExplorer(string? path) => ShowFileInExplorer(path);

        // Opens the folder holding `path` with the item selected.
        public static void ShowFileInExplorer(string? path) {
            if (string.IsNullOrEmpty(path))
                return;

            if (Directory.Exists(path))
                StartProcess("explorer.exe", $"\"{path}\"");
            else if (File.Exists(path))
                StartProcess("explorer.exe", $"/select,\"{path}\"");
            else
                FileNotFound?.Invoke();
        }
    }
}
