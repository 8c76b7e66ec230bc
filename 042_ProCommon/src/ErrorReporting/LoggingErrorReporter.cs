/*
 * Formats each message once with Log.Format, writes that text to the log, then hands the same text
 * to the injected publisher, so the log and the crash report match. NativeError overloads first
 * build a multi-line description and then go through the string overloads.
 */
using Pro.Common.Logging;

namespace Pro.Common.ErrorReporting;

/// <summary>
/// Writes each error to the log and hands it, with its message formatted, to the crash
/// reporting service.
/// </summary>
public class LoggingErrorReporter : IErrorReporter
{
    private readonly IErrorPublisher _publisher;

    public LoggingErrorReporter(IErrorPublisher publisher) => _publisher = publisher;

    public void Error(Exception e, string message, params object[] args)
    {
        // Formatting happens once here, so the log and the publisher get identical text.
        string text = Log.Format(message, args);
        Log.Error(e, text);
        _publisher.Error(e, text);
    }

    public void Error(string message, params object[] args)
    {
        string text = Log.Format(message, args);
        Log.Error(text);
        _publisher.Error(text);
    }

    /// <summary>
    /// The description becomes a message with no arguments and then takes the plain string path.
    /// </summary>
    public void Error(NativeError error) => Error(Describe(error));

    public void FatalError(Exception e, string message, params object[] args)
    {
        string text = Log.Format(message, args);
        // The composite format puts the exception on the line after the message.
        Log.FatalError("{0}" + Environment.NewLine + "{1}", text, e);
        _publisher.FatalError(e, text);
    }

    public void FatalError(string message, params object[] args)
    {
        string text = Log.Format(message, args);
        Log.FatalError(text);
        _publisher.FatalError(text);
    }

    public void FatalError(NativeError error) => FatalError(Describe(error));

    /// <summary>"Type: message (file:line)" followed by one "  at method (file:line)" line per frame.</summary>
    private static string Describe(NativeError error) =>
        string.Join(Environment.NewLine,
            error.Frames.Select(frame => $"  at {frame.Method} ({frame.File}:{frame.Line}) 0x{frame.InstructionAddress:X}")
                .Prepend($"{error.Type}: {error.Message} ({error.File}:{error.Line})"));
}
