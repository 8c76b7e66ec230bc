/*
 * Keeps one external program running. The constructor launches it; each exit disposes the finished
 * Process and launches another; Dispose ends the cycle. Launches and the disposed flag share one
 * lock. A launch racing with Dispose either finishes first and is then detached, or sees the flag
 * and stops. Dispose detaches the handler and releases the handle, but it does not end a program
 * that is still running.
 */
using System.Diagnostics;
using Pro.Common.Logging;

namespace Pro.Common.ProcessSupervision;

/// <summary>
/// Starts the helper program when created and starts it again whenever it exits, until disposed.
/// </summary>
public sealed class ProcessSupervisor : IProcessSupervisor
{
    private readonly string _path;
    private readonly Lock _sync = new();
    private Process? _process;
    private bool _disposed;

    public ProcessSupervisor(string path)
    {
        _path = path;
        Start();
    }

    private void Start()
    {
        lock (_sync)
        {
            if (_disposed)
            {
                return;
            }

            try
            {
                // UseShellExecute false runs the path directly as an executable.
                // EnableRaisingEvents must be set for Exited to fire.
                var process = new Process { StartInfo = new ProcessStartInfo(_path) { UseShellExecute = false }, EnableRaisingEvents = true };
                process.Exited += OnExited;
                process.Start();
                _process = process;
            }
            catch (Exception exception)
            {
                // A helper that cannot start is not retried; the core reports what it misses.
                Log.Error("Could not start {0}: {1}", _path, exception);
                // _process is left null so that Dispose has nothing to detach.
                _process = null;
            }
        }
    }

    private void OnExited(object? sender, EventArgs e)
    {
        Log.Warning("{0} exited, starting it again", _path);
        ((Process)sender!).Dispose();
        Start();
    }

    public void Dispose()
    {
        lock (_sync)
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            if (_process is { } process)
            {
                process.Exited -= OnExited;
                process.Dispose();
                _process = null;
            }
        }
    }
}
