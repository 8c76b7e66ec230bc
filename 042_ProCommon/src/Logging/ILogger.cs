/*
 * Logging contract with format-string messages and exception overloads, implemented by Logger over
 * the static Log.
 */
namespace Pro.Common.Logging;

public interface ILogger
{
    void Debug(string message, params object[] args);

    void Info(string message, params object[] args);

    void Warning(string message, params object[] args);

    void Error(string message, params object[] args);

    void Error(Exception exception);

    void Error(Exception exception, string message, params object[] args);
}
