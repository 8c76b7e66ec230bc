/*
 * Launches this assembly's executable as a separate crash-report process and stages report files
 * for it. ShowCrashReport passes four quoted arguments in the order Entry.Main reads them: app
 * name, entry executable path, escaped relaunch parameters and report filename.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

#pragma warning disable CA1416 // This project is Windows only.

namespace Pro.CrashRecovery;

public static class CrashHelper
{
	public static void ShowCrashReport(string appName, string relaunchParameters, string crashReportFilename)
	{
		var thisExePath = GetAssemblyExe(Assembly.GetExecutingAssembly());
		var restartExePath = GetAssemblyExe(Assembly.GetEntryAssembly()!);
		var process = @"""{0}"" ""{1}"" ""{2}"" ""{3}""";
		
		_ = Process.Start(new ProcessStartInfo(thisExePath, string.Format(process, appName, restartExePath, EscapeParameters(relaunchParameters), crashReportFilename)) { UseShellExecute = true });
	}

	/// <summary>
	/// Assembly.Location can point at a .dll, so its extension is swapped for .exe to give a
	/// runnable file.
	/// </summary>
	private static string GetAssemblyExe(Assembly assembly)
	{
		var exePath = Path.GetFullPath(assembly.Location);
		var ext				= Path.GetExtension(exePath);
		if (ext != ".exe")
		{
			exePath = exePath.Replace(ext, ".exe");
		}

		return exePath;
	}

	/// <summary>
	/// Doubling each quote keeps a quote inside the value from ending the quoted third argument.
	/// </summary>
	private static string EscapeParameters(string command)
	{
		var newCommand = command.Replace("\"", "\"\"");
		return newCommand;
	}

	/// <summary>
	/// Deletes any existing outDir recursively, recreates it and copies each file in flat, so files
	/// that share a name overwrite one another.
	/// </summary>
	public static void StageCrashReportFiles(string outDir, IEnumerable<string> files)
	{
		if (Directory.Exists(outDir))
		{
			new DirectoryInfo(outDir).Delete(true);
		}
		Directory.CreateDirectory(outDir);
		if (!Directory.Exists(outDir)) return;
		
		foreach (var file in files)
		{
			var name = Path.GetFileName(file);
			File.Copy(file, Path.Combine(outDir, name), true);
		}
	}
}
