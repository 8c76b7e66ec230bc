/*
 * Forwards each ILogger call unchanged to the matching static Log method. Code can take an ILogger
 * by injection, and tests can supply another implementation.
 */
namespace Pro.Common.Logging;

/// <summary>The injectable face of <see cref="Log"/>.</summary>
public class Logger : ILogger
{
    public void Debug(string message, params object[] args) => Log.Debug(message, args);

    public void Info(string message, params object[] args) => Log.Info(message, args);

    public void Warning(string message, params object[] args) => Log.Warning(message, args);

    public void Error(string message, params object[] args) => Log.Error(message, args);

    public void Error(Exception exception) => Log.Error(exception);

    public void Error(Exception exception, string message, params object[] args) => Log.Error(exception, message, args);
}
