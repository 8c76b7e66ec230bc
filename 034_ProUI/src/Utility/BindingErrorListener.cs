/*
 * Forwards WPF data-binding trace output to an error reporter. Attach installs one process-wide
 * listener on the data-binding trace source. Write fragments accumulate in a buffer, and each
 * WriteLine reports the whole buffered line and then clears it. Attach and Detach must alternate,
 * or they throw.
 */
using System.Diagnostics;
using System.Text;
using Pro.Common.ErrorReporting;

namespace Pro.UI.Utility;
public class BindingErrorListener : TraceListener
{
    private readonly StringBuilder _buffer = new();
    /// <summary>
    /// Only one listener exists at a time; Attach sets it and Detach clears it.
    /// </summary>
    private static BindingErrorListener _listener;
    private readonly IErrorReporter _errorReporter;
    
    private BindingErrorListener(IErrorReporter errorReporter)
    {
        _errorReporter = errorReporter;
    }

    public static void Attach(IErrorReporter errorReporter)
    {
        if (_listener != null)
        {
            throw new InvalidOperationException("Listener is already attached");
        }
        _listener = new BindingErrorListener(errorReporter);
        _listener.Filter = new BindingErrorFilter();
        PresentationTraceSources.DataBindingSource.Listeners.Add(_listener);
    }

    public static void Detach()
    {
        if (_listener == null)
        {
            throw new InvalidOperationException("Listener is already detached");
        }
        PresentationTraceSources.DataBindingSource.Listeners.Remove(_listener);
        _listener = null;
    }
    public override void Write(string message)
    {
        _buffer.Append(message);
    }

    [DebuggerStepThrough]
    public override void WriteLine(string message)
    {
        _buffer.Append(message);
        _errorReporter.Error("Binding Error: {0}", _buffer.ToString());
        _buffer.Clear();
    }
}
