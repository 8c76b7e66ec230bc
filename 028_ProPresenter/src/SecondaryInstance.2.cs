/*
 * Passes launch arguments to another running instance, then sends it a check message. Each
 * argument that names an existing file is sent as its full path. Each other argument that parses
 * as an absolute URI is sent in URI form, and any remaining arguments are dropped.
 */
using System.Diagnostics;
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Interprocess;
using ProPresenter.DO;

namespace ProPresenter
{
    public static class SecondaryInstance
    {
        public static void Forward(IReadOnlyList<string> args, IFileSystem fileSystem, Action<string> send, IMessages<AppMessages> messages)
        {
            foreach (string argument in args)
            {
                // Checking for a file first means an existing path such as "C:\x", which would
                // also parse as an absolute file URI, goes out as a plain path.
                if (fileSystem.File.Exists(argument))
                    Send(fileSystem.Path.GetFullPath(argument));
                else if (Uri.TryCreate(argument, UriKind.Absolute, out var uri))
                    Send(uri.ToString());
            }

            // Sent even when there were no arguments or every send failed.
            messages.SendMessage(AppMessages.SecondaryInstanceCheck);

            void Send(string argument)
            {
                // Logging timeouts and I/O errors lets the loop go on to the next argument; any
                // other exception propagates to the caller.
                try { send(argument); }
                catch (TimeoutException) { Log.Error("The running instance did not accept the launch before the timeout"); }
                catch (IOException ex) { Log.Error("The running instance closed before reading the launch: {0}", ex); }
            }
        }

        // One launch pipe per user session.
        public static string PipeName { get; } = $"ProPresenter.Launch.{Process.GetCurrentProcess().SessionId}";
    }
}
