/*
 * Entry point of the crash-report process: it checks the four arguments, loads the report text,
 * shows CrashWindow and relaunches the crashed app only if the dialog returns true.
 */
using System;
using System.Diagnostics;
using System.IO;

#pragma warning disable CA1416 // This project is Windows only.

namespace Pro.CrashRecovery;

public static class Entry
{
	private const int NormalExitCode = 0;
	/// <summary>
	/// Returned for a wrong argument count or a blank app name, executable or report path; blank
	/// relaunch parameters are allowed.
	/// </summary>
	private const int InvalidArgsCode = -1;
	/// <summary>
	/// Returned for any exception, such as an unreadable report file or a failed relaunch.
	/// </summary>
	private const int ErrorExitCode = -2;

	[STAThread]
	public static int Main(string[] args)
	{
		try
		{
			if (args.Length != 4) return InvalidArgsCode;
			var appName = args[0];
			var exeToRestart = args[1];
			var parametersToRestart = args[2];
			var crashReportTxt = args[3];

			if (string.IsNullOrWhiteSpace(appName)
				|| string.IsNullOrWhiteSpace(exeToRestart)
				|| string.IsNullOrWhiteSpace(crashReportTxt))
			{
				return InvalidArgsCode;
			}

			var crashData = File.ReadAllText(crashReportTxt);

			var window = new CrashWindow()
			{
				AppName = appName,
				CrashDetails = crashData,
			};

			if (window.ShowDialog() == true)
			{
				_ = Process.Start(new ProcessStartInfo(exeToRestart, parametersToRestart) { UseShellExecute = true });
			}

		}
		catch (Exception)
		{
			return ErrorExitCode;
		}
		return NormalExitCode;
	}
}
