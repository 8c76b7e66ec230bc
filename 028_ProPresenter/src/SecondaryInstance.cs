/*
 * Forwards the arguments of a second launch to the instance already running and then asks that
 * instance to bring its window forward. An argument naming an existing file is sent as a full
 * path, any other argument that parses as an absolute URI is sent as its string form, and the rest
 * are dropped. The caller-supplied send delegate does the actual transfer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Interprocess;
using ProPresenter;
using ProPresenter.DO;

namespace ProPresenter
{
    /// <summary>
    /// Hands a launch to the instance that is already running.
    /// </summary>
    public static class SecondaryInstance
    {
        /// <summary>
        /// Includes the session ID, so each logged-on session gets its own name and a launch in one
        /// session does not match another session's name.
        /// </summary>
        public static string PipeName { get; } = $"ProPresenter.Launch.{Process.GetCurrentProcess().SessionId}";

        public static void Forward(IReadOnlyList<string> args,
                                   IFileSystem fileSystem,
                                   Action<string> send,
                                   IMessages<AppMessages> messages)
        {
            // Timeouts and I/O errors from send are logged and swallowed per argument, so one
            // failed transfer does not stop the remaining arguments or the focus request.
            void Send(string argument)
            {
                try
                {
                    send(argument);
                }
                catch (TimeoutException)
                {
                    Log.Error("The running instance did not accept the launch before the timeout");
                }
                catch (IOException exception)
                {
                    Log.Error("The running instance closed before reading the launch: {0}", exception);
                }
            }
            foreach (var argument in args)
            {
                if (fileSystem.File.Exists(argument))
                {
                    // Relative paths are resolved against this process's working directory, which
                    // the running instance may not share.
                    Send(fileSystem.Path.GetFullPath(argument));
                }
                else if (Uri.TryCreate(argument, UriKind.Absolute, out var uri))
                {
                    Send(uri.ToString());
                }
            }
            // Sent even when args is empty or every send failed.
            messages.SendMessage(AppMessages.FocusWindow);
        }
    }
}
