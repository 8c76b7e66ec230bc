/*
 * Hands a crash off to a separate process: ShowCrashReport starts this assembly's executable with
 * four quoted arguments in the order Entry.Main reads them: the app name, the entry executable to
 * relaunch, its relaunch parameters and the crash report file. StageCrashReportFiles separately
 * gathers files into a fresh folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Pro.CrashRecovery
{
    public static class CrashHelper
    {
        public static void ShowCrashReport(string appName, string relaunchParameters, string crashReportFilename)
        {
            var sourceExe = GetAssemblyExe(Assembly.GetExecutingAssembly());
            var targetExe = GetAssemblyExe(Assembly.GetEntryAssembly());

            var processInfo = new ProcessStartInfo(sourceExe)
            {
                UseShellExecute = true,
                Arguments = $"\"{appName}\" \"{targetExe}\" \"{EscapeParameters(relaunchParameters)}\" \"{crashReportFilename}\"",
            };

            System.Diagnostics.Process.Start(processInfo);
        }

        private static string GetAssemblyExe(Assembly assembly)
        {
            var exe = Path.GetFullPath(assembly.Location);
            var ext = Path.GetExtension(exe);
            // A library location is turned into its sibling executable, e.g. Tool.dll becomes
            // Tool.exe.
            if (ext != ".exe")
            {
                exe = exe.Replace(ext, ".exe");
            }
            return exe;
        }

        private static string EscapeParameters(string command)
        {
            return command.Replace("\"", "\"\"");
        }

        public static void StageCrashReportFiles(string outDir, IEnumerable<string> files)
        {
            // Earlier contents are removed so the folder holds only this call's files; if two
            // files share a name, the later copy overwrites the earlier one.
            if (Directory.Exists(outDir))
            {
                var dir = new DirectoryInfo(outDir);
                dir.Delete(true);
            }

            Directory.CreateDirectory(outDir);

            if (!Directory.Exists(outDir))
            {
                return;
            }

            foreach(var file in files)
            {
                File.Copy(file, Path.Combine(outDir, Path.GetFileName(file)), true);
            }
        }
    }
}
